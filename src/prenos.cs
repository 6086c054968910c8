/*
 * On click, sets jejoze, then shows one of two download images. The image is chosen as in pMail,
 * by matching the parity of sprememba.stevec with Joze.barva. After half a second it loads
 * "rezultati", and the load starts whether or not an image was shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class prenos : MonoBehaviour
{
    public Image prenosr;
    public Image prenosm;
    /// <summary>
    /// sprememba reads jejoze from the Joze component, not from this field.
    /// </summary>
    public int jejoze;
    // Start is called before the first frame update
    void Start()
    {
        prenosr.enabled = false;
        prenosm.enabled = false;
        jejoze = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Started by name at the end of OnMouseDown; the 0.5 s wait leaves the shown image on screen
    /// briefly before the scene change.
    /// </summary>
    IEnumerator rez()
    {
        yield return new WaitForSeconds(.5f);
        SceneManager.LoadScene("rezultati");
    }
    public void OnMouseDown()
    {
        jejoze = 1;
        sprememba sprememba=GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        
        Joze joze=GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(joze.barva);

        // Example: stevec 2 with barva 2 shows prenosr; stevec 2 with barva 3 shows neither.
        if (sprememba.stevec % 2 == 0 && joze.barva==2)
        {
            prenosr.enabled = true;
            prenosm.enabled = false;
        }
        else if (sprememba.stevec % 2 == 1 && joze.barva==3)
        {
            prenosm.enabled = true;
            prenosr.enabled = false;
        }
        StartCoroutine("rez");
    }
}
