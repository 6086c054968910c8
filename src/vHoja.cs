using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class vHoja : MonoBehaviour
{
    IEnumerator hoja()
    {
        yield return new WaitForSeconds(25f);
        SceneManager.LoadScene("janez hoja");
    }
    // Start is called before the first frame update
    void Start()
    {
       StartCoroutine("hoja");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
