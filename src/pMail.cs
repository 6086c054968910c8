/*
 * On click, shows the four message buttons again and checks whether Joze.barva agrees with the
 * parity of sprememba.stevec (even with 2, odd with 3). If it does, it shows the matching inbox
 * image, rdec or modr. It also hides every open-message image and text and resets Joze.barva,
 * Metka.prazenbarva and Uros.prazenbarvau to 0. If they disagree, for instance barva 0 when no
 * message is open, only the buttons change.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class pMail : MonoBehaviour
{
    public Image rdec;
    public Image modr;
    
    public Image jozeodprtr;
    public Image jozeodprtm;
    public Image prenosr;
    public Image prenosm;

    public Image prazenr;
    public Image prazenm;
    public Text metka;
    public Text projekt;
    public Text metkatext;
    
    public Text uros;
    public Text predstavitev;
    public Text urostext;
    public GameObject gumbmetka;
    public GameObject gumburos;
    
    public Text jozeucnilisti;
    public Text ucnilisti;
    public Text jozetext;
    public GameObject gumbjozeucnilisti;
    
    public Text pMdobrodosli;
    public Text dobrodoslii;
    public Text pMailtext;
    public GameObject gumbdobrodosli;
    // Start is called before the first frame update
    void Start()
    {
        // Both inbox images start hidden, so neither shows until a click whose state agrees.
        rdec.enabled = false;
        modr.enabled=false;
        
        
    }
    void Update()
    {
      
    }

    public void OnMouseDown()
    {
        // These run before the check, so the buttons reappear even when the branches below do
        // nothing.
        gumbmetka.SetActive(true);
        gumburos.SetActive(true);
        gumbjozeucnilisti.SetActive(true);
        gumbdobrodosli.SetActive(true);
        // Needs scene objects named "Gumb (tema)", "Gumb (Joze)", "Gumb (Metka)" and "Gumb (Uros)"
        // carrying those components; the logs only print the values that the branches read.
        sprememba sprememba=GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        
        Joze joze=GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(joze.barva);
        
        Metka prazenmetka = GameObject.Find("Gumb (Metka)").GetComponent<Metka>();
        Debug.Log(prazenmetka.prazenbarva);
        Uros prazenuros = GameObject.Find("Gumb (Uros)").GetComponent<Uros>();
        Debug.Log(prazenuros.prazenbarvau);
        // Example: stevec 4 with barva 2 takes this branch; stevec 4 with barva 3, or any stevec
        // with barva 0, takes neither.
        if (sprememba.stevec % 2 == 0 && joze.barva==2)
        {
           rdec.enabled = true;
           modr.enabled = false;
           jozeodprtr.enabled = false;
           jozeodprtm.enabled = false;
           prenosr.enabled = false;
           prenosm.enabled = false;
           // Zeroing these codes makes sprememba's later swaps skip them, since it acts only on
           // values 2 and 3.
           joze.barva = 0;
           prazenmetka.prazenbarva = 0;
            
           prazenr.enabled = false;
          prazenm.enabled = false;
          metka.enabled = false;
          projekt.enabled = false;
          metkatext.enabled = false;
          prazenuros.prazenbarvau = 0;
          uros.enabled = false;
          predstavitev.enabled = false;
          urostext.enabled = false;
           
           jozeucnilisti.enabled = false;
           ucnilisti.enabled = false;
           jozetext.enabled = false;
           
           pMdobrodosli.enabled = false;
           dobrodoslii.enabled = false;
           pMailtext.enabled = false;
           
        }
        
       else if (sprememba.stevec % 2 == 1 && joze.barva==3) 
        {
          modr.enabled = true;
          rdec.enabled = false;
          jozeodprtr.enabled = false;
          jozeodprtm.enabled = false;
          prenosr.enabled = false;
          prenosm.enabled = false;
          joze.barva = 0;
          prazenmetka.prazenbarva = 0;
          prazenr.enabled = false;
          prazenm.enabled = false;
          metka.enabled = false;
          projekt.enabled = false;
          metkatext.enabled = false;
          prazenuros.prazenbarvau = 0;
          uros.enabled = false;
          predstavitev.enabled = false;
          urostext.enabled = false;
          jozeucnilisti.enabled = false;
          ucnilisti.enabled = false;
          jozetext.enabled = false;
          
          pMdobrodosli.enabled = false;
          dobrodoslii.enabled = false;
          pMailtext.enabled = false;

        }
    }
}
