/*
 * Handles a click on this entry. It hides four other buttons, reads the theme counter on the
 * object named "Gumb (tema)", and shows one of two opened images by that counter's parity. barva
 * records which image was shown (2 for even, 3 for odd); Metka, Joze2 and dobrodosli log it and
 * overwrite it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Joze : MonoBehaviour
{
    public Image jozeodprtr;
    public Image jozeodprtm;
    public int barva;
    public int jejoze;
    public GameObject gumbmetka;
    public GameObject gumburos;
    public GameObject gumbjozeucnilisti;
    public GameObject gumbgobrodosli;
    // Start is called before the first frame update
    void Start() {
        jozeodprtr.enabled = false;
        jozeodprtm.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {
        // Metka sets this back to 0 when it is clicked.
        jejoze = 1;
        gumbmetka.SetActive(false);
        gumburos.SetActive(false);
        gumbjozeucnilisti.SetActive(false);
        gumbgobrodosli.SetActive(false);
        sprememba sprememba = GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        if (sprememba.stevec % 2 == 0)
        {

            jozeodprtr.enabled = true;
            barva = 2;

        }
        else
        {

            jozeodprtm.enabled = true;
            barva = 3;
        }
    }
}
