using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using UnityEngine.UI;

public class gumb2 : MonoBehaviour
{
    public Image image2;
    public Image image3;
    
    // Start is called before the first frame update
    void Start()
    {
        image2.enabled = false;
        image3.enabled = true;
    }
    
    private void OnMouseDown()
    {
         image2.enabled = !image2.enabled;
         image3.enabled = !image3.enabled;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
