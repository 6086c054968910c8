/*
 * Steps through a two-line phone dialogue. Janez's bubble and greeting show first. One click on
 * this object hides his bubble, clears his text and shows Jože's reply.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GovorJanez : MonoBehaviour
{
    public GameObject JanezGovor;
    public GameObject JozeGovor;
    public Text JanezText;
    public Text JozeText;

    // Start is called before the first frame update
    void Start()
    {
        JanezGovor.SetActive(true);
        JozeGovor.SetActive(false);

        JanezText.text = "Hello Jože, it's Janez. How are you?"; 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Repeated clicks set the same state again, so this script never moves the dialogue past
    /// Jože's line.
    /// </summary>
    private void OnMouseDown()
    {
            JanezGovor.SetActive(false);
            JozeGovor.SetActive(true);
            JanezText.text = "";
            JozeText.text = "Hi Janez, I’m fine. Why are you calling?";
       
    }
}
