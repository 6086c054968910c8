/*
 * On click, records in the Metka component that Uros' message is the open one and hides two other
 * message buttons. It then shows Uros' texts over one of two empty backgrounds, chosen by the
 * parity of sprememba.stevec. The chosen colour code, 2 for even and 3 for odd, is stored both in
 * prazenbarvau and in Joze.barva, where sprememba and pMail read it later.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class Uros : MonoBehaviour
{
  public Image prazenr;
    public Image prazenm;
    /// <summary>
    /// 0 until this is clicked, then 2 or 3; sprememba swaps it between 2 and 3 on each toggle, and
    /// pMail resets it to 0.
    /// </summary>
    public int prazenbarvau;
    public Text uros;
    public Text predstavitev;
    public Text urostext;
    
    public GameObject gumbjozeucnilisti;
    public GameObject gumbpmaildobrodosli;
    // Start is called before the first frame update
    void Start()
    {
        prazenr.enabled = false;
        prazenm.enabled = false;
        uros.enabled = false;
        predstavitev.enabled = false;
      urostext.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        // Needs objects named "Gumb (Metka)", "Gumb (Joze)" and "Gumb (tema)" with the matching
        // components; niuros 1 later makes sprememba re-show gumburos and swap this component's
        // colour code.
        Metka metka = GameObject.Find("Gumb (Metka)").GetComponent<Metka>();
        metka.niuros = 1;
        metka.nijozeucnilisti = 0;
            metka.nipmaildobrodosli = 0;

        
        Joze joze =GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
        Debug.Log(joze.barva);
        sprememba sprememba =GameObject.Find("Gumb (tema)").GetComponent<sprememba>();
        Debug.Log(sprememba.stevec);
        gumbjozeucnilisti.SetActive(false);
        gumbpmaildobrodosli.SetActive(false);
        // sprememba shows rdec at even stevec and modr at odd, so even pairs with prazenr and code
        // 2, and odd pairs with prazenm and code 3.
        if (sprememba.stevec % 2 == 0)
        {
            
            prazenr.enabled = true;
            uros.enabled = true;
            predstavitev.enabled = true;
           urostext.enabled = true;
           prazenbarvau = 2;
           joze.barva = 2;
            
        }
        else
        {
          
            prazenm.enabled = true;
            uros.enabled = true;
            predstavitev.enabled = true;
          urostext.enabled = true;
          prazenbarvau = 3;
          joze.barva = 3;
        }
    }
}
