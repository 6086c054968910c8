/*
 * Plays Janez's thoughts about the locked diary, one line per click. On the sixth click it loads
 * the scene named KlikKarte + obracanje kart.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OblacekGumb : MonoBehaviour
{
    public GameObject oblacek;
    public Text vOblacku;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        oblacek.SetActive(true);
        vOblacku.text = "What? Is the diary locked too?";
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        // stevec holds the number of clicks so far, and click n shows the line for case n. So the
        // first click replaces the opening question rather than repeating it.
        stevec = stevec + 1;

        if (stevec == 1)
        {
            vOblacku.text = "I see that the lock has a binary entry. Surely her password is her birthday.";
        }

        if (stevec == 2)
        {
            vOblacku.text = "On what day of the month is she born?";
        }

        if (stevec == 3)
        {
            vOblacku.text = "Oh yes, it’s the 10th of the month.";
        }

        if (stevec == 4)
        {
            vOblacku.text = "How can I convert this date in binary system?";
        }

        if (stevec == 5)
        {
            vOblacku.text = "I’ll help myself with the cards, best to find them.";
        }

        // Loading the scene replaces the current one, so no further lines follow.
        if (stevec == 6)
        {
            SceneManager.LoadScene("KlikKarte + obracanje kart");
        }
        
    }
}
