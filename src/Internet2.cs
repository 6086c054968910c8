using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Internet2 : MonoBehaviour
{
    public GameObject internet;
    public int stevecI;
    
    // Start is called before the first frame update
    void Start() {
        // Starts even, so the first click shows the panel; odd counts hide it, so clicks
        // alternate.
        stevecI = 2;    
       internet.SetActive(false);
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

        if (stevecI % 2 == 0) {
            internet.SetActive(true);
            stevecI++;
        }
        else {
            internet.SetActive(false);
            stevecI++;
        }


    }
}
