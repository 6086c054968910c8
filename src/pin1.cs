using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class pin1 : MonoBehaviour
{
	public Text izpis;
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
   void OnMouseDown() { 
    	// Same limit as pin0: two characters per press, so four digits.
    	if (izpis.text.Length < 7 ) {
     	izpis.text = izpis.text + "1 ";
     	Debug.Log(izpis.text);
    	}
    
    }

}
