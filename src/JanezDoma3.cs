using UnityEngine;
using UnityEngine.UI;   


public class JanezDoma3 : MonoBehaviour
{
    public Image geslo;
    public GameObject oblacek;
    // Start is called before the first frame update
    void Start()
    {
        geslo.enabled = false;
        oblacek.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        geslo.enabled = true;
        oblacek.SetActive(true);
    }
}
