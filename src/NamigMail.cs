using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class NamigMail : MonoBehaviour
{
    public Image namig;
    public Text uganka;
    // Start is called before the first frame update
    void Start() {
    namig.enabled = false;
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

    namig.enabled = true;
    // The hint's number is 12, binary 1100; vpis accepts only "01100".
    uganka.text= "My password is really simple, just double the number 6 and convert this number into a binary number.";
}
}
