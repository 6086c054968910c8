using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;

public class ok : MonoBehaviour
{
    public Text izpis;
    public Image ozadje;
    IEnumerator ExampleCoroutine()
    {
        yield return new WaitForSeconds(0.4f);
        SceneManager.LoadScene("Video");
    }
    // Start is called before the first frame update
    void Start() {
        ozadje.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    void OnMouseDown() {
        // pin0 and pin1 append a digit and a space, so the code needs the trailing space; anything
        // else clears.
        if (izpis.text == "0 1 1 1 ") {
            StartCoroutine(ExampleCoroutine());
        }
        else
        {
            izpis.text = "";
        }
    
    }
}
