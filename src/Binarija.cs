/*
 * Shows binarija with navodilo and igra hidden at start, and reverses all three when this object
 * is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Binarija : MonoBehaviour
{
    
    public GameObject binarija;
    public GameObject navodilo;
    public GameObject igra;
        
    void Start()
    {
        binarija.SetActive(true);
        navodilo.SetActive(false);
        igra.SetActive(false);
    }

    /// <summary>
    /// Unity only sends this click if the object has a collider.
    /// </summary>
    private void OnMouseDown()  //ko kliknemo nase klikljivo polje
    {
            binarija.SetActive(false);
            navodilo.SetActive(true);
            igra.SetActive(true);
    }
}
