using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class dvojisko : MonoBehaviour
{
    // prvi text
    public Text primer;
    // drugi text (rezultat)
    public InputField rezultat;
    // desetiška vrednost primera
    public float vrednost;
    // 1 pomeni da bomo vzeli enico, 0 da bomo dali 0 na slucajen indeks i
    public int stevilo;
    // koliko primerov naj uporabnik izpolni
    public int koliko;
    // vrednost zapisana s stringom
    public string vrednost1;
    // text, ki opisuje uspešnost odgovora
    public Text info;
    // koliko pravilno izpoljenih primerov
    public int tocke;
    // trenuten primerm
    public int stevec;

    // text, koliko je sestevec
    public Text sestevek;

    public bool lahko_klikam;
    
    //KONEC IGRE
    public GameObject konec;
    public Text konectocke;

    public GameObject vpis;
    
    IEnumerator ExampleCoroutine() //čas se izpisuje za toliko kolikor v korutini pišemo
    {
        yield return new WaitForSeconds(2);
        info.text = "";
        primer.text = "";
        vrednost = 0;
        rezultat.text = "";
        

        if (stevec < 10) //igre se ne konča
        {
            lahko_klikam = true;
            for (int i = 0; i <= 4; i++) //5 bitne zapis
            {

                stevilo = UnityEngine.Random.Range(0, 2); //generiramo random nicle in enke
                Debug.Log(stevilo);
                primer.text += stevilo; //dodamo trenuten znak v besedilo primera

                if (stevilo == 1) //ce je stevilka enica
                {
                    vrednost += Mathf.Pow(2, 4 - i); //dodamo vrednost
                    Debug.Log(vrednost);
                }
            }
        }
        else
        {
            
            konec.SetActive(true); //prikažemo konec
            konectocke.text = "Points: " + tocke; //izpišemo točke
            ScoreScript.scoreValue += tocke;
            PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+ tocke);
            konectocke.enabled = true;
            yield return new WaitForSeconds(3);
            SceneManager.LoadScene("Janez po drugi moznosti");
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        vpis.SetActive(true);
        konec.SetActive(false);  
        lahko_klikam = true;

        for (int i = 0; i <= 4; i++)
        {

            stevilo = UnityEngine.Random.Range(0, 2);
            Debug.Log(stevilo);
            primer.text += stevilo;

            if (stevilo == 1)
            {
                vrednost += Mathf.Pow(2, 4 - i);
                Debug.Log(vrednost);
            }
            
            

        }


    }
    
    void izbira()
    {
        
    }
    
    
    
    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnMouseDown()  //ko kliknemo nase klikljivo polje
    {
        if (lahko_klikam) //preverimo, če je klikanje omogočeno
        {
          
            vrednost1 = vrednost.ToString(); //pretvorimo nasko vrednost v tip string

            // preverimo, če je vnos pravilen
            if (vrednost1 == rezultat.text)
            {
                Debug.Log("pravilno");
                info.text = "Correct! Good job.";
                stevec += 1;
                tocke += 1;
                lahko_klikam = false; //preprečimo nadaljnje klikanje
                StartCoroutine(ExampleCoroutine());
              
                
            }
            else
            { 
                info.text = "Wrong. The correct number is " + vrednost + "."; //izpisemo tekst
                stevec++; //povečamo stevec
                lahko_klikam = false; //preprečimo klik med pocitek to ko se izpise tekst
                StartCoroutine(ExampleCoroutine()); //zaženemo corutino


            }
          

        }
    }
}
