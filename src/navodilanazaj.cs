using UnityEngine;
using UnityEngine.SceneManagement;

public class navodilanazaj : MonoBehaviour
{
    public GameObject navodila;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnMouseDown()
    {
        this.navodila.SetActive(false);
    }
}
