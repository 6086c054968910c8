using UnityEngine;
using UnityEngine.SceneManagement;

public class naZacetnoSceno : MonoBehaviour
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
         
        // Scene name must match a build-settings scene, spaces and case included.
        SceneManager.LoadScene("Zacetni meni");

        
    }
}
