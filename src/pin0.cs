using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;

public class pin0 : MonoBehaviour
{
	public Text izpis;
   
    
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    }
    void OnMouseDown() { 
    	// Each press adds two characters; length 6 still passes, so four digits at most.
    	if (izpis.text.Length < 7 ) { 
    	izpis.text = izpis.text + "0 " ;
     	Debug.Log(izpis.text);
       	}
    
    
   }

}
