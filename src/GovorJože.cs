using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GovorJože : MonoBehaviour
{

    public GameObject Izbira;
    public GameObject JozeGovor;
    public Text JozeText;
    

    // Start is called before the first frame update
    void Start()
    {
        Izbira.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
            Izbira.SetActive(true);
            JozeGovor.SetActive(false);
            JozeText.text = "";
        
    }
}
