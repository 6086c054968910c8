using UnityEngine;
using UnityEngine.SceneManagement;
public class Racunalnik : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
     public void OnMouseDown() {
         
        // Scene name must match a scene in the build settings exactly.
        SceneManager.LoadScene("wifi nevpisan brez");

        
    }
}
