/*
 * Shows Janez's thought bubble and advances it by click count. The first click replaces the line,
 * and the second hides the bubble.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class JanezMisli : MonoBehaviour
{
    public GameObject Oblacek;
    public Text MisliJanez;
    /// <summary>
    /// Starts from the value serialized in the Inspector, so a non-zero value there shifts which
    /// click triggers each step.
    /// </summary>
    public int stevec;

    // Start is called before the first frame update
    void Start()
    {
        Oblacek.SetActive(true);
        MisliJanez.text = "Oops, I forgot to ask him about the notes. What am I going to do now?";
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        stevec = stevec + 1;

        if (stevec == 1)
        {
            MisliJanez.text = "I will see if Jože sent them to me yesterday.";
        }
        
       // Clicks after the second match neither check, so the hidden bubble stays hidden.
       if(stevec == 2)
        {
            Oblacek.SetActive(false);
        }
        
    }
}
