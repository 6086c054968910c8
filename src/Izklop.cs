using UnityEngine;

public class Izklop : MonoBehaviour
{

    public GameObject crn;
    public int stevec1;
    // Start is called before the first frame update
    void Start()
    {
        stevec1 = 2;
        crn.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        if (stevec1 % 2 == 0)
        {
            crn.SetActive(true);
            stevec1++;
        }
        else
        {
            crn.SetActive(false);
            stevec1++;
        }
    }
}
