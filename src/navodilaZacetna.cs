using UnityEngine;

public class navodilaZacetna : MonoBehaviour
{
    public GameObject navodila;
    // Start is called before the first frame update
    void Start()
    {
        this.navodila.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
        this.navodila.SetActive(true);
    }
}
