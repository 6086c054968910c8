/*
 * Loads the JanezKlikNaRacunalnik scene on any 2D collision with this object.
 */
using UnityEngine;

public class vSobo : MonoBehaviour
{

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void OnCollisionEnter2D(Collision2D collision)
    
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene("JanezKlikNaRacunalnik");
    }
}
