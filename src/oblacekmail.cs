using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class oblacekmail : MonoBehaviour
{
    public GameObject oblacek;
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

        // Hides the bubble; the object needs a Collider to receive this click.
        oblacek.SetActive(false); 
    }
}
