using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class menjava : MonoBehaviour
{
    
    IEnumerator nazajRac() //čas se izpisuje za toliko kolikor v korutini pišemo
    {
        yield return new WaitForSeconds(3);
        UnityEngine.SceneManagement.SceneManager.LoadScene("Wifi povezan");
    }
    
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("nazajRac");
    }

    // Update is called once per frame
    void Update()
    {
      
    }

 
}
