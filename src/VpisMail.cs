/*
 * On click, compares the input field with a fixed string. A match awards points by attempt number
 * (10, then 5, 2 or 1) to the saved "zbrano" total and to ScoreScript.scoreValue, then loads
 * "SampleScene22". A mismatch counts an attempt and clears the field.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class VpisMail : MonoBehaviour
{
    
    // Start is called before the first frame update
    public int poizkusi;
    public TMP_InputField mainInputField;
    void Start()
    {
        
    }
    

    // Update is called once per frame
    void Update()
    {
        
    }
    
    public void OnMouseDown()
    {
        if (mainInputField.text.Equals("9S3U6IJBH"))
        {
           // Incremented before the tiers, so success on the first click gives poizkusi 1 and 10
           // points; 2 to 3 gives 5, 4 to 5 gives 2, 6 on gives 1.
           poizkusi++;
            if(poizkusi==1) { PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+10);
            ScoreScript.scoreValue+=10;}
            else if(poizkusi>1 && poizkusi<=3){ PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+5); 
                ScoreScript.scoreValue+=5;}
            else if(poizkusi>3 && poizkusi<6){ PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+2); 
                ScoreScript.scoreValue+=2;}
            else{PlayerPrefs.SetFloat("zbrano", PlayerPrefs.GetFloat("zbrano")+1); 
                ScoreScript.scoreValue+=1;}
            SceneManager.LoadScene("SampleScene22");
        }
        else
        {
            // Wrong attempts raise the same counter, lowering the tier of a later success.
            poizkusi++;
            mainInputField.text = "";
        }


    }
}
