using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class NavodiloBinarija : MonoBehaviour
{

    public GameObject navodilo;
    public GameObject igra;
    public GameObject binarija;
    public GameObject vpis;
    

    // Start is called before the first frame update
    void Start()
    {
        navodilo.SetActive(true);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        navodilo.SetActive(false);
        igra.SetActive(true);
        binarija.SetActive(false);
        vpis.SetActive(true);
    }
}
