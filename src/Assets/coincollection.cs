using UnityEngine;

// a public class name "coincollection" which is inherits MonoBehaviour
public class coincollection : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        // The name must match exactly, and the player must carry a pointscript.
        if (other.name == "Player"){
            other.GetComponent<pointscript>().points += 1;
            Destroy(gameObject);
        }
    }
}
