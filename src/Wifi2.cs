using UnityEngine;

public class Wifi2 : MonoBehaviour
{

    public GameObject WifiOkno;
    public GameObject mail;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        stevec = 2;
        WifiOkno.SetActive(false);
        mail.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        if (stevec % 2 == 0)
        {
            WifiOkno.SetActive(true);
            stevec++;
        }
        else
        {
            WifiOkno.SetActive(false);
            stevec++;
        }
    }
}
