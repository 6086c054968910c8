/*
 * Checks the text in an input field against a fixed string when the object is clicked. On a match
 * it shows the end panel and points text, and it awards points that shrink with the number of
 * attempts so far. The points go both to the saved "zbrano" total and to ScoreScript.scoreValue.
 * Unless the Kokla component in the scene reports jekokla as nonzero, it then waits three seconds
 * and loads another scene. A wrong attempt raises the same attempt counter and clears the field.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GesloPoveži : MonoBehaviour
{
    private TMP_InputField TextMeshProText;
    public TMP_InputField mainInputField;
    public GameObject gumbPovezi;
    /// <summary>
    /// Set to 1 after a successful match; OnMouseDown then returns at once, so points are awarded
    /// at most once per instance.
    /// </summary>
    public int vklopljen;
    public int da;
    /// <summary>
    /// Counts every click that reaches the string check, wrong or right, and is never reset here,
    /// so it picks the points tier.
    /// </summary>
    public float stevec;
    public float tocke;
    public GameObject konec;
    public Text konectocke;
    // Start is called before the first frame update
    void Start()
    {
        gumbPovezi.SetActive(true);
        konec.SetActive(false);
        konectocke.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Started by name from OnMouseDown; waits 3 seconds of scaled game time, then loads the scene
    /// "Wifi povezan".
    /// </summary>
    IEnumerator zamenjaj()
    {
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene("Wifi povezan");
    }
    public void OnMouseDown()
    {
        if (vklopljen == 1) return; // že povezan
        // Needs a scene object named "ButtonWifiKokla" that carries a Kokla component, or this
        // lookup throws before any check runs.
        Kokla kokla =GameObject.Find("ButtonWifiKokla").GetComponent<Kokla>();
        Debug.Log(kokla.jekokla);
        
        
        // Exact, case-sensitive comparison with no trimming, so a trailing space counts as a wrong
        // attempt.
        if (mainInputField.text.Equals("10001 00110 10101"))
        {
            konectocke.enabled = true;
           // Counted before the tiers, so a first-try success has stevec 1 and earns 10 points.
           stevec++;
            Debug.Log("nova scena, wifi povezan");
           gumbPovezi.SetActive(true);
           vklopljen = 1;
           konec.SetActive(true);
            
                // Example: two wrong tries and then the right one give stevec 3, which earns 5; 4
                // or 5 earns 2; 6 or more earns 1.
                if (stevec == 1)
                {
                    tocke = 10;
                    konectocke.text = "Points: " + tocke;
                    // PlayerPrefs.GetFloat returns 0 for a missing key, so the first award starts
                    // the saved total from 0.
                    PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+tocke);
                    ScoreScript.scoreValue+=tocke;
                    // Kokla.OnMouseDown sets jekokla to 1; in that case no scene change starts
                    // here and the end panel stays up.
                    if (kokla.jekokla == 0)
                    {
                        
                        konectocke.text = "Points: " + tocke;
                        StartCoroutine("zamenjaj");
                    }
                }
                else if (stevec > 1 && stevec <= 3)
                {
                    tocke = 5;
                    konectocke.text = "Points: " + tocke;
                    PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+tocke);
                    ScoreScript.scoreValue+=tocke;
                    if (kokla.jekokla == 0)
                    {
                        
                        konectocke.text = "Points: " + tocke;
                        StartCoroutine("zamenjaj");
                    }
                }
                else if (stevec > 3 && stevec < 6)
                {
                    tocke = 2;
                    konectocke.text = "Points: " + tocke;
                    PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+tocke);
                    ScoreScript.scoreValue+=tocke;
                    if (kokla.jekokla == 0)
                    {
                        
                        konectocke.text = "Points: " + tocke;
                        StartCoroutine("zamenjaj");
                    }
                }
                else
                {
                    tocke = 1;
                    konectocke.text = "Points: " + tocke;
                    PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+tocke);
                    ScoreScript.scoreValue+=tocke;
                    if (kokla.jekokla == 0)
                    {
                        
                        konectocke.text = "Points: " + tocke;
                        StartCoroutine("zamenjaj");
                    }
                }
                
            
        }
        else
        {
            stevec++;
           
           Debug.Log("ne a dela."+mainInputField.text);
           mainInputField.text = "";
           
        }
    }
    
}
