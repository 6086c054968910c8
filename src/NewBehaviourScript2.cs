using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;  

public class NewBehaviourScript2 : MonoBehaviour
{
    IEnumerator nazajNaWifi()
    {
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene("wifi nevpisan");
    }
    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("nazajNaWifi");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
