using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Navodilo : MonoBehaviour
{
    public Image Ozadje;
    public GameObject karte;
    public GameObject navodilo;
    
    // Start is called before the first frame update
    void Start()
    {
        karte.SetActive(false);
        Ozadje.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        karte.SetActive(true);
        Ozadje.enabled = false;
        navodilo.SetActive(false);
    }
}
