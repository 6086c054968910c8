/*
 * Checks the typed text on click. The exact string "01100" starts a half-second coroutine that
 * loads the next scene; any other text is logged and the field is cleared for another try.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using System.Collections;

public class vpis : MonoBehaviour
{
    TMP_InputField TextMeshProText;
    public TMP_InputField mainInputField;
    public Image vpisan;
    public void Start()
    {
        vpisan.enabled = false;
        //main Input Field  
        mainInputField.text = "";
    }
    IEnumerator ExampleCoroutine()
    {
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene("wifi nevpisan");
    }
    public void OnMouseDown() {
    

        // string.Equals is an exact ordinal comparison, so added spaces or a dropped leading zero
        // fail the check.
        if (mainInputField.text.Equals("01100")) { 
            
        Debug.Log("računalnik odklenjen");
        StartCoroutine(ExampleCoroutine());

         }
        else {

            Debug.Log("ne a dela." + mainInputField.text);
            mainInputField.text = "";
        
        }
        
    
    }

    
    
   
    // Update is called once per frame
    void Update() {
    
    }
}
