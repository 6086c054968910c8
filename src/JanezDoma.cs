using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class JanezDoma : MonoBehaviour
{
    public Image geslo;
    // Start is called before the first frame update
    void Start()
    {
        geslo.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void OnMouseDown()
    {
        // Shows the password image; nothing in this class hides it again.
        geslo.enabled = true;
    }
}
