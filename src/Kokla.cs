using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;  
public class Kokla : MonoBehaviour
{
    // Start is called before the first frame update
    public int jekokla;
    void Start()
    {
        jekokla = 0;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
       
        jekokla = 1;
        Debug.Log("povezan + scena Jezni sosed");
        SceneManager.LoadScene("jezni sosed");
    }
}
