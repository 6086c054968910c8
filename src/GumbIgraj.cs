using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GumbIgraj : MonoBehaviour
{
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
        SceneManager.LoadScene("Zoganje");
    }
}
