using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using UnityEngine.UI;

public class gumb6 : MonoBehaviour
{
    public Image image6;
    public Image image7;
    
    // Start is called before the first frame update
    void Start()
    {
        image6.enabled = false;
        image7.enabled = true;
    }
    
    private void OnMouseDown()
    {
        
        image6.enabled = !image6.enabled;
        image7.enabled = !image7.enabled;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
