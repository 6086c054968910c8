using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gumb : MonoBehaviour
{
    public Image image;
    public Image image1;
    void Start()
    {
        image.enabled = false;
        image1.enabled = true;
    }
    
    private void OnMouseDown()
    {
        
        image.enabled = !image.enabled; //ko kliknemo na sliko daj da se ne izpiše
        image1.enabled = !image1.enabled; //ko kliknemo na sliko1 daj da se ne izpiše
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
