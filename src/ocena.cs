/*
 * Converts the static ScoreScript.scoreValue into a points line out of 60 and a letter grade,
 * once, when the scene starts.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ocena : MonoBehaviour
{
    public Text tocke;
    public Text Ocena;
    public float zbrane_tocke;
    public float procenti;
    // Start is called before the first frame update
    void Start() {
        zbrane_tocke = ScoreScript.scoreValue;
        
            // Scores above 60 are capped, so the display never goes past the maximum.
            if (zbrane_tocke > 60) {
                zbrane_tocke = 60;
            }

        tocke.text = "Points: " + zbrane_tocke+ " / 60";
        Ocena.text = "Grade: ";
        // Grade bands: below 30 is F, 30 to 38 is D, above 38 up to 45 is C, above 45 up to 52 is
        // B, and above 52 is A. For example, 38.5 gives C.
        if (zbrane_tocke < 30) {
            Ocena.text = "Grade: F";
            
        }
        else if (30 <= zbrane_tocke && zbrane_tocke <= 38) {
            Ocena.text = "Grade: D";
            
        }
        else if (38 < zbrane_tocke && zbrane_tocke <= 45) {
            Ocena.text = "Grade: C";
            
        }
        else if (45 < zbrane_tocke && zbrane_tocke <= 52) {
            Ocena.text = "Grade: B";
        
            }
        else { 
            
            Ocena.text = "Grade: A";
        
        }
        

    }

    // Update is called once per frame
    void Update() {
    
    }
}
