using UnityEngine;

public class rotate : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns a fixed 3 degrees per frame, so spin speed follows the frame rate.
        gameObject.transform.Rotate(Vector3.up * 3);

    }
}
