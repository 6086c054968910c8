using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gumbek : MonoBehaviour
{
    public Image Misli;
    public Text besedilo;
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
       Misli.enabled = false;
       besedilo.text = "";
    }
}
