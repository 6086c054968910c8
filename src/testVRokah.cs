using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class testVRokah : MonoBehaviour {

    public GameObject vRokah;
    IEnumerator naprej()
    {
        yield return new WaitForSeconds(3f);
        vRokah.SetActive(true);
    }
    // Start is called before the first frame update
    void Start() {
        // Hidden first, then shown 3 seconds later by naprej; the string must match that method
        // name.
        vRokah.SetActive(false);
        StartCoroutine("naprej");
    }

    // Update is called once per frame
    void Update() {
    
    }
}
