/*
 * On click, compares the input field with a fixed string; an exact match shows the povezan image
 * and hides gumbPovezi, and anything else only logs the typed text, leaving the field as it is.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class VpisiGeslo : MonoBehaviour
{
    private TMP_InputField TextMeshProText;
    public TMP_InputField mainInputField;
    public Image povezan;
    public GameObject gumbPovezi;
    // Start is called before the first frame update
    void Start()
    {
        // The connect button starts visible and the confirmation image hidden until a match.
        gumbPovezi.SetActive(true);
        povezan.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
    public void OnMouseDown()
    {
        if (mainInputField.text.Equals("10001 00110 10101"))
        {
            Debug.Log("računalnik odklenjen");
            povezan.enabled = true;
            gumbPovezi.SetActive(false);
        }
        else Debug.Log("ne a dela."+mainInputField.text);
    }
}
