using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class KartaHandler : MonoBehaviour
{
    
    public Sprite[] slike_karte;
    public SpriteRenderer sprt_rend;
    public int n_karte;
    public KarteHandler skripta; //referenca na skripto KarteHandler
    public Text stevilo;

    // Start is called before the first frame update
    void Start()
    {
       n_karte = 0; //vsako karto spremenimo na vrednost 0
       sprt_rend.sprite = slike_karte[0]; //začetna slika je prva slika
       stevilo.text = "" + n_karte;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        spremeniSliko();  //karto s klikom spremenimo
    }
    
    public void spremeniSliko()
    {
        n_karte = (n_karte +1) % 2; //spremenimo indeks
        sprt_rend.sprite = slike_karte[n_karte]; // nastavimo sliko glede na karte array
       stevilo.text = "" + n_karte;
    }
}
