/*
 * Toggles one GameObject on each click by the parity of a counter. Start sets the counter to 2
 * (even), so the first click shows the object, the second hides it, and so on.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using TMPro;
public class Internet : MonoBehaviour
{
    public GameObject internet1;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        internet1.SetActive(false);
        stevec = 2;
        
    }

    public void OnMouseDown()
    {
       
        if (stevec % 2 == 0)
        {
            internet1.SetActive(true);
            stevec++;
        }
        else
        {
            internet1.SetActive(false);
            stevec++;
        }
       
    }
}
