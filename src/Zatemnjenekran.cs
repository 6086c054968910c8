using UnityEngine;

public class Zatemnjenekran : MonoBehaviour
{
    public GameObject crnekran;
    public int stevec;
    // Start is called before the first frame update
    void Start()
    {
        stevec = 2;
        crnekran.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        if (stevec % 2 == 0)
        {
            crnekran.SetActive(true);
            stevec++;
        }
        else
        {
            crnekran.SetActive(false);
            stevec++;
        }
    }
}
