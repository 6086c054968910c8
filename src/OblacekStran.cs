using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class OblacekStran : MonoBehaviour
{
    public GameObject oblacek;
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

        // Hides the bubble; clicks reach this only through a Collider.
        oblacek.SetActive(false); 
    }
}
