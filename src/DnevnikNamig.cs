using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;


public class DnevnikNamig : MonoBehaviour
{
    public GameObject namig;
    public GameObject janez;
    // Start is called before the first frame update
    void Start()
    {
        namig.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        namig.SetActive(true);
        janez.SetActive(false);
    }
}
