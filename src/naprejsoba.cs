using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class naprejsoba : MonoBehaviour
{

    public int prvic;
    public GameObject klik;
    
    // Start is called before the first frame update
    void Start()
    {
        klik.SetActive(true);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
       prvic += 1;
       UnityEngine.SceneManagement.SceneManager.LoadScene("Pin Soba Sestra");
        
        
        
        
        
    }
}
