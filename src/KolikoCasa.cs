using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;  


public class KolikoCasa : MonoBehaviour
{
    IEnumerator ZamenjajSceno()
    {
        yield return new WaitForSeconds(24f);
        SceneManager.LoadScene("ZacetnaAnimacijaGovor");
    }

    // Start is called before the first frame update
    void Start()
    {
        StartCoroutine("ZamenjajSceno");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
