/*
 * Moves a 2D player from the input axes and counts pickups. A trigger with a "PickUp"-tagged
 * object hides that object and updates the count text, and any other trigger deactivates kost.
 * Once kost is inactive, points from the count are shown, the play layers are hidden, and a
 * coroutine loads the next scene after 2 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class PlayerMove : MonoBehaviour
{
 public Rigidbody2D rb2d;
	 public float speed;
	 public int count;
	 public Text countText;
	 public GameObject kost;
	 public GameObject konec;
	 public Text konectocke;
	 public GameObject backgraund;
	 public GameObject kuza;
	 public GameObject stevilke;
	 public float tocke;

   
    // Start is called before the first frame update
    void Start()
    {
      speed = 5f;
      
        rb2d = GetComponent<Rigidbody2D>();
        count = 0;
        SetCountText();
        konec.SetActive(false);
        konectocke.enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    IEnumerator mama()
    {
        yield return new WaitForSeconds(2f);
        UnityEngine.SceneManagement.SceneManager.LoadScene("AnimacijaMama");

    }
    void FixedUpdate()
    {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");

        Vector2 movement = new Vector2(moveHorizontal, moveVertical);

        // Velocity is set on every physics step, so the body stops at once when there is no input.
        // Diagonal input reaches about 7.07 units per second, because the vector (1,1) is not
        // normalised.
        rb2d.velocity = movement * speed;
    }


    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("PickUp"))
        {
            other.gameObject.SetActive(false);
            count = count + 1;
            SetCountText();
        }
        else {
            kost.SetActive(false);

                    }
        if (!kost.activeSelf) { 
        konec.SetActive(true); 

        // Points by count: 10 or more gives 3, 5 to 9 gives 1, and below 5 gives 0. For example, 7
        // pickups score 1.
        if (count >= 10) { 
        tocke = 3;
            konectocke.text = "Points: " + tocke;
        } 
        else if (count >= 5 && count < 10) {
                tocke = 1;
                konectocke.text = "Points: " + tocke;
            }
            else {
                tocke = 0;
                konectocke.text = "Points: " + tocke;
            }
            kuza.SetActive(true);
            StartCoroutine("mama");
            
            konectocke.enabled = true;
            backgraund.SetActive(false);
            
            stevilke.SetActive(false);
        }
    }

    void SetCountText()
    {
        countText.text = "Count:" + count.ToString();
        
        
    }
    
 
}
