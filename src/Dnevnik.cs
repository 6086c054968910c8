using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Dnevnik : MonoBehaviour
{
    public Image dnevnik;
    public GameObject oblacek;
    public GameObject janez;
    
    // Start is called before the first frame update
    void Start()
    {
        dnevnik.enabled = false;
        oblacek.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        dnevnik.enabled = true;
        oblacek.SetActive(true);
        janez.SetActive(false);
    }
}
