using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;


public class NamigStran : MonoBehaviour
{
    public GameObject Namig;
    public GameObject janez;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        Namig.SetActive(false);
        janez.SetActive(true);
    }
}
