using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class InternetNepovezan : MonoBehaviour
{
    public Image goople;
    public int stevec1;
    // Start is called before the first frame update
    void Start()
    {
        // Even counter shows the image, odd hides it; starting at 2 makes the first click show it.
        stevec1 = 2;
        goople.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void OnMouseDown()
    {
        
       
        
        if (stevec1 % 2 == 0)
        {
            goople.enabled = true;
            stevec1++;
        }
        else
        {
            goople.enabled = false;
            stevec1++;
        }
    }
}
