/*
 * Runs a short phone dialogue. On load the speech bubble and button label are hidden, and a
 * coroutine shows them after one second together with the first line. Each click increments
 * stevec: the first click replaces the line, and the second loads the next scene.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections;

public class GumbNaprej1 : MonoBehaviour
{
    public float stevec;
    public Text tekst;
    public Image oblacek;
    public Text naGumbu;
    public Button Gumb;
    public int Stevec;
    
    // Start is called before the first frame update
    void Start() {
        Gumb.enabled = true;
        tekst.text = "";
        naGumbu.enabled = false;
        oblacek.enabled = false;
        // The coroutine is started by name, so this string must match the method name cas exactly.
        StartCoroutine("cas");
    }
    IEnumerator cas()
    {
        yield return new WaitForSeconds(1f);
        oblacek.enabled = true;
        naGumbu.enabled = true;
        tekst.text= "Oh no,the phone is locked, but I don’t know the password! Where could I find it?";
       
        
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() {
        stevec++;

        if (stevec == 1.0f) {
            tekst.text = "But in fact, it’s in the sister’s diary. Where did she hide it?";

        }
        else if (stevec == 2.0f) 
                {

                    UnityEngine.SceneManagement.SceneManager.LoadScene("sestrina soba dnevnik oblacek");

                }

}
}
