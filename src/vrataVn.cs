using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class vrataVn : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Any 2D collision loads the scene; nothing checks which object hit.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        SceneManager.LoadScene("hodnik tretjič");
    }

}
