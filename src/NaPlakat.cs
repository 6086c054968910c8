using UnityEngine.SceneManagement;
using UnityEngine;



public class NaPlakat : MonoBehaviour
{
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
        SceneManager.LoadScene("Plakat+oblacek");
    }
}
