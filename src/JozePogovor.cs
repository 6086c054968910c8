/*
 * Runs the end of the call. Jože's line shows at start. Each click raises a counter that shows his
 * follow-up, then Janez's thanks, and then loads the binarija_tocke scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class JozePogovor : MonoBehaviour
{
    public GameObject JanezGovor;
    public GameObject JozeGovor;
    public Text JanezText;
    public Text JozeText;
    public int stevec;

    // Start is called before the first frame update
    void Start()
    {
        JanezGovor.SetActive(false);
        JozeGovor.SetActive(true);
        JozeText.text = "Of course, I’ll send it to your pMail.";
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()

    {
        // Because of the else-if chain, each click runs at most one step, and clicks after the
        // third do nothing.
        stevec = stevec + 1;

        if (stevec == 1)
        {
            JozeText.text = "You can also use the Binarija app.";
        }
        
       else if(stevec == 2)
        {
            JozeGovor.SetActive(false);
            JanezGovor.SetActive(true);
            // Turns the Text component on so Janez's line is drawn even if the component started
            // disabled.
            JanezText.enabled = true;
            JanezText.text = "Thank you very much. Enjoy. See you soon.";
        }
       
       else if(stevec == 3)
       {
           SceneManager.LoadScene("binarija_tocke");
       }
    }
}
