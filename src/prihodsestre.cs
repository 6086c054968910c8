using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class prihodsestre : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
      // The string call must match the menjava method name; the scene loads after 5 seconds.
      StartCoroutine("menjava");
    }

    // Update is called once per frame
    void Update() {
    
    }
    IEnumerator menjava()
    {
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene("besna sestra koncna");
    }
}
