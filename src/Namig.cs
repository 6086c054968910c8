/*
 * Shows or hides a hint made of two images and one text, switching on alternate clicks. stevec2
 * starts at its Inspector value; with 0 (the int default) the first click shows the hint, and each
 * click increments the counter so the next click flips the hint back.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Namig : MonoBehaviour
{
    public Image namig;
    public Text namig1;
    public Image namig2;
    public int stevec2;

    // Start is called before the first frame update
    void Start() {
        namig.enabled = false;
        namig1.enabled = false;
        namig2.enabled= false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

        if (stevec2 % 2 == 0)
        {
            namig1.enabled = true;
            namig.enabled = true;
            namig2.enabled = true;
            stevec2 ++;
        }
        else {
            namig1.enabled = false;
            namig.enabled = false;
            namig2.enabled = false;
            stevec2 ++;
        }
    }
}
