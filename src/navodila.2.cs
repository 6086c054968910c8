/*
 * Shows a hint bubble with a first line, changes the line on the first click and hides the bubble
 * on the second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class navodila : MonoBehaviour
{
    public GameObject namig;
    public Text besedilo;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        namig.SetActive(true);
        besedilo.text = "Now that I have opened the journal, I can look at the puzzle any time I want.";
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
            besedilo.text = "But, if I know the solution to the puzzle, I can unlock the phone.";
        }

        // Later clicks still raise stevec but match neither check, so the bubble stays hidden.
        if (stevec == 2)
        {
            namig.SetActive(false);
        }
    }
}
