using UnityEngine;
using UnityEngine.SceneManagement;

// A public class name "collisionrestart" which is inherits MonoBehaviour
public class collisionrestart : MonoBehaviour
{
    // A private data member name "strtag" which its type is string
    [SerializeField] private string strtag;

    void OnCollisionEnter(Collision collision)
    {
        if(collision.collider.tag == strtag)
        {
            // Reloads the scene by name, so everything in it restarts from its initial state.
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
