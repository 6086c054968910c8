/*
 * Opens this mail on click and resets the shared mail state. It hides the other mail buttons, sets
 * Joze.jejoze and this component's three flags to 0, and shows the mail texts over a background
 * chosen by the theme counter. Joze2 and dobrodosli write niuros, nijozeucnilisti and
 * nipmaildobrodosli on this component, so these flags record which mail was opened last.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Metka : MonoBehaviour
{
    public Image prazenr;
    public Image prazenm;
    public int prazenbarva;
    public Text metka;
    public Text projekt;
    public Text metkatext; 
    public GameObject gumburos;
    public int niuros;
    public GameObject gumbjozeucnilisti;
    public int nijozeucnilisti;
    public int nipmaildobrodosli;
    public GameObject gumbpmaildobrodosli;
    // Start is called before the first frame update
    void Start() {
        prazenr.enabled = false;
        prazenm.enabled = false;
        metka.enabled = false;
        projekt.enabled = false;
        metkatext.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {
        gumbpmaildobrodosli.SetActive(false);
        gumbjozeucnilisti.SetActive(false);
        GameObject.Find("Gumb (Joze)").GetComponent<Joze>().jejoze = 0;
        niuros = 0;
        nijozeucnilisti = 0;
        nipmaildobrodosli = 0;
        gumburos.SetActive(false);
        Joze Joze = UnityEngine.GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(Joze.barva);
        sprememba sprememba = GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        // The parity of sprememba.stevec picks the theme. For example, 4 gives prazenr and colour
        // 2, and 5 gives prazenm and colour 3.
        if (sprememba.stevec % 2 == 0)
        {

            prazenr.enabled = true;
            metka.enabled = true;
            projekt.enabled = true;
            metkatext.enabled = true;
            prazenbarva = 2;
            Joze.barva = 2;

        }
        else
        {

            prazenm.enabled = true;
            metka.enabled = true;
            projekt.enabled = true;
            metkatext.enabled = true;
            prazenbarva = 3;
            Joze.barva = 3;
        }
    }
}
