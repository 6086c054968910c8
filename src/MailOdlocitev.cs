using UnityEngine;

public class MailOdlocitev : MonoBehaviour
{
    public GameObject mail;
    public GameObject igra;
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {

        // Swaps views: the mail object is shown and the game object is hidden.
        mail.SetActive(true);
        igra.SetActive(false);
    }
}
