using UnityEngine;
using UnityEngine.UI;    


public class GumbNaprej3 : MonoBehaviour
{
    public Text besedilo;
    public Image oblacek;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        oblacek.enabled = true;
        besedilo.text = "Joj kako se že zapiše beseda PET v dvojiškem sistemu?";
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        stevec++;
        if (stevec == 1)
        {
            besedilo.text = "Pomagal si bom s plakatom na steni.";
        }
        else if (stevec == 2)
        {
            Debug.Log("nova scena");
        }
    }
}
