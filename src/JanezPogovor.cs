using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class JanezPogovor : MonoBehaviour
{
    public GameObject JanezGovor;
    public GameObject JozeGovor;
    public Text JanezText;
    public Text JozeText;
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log(PlayerPrefs.GetFloat("zbrano"));

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnMouseDown()
    {
            JanezGovor.SetActive(false);
            JozeGovor.SetActive(true);
            JanezText.text = "";
            JozeText.text = "Good luck. Goodbye.";
       
    }
}
