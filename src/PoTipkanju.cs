using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class PoTipkanju : MonoBehaviour
{
    // Start is called before the first frame update
    void Start() {
        // Loads the next scene after 5 seconds; the string must match the LoseTime method name.
        StartCoroutine("LoseTime");
    }

    // Update is called once per frame
    void Update() {
    
    }
    IEnumerator LoseTime()
    {
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene("dialog s prijateljem");
    }
}
