using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class premikanje : MonoBehaviour
{

    public Rigidbody2D rb2d;
    public float speed;
    public Animator anim;
    Vector3 localScale;
   
    // Start is called before the first frame update
    void Start()
    {
        speed = 4f;
        localScale = transform.localScale;
        
    }

    // Update is called once per frame
    void Update()
    {
        
        //levo
        if (Input.GetKeyDown(KeyCode.LeftArrow))          //ko pritisnemo levo puscico
        {
            
            localScale.x =-0.15f;                //spremenimo velikost objekta glede na x os
            
            transform.localScale = localScale;  //dodelimo novo velikost igralcu
            Vector3 newPos = transform.position;  
            newPos.x += 1;
            transform.position = newPos;
            rb2d.velocity = new Vector2(-1 * speed, 0);
            anim.SetBool("hojadesno", true);           //zazenemo animacijo hoje v levo

        }
                                                        //ko spustimo puscico
        if (Input.GetKeyUp(KeyCode.LeftArrow))          //če spustimo leva puscica
        {
            rb2d.velocity = Vector2.zero;               //ustavimo objekt   
            anim.SetBool("hojadesno", false);           //na animator ni vec na 1
        }
        
        //desno
        if (Input.GetKeyDown(KeyCode.RightArrow))          //identicno kot za levo, le da spremenimo x v positivno smer
        {
            
            localScale.x =0.15f;                
            
            transform.localScale = localScale; 
            rb2d.velocity = new Vector2(1 * speed, 0);
         anim.SetBool("hojadesno", true);           
            
        }
        
        if (Input.GetKeyUp(KeyCode.RightArrow))          
        {
            rb2d.velocity = Vector2.zero;               //ustavimo objekt  
            anim.SetBool("hojadesno", false);           
        }
        
        
    }

    
   
    
    
    
    
}
