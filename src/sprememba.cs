/*
 * Theme toggle whose stevec counter other scripts read to choose red or blue variants. Each click
 * raises stevec and shows modr when it is odd or rdec when it is even. It then swaps saved colour
 * codes between 2 and 3, along with the matching image pair. First comes Joze.barva with the
 * jozeodprt images. Then, while Joze.jejoze is 0, Metka.prazenbarva and, gated by Metka's flags,
 * the Uros, Joze2 and dobrodosli codes, each with the prazen images. A code of 0 is never swapped.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

public class sprememba : MonoBehaviour
{   public Image rdec;
    public Image modr;
    /// <summary>
    /// Start shows rdec without changing stevec, so the image and parity agree while stevec is
    /// even.
    /// </summary>
    public int stevec;
    
    public Image jozeodprtm;
    public Image jozeodprtr;

    public Image prazenm;
    public Image prazenr;
    
    public GameObject gumbmeteka;
    public GameObject gumburos;
    public GameObject gumbjozeucnilisti;
    public GameObject gumbpmaildobrodosli;
    
    
    // Start is called before the first frame update
    void Start()

    {
        rdec.enabled = true;
        modr.enabled = false;
        jozeodprtm.enabled = false;
        jozeodprtr.enabled = false;
    }
    // Update is called once per frame
    void Update()
    {}

    public void OnMouseDown()
    {
        
        // Example: stevec 0 becomes 1, which is odd, so modr replaces rdec.
        stevec++;
        if (stevec % 2 == 1)
        {
            rdec.enabled = false;
            modr.enabled = true;
        }
        else
        {
            rdec.enabled = true;
            modr.enabled = false;
        }
        
         Joze joze = GameObject.Find("Gumb (Joze)").GetComponent<Joze>();
         Debug.Log(joze.barva);
         // Flipping 2 to 3 keeps barva paired with the new parity, for example code 2 set at even
         // stevec becomes 3 once stevec turns odd, which is the pairing pMail and prenos test.
         if (joze.barva == 2)
         {
             jozeodprtm.enabled = true;
             jozeodprtr.enabled = false;
             joze.barva = 3;
             // These buttons can be shown again below when Joze.jejoze is 0, since that block runs
             // afterwards.
             gumbmeteka.SetActive(false);
             gumburos.SetActive(false);
         }
         else if (joze.barva == 3)
         {
             jozeodprtr.enabled = true;
             jozeodprtm.enabled = false;
             joze.barva = 2;
             gumbmeteka.SetActive(false);
             gumburos.SetActive(false);
         }


        // The whole block is skipped once Joze.jejoze is nonzero, leaving the prazen images and
        // the later codes as they were.
        if (GameObject.Find("Gumb (Joze)").GetComponent<Joze>().jejoze == 0)
        {
            gumbmeteka.SetActive(true);
            
             Metka prazenmetka = GameObject.Find("Gumb (Metka)").GetComponent<Metka>();
             Debug.Log(prazenmetka.prazenbarva);
             if (prazenmetka.prazenbarva == 2)
             {
                 prazenm.enabled = true;
                 prazenr.enabled = false;
                 prazenmetka.prazenbarva = 3;
                 Debug.Log("ok");
                 // Hidden here and shown again at the Uros block only when niuros is 1.
                 gumburos.SetActive(false);
             }
             else if (prazenmetka.prazenbarva == 3)
             {
                 prazenm.enabled = false;
                 prazenr.enabled = true;
                 prazenmetka.prazenbarva = 2;
                gumburos.SetActive(false);
             }

             // Uros.OnMouseDown sets niuros to 1 and the other two flags to 0, so with only those
             // writes a single later block runs.
             if (prazenmetka.niuros == 1)
             {
                gumburos.SetActive(true);
                Uros prazenuros = GameObject.Find("Gumb (Uros)").GetComponent<Uros>();
                 Debug.Log(prazenuros.prazenbarvau);
                 if (prazenuros.prazenbarvau == 2)
                 {
                     // All these blocks drive the same prazenm/prazenr pair, so when several codes
                     // are 2 or 3 the last block processed decides which image shows.
                     prazenm.enabled = true;
                     prazenr.enabled = false;
                     prazenuros.prazenbarvau = 3;
                     Debug.Log("ok");
                 }
                 else if (prazenuros.prazenbarvau == 3)
                 {
                     prazenm.enabled = false;
                     prazenr.enabled = true;
                     prazenuros.prazenbarvau = 2;
              
                 }
             }
             
             if (prazenmetka.nijozeucnilisti == 1)
             {
                gumbjozeucnilisti.SetActive(true);
                // Needs an object named "Gumb (Joze ucni listi)" with a Joze2 component whenever
                // nijozeucnilisti is 1.
                Joze2 prazenucencilisti=GameObject.Find("Gumb (Joze ucni listi)").GetComponent<Joze2>();
                 if (prazenucencilisti.prazenbarvaj == 2)
                 {
                     prazenm.enabled = true;
                     prazenr.enabled = false;
                     prazenucencilisti.prazenbarvaj = 3;
                     Debug.Log("ok");
                 }
                 else if (prazenucencilisti.prazenbarvaj == 3)
                 {
                     prazenm.enabled = false;
                     prazenr.enabled = true;
                     prazenucencilisti.prazenbarvaj = 2;
              
                 }
             }


             if (prazenmetka.nipmaildobrodosli == 1)
             {
                 gumbpmaildobrodosli.SetActive(true);
                // Needs an object named "Gumb (pMail dobrodosli)" with a dobrodosli component
                // whenever nipmaildobrodosli is 1.
                dobrodosli dobrodosli=GameObject.Find("Gumb (pMail dobrodosli)").GetComponent<dobrodosli>();

                if (dobrodosli.prazenbarvad == 2)
                 {
                     prazenm.enabled = true;
                     prazenr.enabled = false;
                     dobrodosli.prazenbarvad = 3;
                     Debug.Log("ok");
                 }
                 else if (dobrodosli.prazenbarvad == 3)
                 {
                     prazenm.enabled = false;
                     prazenr.enabled = true;
                     dobrodosli.prazenbarvad = 2;
              
                 }
             }

        }
        
    }
}
