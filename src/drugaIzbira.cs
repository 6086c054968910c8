using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class drugaIzbira : MonoBehaviour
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
        PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+ 5);//prištejemo točke
        ScoreScript.scoreValue += 5;
        SceneManager.LoadScene("binarijaindrugamoznost");//še enkrat naloži sceno binarija 
    }
}
