using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using UnityEngine.UI;

public class OblacekScripta : MonoBehaviour
{
    public Text besedilo;
    public GameObject oblak;
    // Start is called before the first frame update
    void Start()
    {
        besedilo.text = "Now I know which letter belongs to which number. To memorize it correctly, I will play memory game.";
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        SceneManager.LoadScene("NavodilaZaSpomin");
    }
}
