using UnityEngine;

public class Wifi : MonoBehaviour
{

    public GameObject wifi;

    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        stevec=2;
        wifi.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        if (stevec % 2 == 0)
        {
            wifi.SetActive(true);
            stevec++;
        }
        else
        {
            wifi.SetActive(false);
            stevec++;
        }
    }
}
