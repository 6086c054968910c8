using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class GumbNaprej : MonoBehaviour
{
    public GameObject oblacek;

    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    
    }
    /// <summary>
    /// Hides the bubble; needs a Collider on this object to receive clicks.
    /// </summary>
    public void OnMouseDown() {

        oblacek.SetActive(false);
    }
    
}
