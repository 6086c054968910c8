using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Poster and bubble start hidden; a click shows both and hides Janez.
/// </summary>
public class Plakat : MonoBehaviour
{
    public Image plakat;
    public GameObject Janez;
    public GameObject oblacek;
    // Start is called before the first frame update
    void Start() {
    plakat.enabled = false;
    oblacek.SetActive(false);
    }

    // Update is called once per frame
    void Update() {
    
       }
 /// <summary>
 /// Unity sends this click only if the object has a Collider.
 /// </summary>
 public void OnMouseDown() {

    plakat.enabled = true;
    oblacek.SetActive(true);
    Janez.SetActive(false);
    

}
    }

public class Naprej : MonoBehaviour
{
    // Start is called before the first frame update
    void Start() {
    
    }

    // Update is called once per frame
    void Update() {
    
    }
    public void OnMouseDown() { 

    UnityEngine.SceneManagement.SceneManager.LoadScene("racunalnik po spominu");
	}
}
