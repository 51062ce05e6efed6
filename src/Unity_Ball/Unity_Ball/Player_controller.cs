/*
 * Pushes the player ball with physics force from horizontal and vertical input, destroys each
 * trigger object it touches while counting it and showing the count, and activates last_score once
 * the count reaches 11.
 */
using UnityEngine;
using UnityEngine.UI;
public class Player_controller : MonoBehaviour
{
    public Text score_text;
    public GameObject last_score;
    private int my_score = 0;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // FixedUpdate is called once per physics step
    void FixedUpdate()
    {
        Player_move();
        if(my_score >= 11)
        {
            last_score.SetActive(true);
            
        }
    }
    void Player_move()
    {
        float x = Input.GetAxis("Horizontal");
        float z = Input.GetAxis("Vertical");
        // GetAxis returns -1 to 1, so the force on each axis is at most 5 per physics step.
        gameObject.GetComponent<Rigidbody>().AddForce(new Vector3(x, 0, z)*5);
    }
    private void OnTriggerEnter(Collider other)
    {
        Destroy(other.gameObject);
        my_score += 1;
        score_text.text = "我的分数：" + my_score;
        
    }
}
