using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using Random = UnityEngine.Random;


public class KarteHandler : MonoBehaviour
{
    public GameObject[] vse_karte; //array prefabov
    public Text stevilka; //text stevilke
    public float vsota; //vsota vseh kart, ki so obrnjene navzgor

    public float kolikokrat_pravilno;
    public Text resitev;
    public Button preveri;

    public KartaHandler skripta;
    
    public GameObject konec;

    private bool lahko_klikam;

    public int koliko_poskusov;

    public TextMeshPro rezultat;
    public float tocke;
    
    // Start is called before the first frame update
    void Start()
    {
        
        stevilka.text = "" + Random.Range(0, 32);
        konec.SetActive(false);
        lahko_klikam = true;

 
        rezultat.enabled = false;
        rezultat.gameObject.SetActive(true); //aktiviramo rezultat
        rezultat.text = "Zbral si nekaj točk."; //izpisemo besedilo
        ScoreScript.scoreValue = 0; //nastavimo na začetno točko
        
        
        
    }


    // Update is called once per frame
    void Update()
    {
        
    }

    
    //CAKAJ NA SPREMEMBO 
    IEnumerator Pocakaj() //čas se izpisuje za toliko kolikor v korutini pišemo
   {
       

        yield return new WaitForSeconds(0.2f);
        resitev.text = "Great, you did it!";
        yield return new WaitForSeconds(1.5f);
        resitev.text = "";
        kolikokrat_pravilno +=1;
        koliko_poskusov+=1;

        if (kolikokrat_pravilno == 10) //ko dosežemo toliko prpavilnih rešitev končamo
        {
            konec.SetActive(true);
            vse_karte[0].SetActive(false);
            vse_karte[1].SetActive(false);
            vse_karte[2].SetActive(false);
            vse_karte[3].SetActive(false);
            vse_karte[4].SetActive(false);
            rezultat.enabled = true;

            tocke = kolikokrat_pravilno - (koliko_poskusov - kolikokrat_pravilno);

            if (tocke < 0)
            {
                tocke = 0;
            }
            PlayerPrefs.SetFloat("zbrano", tocke);
            rezultat.text = "Points: " + tocke;
            ScoreScript.scoreValue += tocke;


            StartCoroutine("NovaScena");

        }
        
        else
        {
            stevilka.text = "" + Random.Range(0, 32);

            resitev.text = "";
            ponastaviKarte();
            lahko_klikam = true;
        }


    }

    IEnumerator Pocakaj_narobe()//ko nepravilno rešimo
    {
        yield return new WaitForSeconds(0.2f);
        resitev.text = "Try again.";
        yield return new WaitForSeconds(1f);
        resitev.text = "";
        koliko_poskusov+=1;
        ponastaviKarte();
        lahko_klikam = true;
    }
    
    IEnumerator NovaScena() //ko prenehamo igro
    {
        yield return new WaitForSeconds(3f);
        UnityEngine.SceneManagement.SceneManager.LoadScene("KlucavnicaSobaSestra");

    }
    public void ponastaviKarte() //na začetek vse karte obrnemo na 0
    {
        for (int i = 0; i <= 4; i++)
        {
            KartaHandler skripta = vse_karte[i].GetComponent<KartaHandler>(); //dostopamo do karteHandler zaradi funkcij
            skripta.n_karte = 1; //indekse da na 1
            skripta.spremeniSliko(); //skripta uporabimo zaradi spremembe slike
        }
            
    
    }
    

    public void preveriStanje() //če pritisnemo na gumb preveri
    {
        if (lahko_klikam == true)
        {
            vsota = 0; //vsota začetek 
            for (int i = 0; i <= 4; i++) //sprehodimo se prek kart
            {
                KartaHandler skripta = vse_karte[i].GetComponent<KartaHandler>();
                if (skripta.n_karte == 1) //če je vrednost karte 1 jo prištejemo v vsoto
                {
                    Debug.Log("v naslednji vrstici je i pri  katerem je karta obrnjena");
                    Debug.Log(i);
                    vsota += Mathf.Pow(2, 4 - i);
                    Debug.Log("primerjamo:");
                    Debug.Log(vsota);
                    Debug.Log(Convert.ToInt32(stevilka.text));
                    Debug.Log(skripta.n_karte);
                    Debug.Log("skupna vsota:");
                    Debug.Log(vsota);
                }

        

            }

       
                if (vsota == Convert.ToInt32(stevilka.text))//če se vsota, zapisana v indeksih ujema s predlaganim številom
                {
                    lahko_klikam = false;
                    StartCoroutine("Pocakaj");
                }

                else
                {
                    lahko_klikam = false;
                    StartCoroutine("Pocakaj_narobe");
                }

                if (kolikokrat_pravilno == 10)
                {
                    konec.SetActive(true);
                    Debug.Log("druga scena");
                }


            

        }



    }



}
