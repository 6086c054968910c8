using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;


public class dnevnikbrezoblacka : MonoBehaviour
{
    public GameObject oblak;
    // Start is called before the first frame update
    void Start()
    {
        oblak.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
