using UnityEngine;
using UnityEngine.SceneManagement;

//A public class name "enemyfollower" which is inherits MonoBehaviour
public class enemyfollower : MonoBehaviour
{
    public Transform target;
    public GameManager gameManager; 
    private Rigidbody myrb;
    public float speed;
    // Start is called before the first frame update
    void Start()
    {
        myrb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        // MoveTowards caps each step, so the enemy stops on the target rather than overshooting
        // it.
        Vector3 vectorposition = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
        myrb.MovePosition(vectorposition);
        transform.LookAt(target);
    }

    void OnCollisionEnter(Collision collision)

    {
        if(collision.gameObject.name == "Player")
        {
            Destroy(collision.gameObject);
            // Loads the next build scene, the same as when the timer runs out.
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
    }

    
}
