/*
 * Opens one mail view on click. It hides the other mail buttons, updates the flags held on Metka,
 * then shows this mail's three texts over one of two blank backgrounds chosen by the theme
 * counter's parity. Metka, Joze and sprememba are looked up by exact object name on every click,
 * so renaming those scene objects makes these lookups fail.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Joze2 : MonoBehaviour
{
    public Image prazenr;
    public Image prazenm;
    public int prazenbarvaj;
    public Text jozeucnilisti;
    public Text ucnilisti;
    public Text jozetext;
    public GameObject gumburos;
    public GameObject gumbjozeucnilisti;
    public GameObject gumbpmaildobrodosli;
    // Start is called before the first frame update
    void Start() {
        prazenr.enabled = false;
        prazenm.enabled = false;
        jozeucnilisti.enabled = false;
        ucnilisti.enabled = false;
        jozetext.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {
        gumbjozeucnilisti.SetActive(false);
        gumbpmaildobrodosli.SetActive(false);
        gumburos.SetActive(false);
        // Metka and dobrodosli clear niuros the same way.
        GameObject.Find("Gumb (Metka)").GetComponent<Metka>().niuros = 0;
        Joze Joze = UnityEngine.GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(Joze.barva);
        sprememba sprememba = GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        Metka metka = UnityEngine.GameObject.Find("Gumb (Metka)").GetComponent<Metka>();
        // Sets this mail's flag on Metka to 1 and clears the welcome-mail flag, which dobrodosli
        // sets to 1.
        metka.nijozeucnilisti = 1;
        metka.nipmaildobrodosli = 0;
        // An even counter picks prazenr with colour 2, and an odd one picks prazenm with 3. The
        // same value is written to Joze.barva, so the last mail opened decides the shared colour.
        if (sprememba.stevec % 2 == 0)
        {

            prazenr.enabled = true;
            jozeucnilisti.enabled = true;
            ucnilisti.enabled = true;
            jozetext.enabled = true;
            prazenbarvaj = 2;
            Joze.barva = 2;
                
        }
        else
        {

            prazenm.enabled = true;
            jozeucnilisti.enabled = true;
            ucnilisti.enabled = true;
            jozetext.enabled = true;
            prazenbarvaj = 3;
            Joze.barva = 3;
        }
    }
}
