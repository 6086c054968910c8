using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class gumb4 : MonoBehaviour
{
    public Image image4;
    public Image image5;
    
    // Start is called before the first frame update
    void Start()
    {
        image4.enabled = false; //na začetku je vidna le druga slika
        image5.enabled = true;
    }
    
    private void OnMouseDown()
    {
        
        image4.enabled = !image4.enabled;
        image5.enabled = !image5.enabled;
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
