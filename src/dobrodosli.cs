/*
 * Opens the welcome mail on click. It marks this mail on Metka (nipmaildobrodosli = 1, niuros =
 * 0), hides two other mail buttons, and shows the mail texts over one of two backgrounds chosen by
 * the theme counter's parity. The colour code is written to both prazenbarvad and the shared
 * Joze.barva.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class dobrodosli : MonoBehaviour
{
    public Image prazenr;
    public Image prazenm;
    public int prazenbarvad;
    public Text pMdobrodosli;
    public Text dobrodoslii;
    public Text pMailtext;
    public GameObject gumburos;
    public GameObject gumbjozeucnilisti;
    // Start is called before the first frame update
    void Start() {
        prazenr.enabled = false;
        prazenm.enabled = false;
        pMdobrodosli.enabled = false;
        dobrodoslii.enabled = false;
        pMailtext.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {
        GameObject.Find("Gumb (Metka)").GetComponent<Metka>().niuros = 0;
        Joze Joze = UnityEngine.GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(Joze.barva);
        sprememba sprememba = GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        
        // Clicks on Metka and Joze2 set this flag back to 0, so it stays 1 only until another mail
        // is opened.
        GameObject.Find("Gumb (Metka)").GetComponent<Metka>().nipmaildobrodosli=1;
        gumburos.SetActive(false);
        gumbjozeucnilisti.SetActive(false);
        // An even counter shows prazenr with colour 2, and an odd one shows prazenm with colour 3.
        if (sprememba.stevec % 2 == 0)
        {

            prazenr.enabled = true;
            pMdobrodosli.enabled = true;
            dobrodoslii.enabled = true;
            pMailtext.enabled = true;
            prazenbarvad = 2;
            Joze.barva = 2;

        }
        else
        {

            prazenm.enabled = true;
            pMdobrodosli.enabled = true;
            dobrodoslii.enabled = true;
            pMailtext.enabled = true;
            prazenbarvad = 3;
            Joze.barva = 3;
        }
    }
}
