/*
 * Checks a four-image lock when clicked. If image, image3, image4 and image7 are all enabled, it
 * hides the puzzle and shows the unlocked image. After a delay it awards points that drop with the
 * number of clicks taken. Other clicks only count attempts. Points go to both
 * ScoreScript.scoreValue and the saved "zbrano" total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PreveriStanje : MonoBehaviour
{
    /// <summary>
    /// Caps how many failed clicks are counted. Each counted miss lowers it from 20, so misses
    /// raise stevec by at most 20.
    /// </summary>
    public int sestevek = 20;
    public Image image;
    public Image image3;
    public Image image4;
    public Image image7;
    public Image odklenjen;
    public Image odprt;
    public Image glow;
    public Image background;
    public float stevec;
    public GameObject klik;
    public GameObject crn1;
    public GameObject crn2;
    public Text konectocke;
    public float tocke;


    IEnumerator ExampleCoroutine() //čas se izpisuje za toliko kolikor v korutini pišemo
    {
        
        
        yield return new WaitForSeconds(0.75f);
        glow.enabled = true;
        konectocke.enabled = true;
        
        // stevec includes the successful click. Solving on the first click gives 3 points, after
        // one miss 2, after two misses 1, and later 0.
        if (stevec == 1)
        {
            tocke = 3; //prištejemo točke
            konectocke.text = "Points: " + tocke; //izpišemo točke
            ScoreScript.scoreValue += tocke;
        }

        else if (stevec == 2)
        {
            tocke = 2;
            konectocke.text = "Points: " + tocke;
            ScoreScript.scoreValue += tocke;
        }
        
        else if (stevec == 3)
        {
            tocke = 1;
            konectocke.text = "Points: " + tocke;
            ScoreScript.scoreValue += tocke;
        }
        
        else 
        {
            tocke = 0;
            konectocke.text = "Points: " + tocke;
        }
        
        // Adds to the saved total instead of replacing it, so points from earlier puzzles are
        // kept.
        PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+ tocke);
        Debug.Log(PlayerPrefs.GetFloat("zbrano"));
        yield return new WaitForSeconds(2);
        glow.enabled = false;
        klik.SetActive(true);
        odprt.enabled = true;
        
        konectocke.enabled = false;
    }
    // Start is called before the first frame update
    void Start()
    {
        odklenjen.enabled = false;
        glow.enabled = false;
        odprt.enabled = false;
        sestevek = 20;
        konectocke.enabled = false;
        klik.SetActive(false);
        Debug.Log(PlayerPrefs.GetFloat("zbrano"));

    }

    private void OnMouseDown()
    {


        
        // A success disables all four images, so any later click falls to the else branch and the
        // reward cannot run twice.
        if (image.enabled && image3.enabled && image4.enabled && image7.enabled)
        {
            
            image.enabled = false;
            image3.enabled = false;
            image4.enabled = false;
            image7.enabled = false;
            Debug.Log("odklenjen");
            crn1.SetActive(false);
            crn2.SetActive(false);
            background.enabled = false;
            odklenjen.enabled = true;
            klik.SetActive(false);
            stevec += 1;
  
                StartCoroutine(ExampleCoroutine());
               
            
           
        }
        else
        {
            Debug.Log("no ok");
            
            if( sestevek >0)
            {
                stevec += 1;
                sestevek -= 1;
           
              
            }
            
        } 


    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
