using UnityEngine;

/// <summary>
/// No fields or logic; attaching it changes nothing at runtime.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start() {
    }

    // Update is called once per frame
    void Update() {
    
    }
}
