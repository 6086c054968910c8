using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using Random = UnityEngine.Random;

public class PreveriSkripta : MonoBehaviour, IPointerClickHandler
{
    public KarteHandler skripta;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        Debug.Log("klik");
        skripta.preveriStanje();
    }
    
    public void OnPointerClick(PointerEventData eventData)
    {
        Debug.Log("klik onpointerclick");
        skripta.preveriStanje();
    }

}
