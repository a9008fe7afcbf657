using UnityEngine;

public class camerafollower : MonoBehaviour
{
    [SerializeField] Transform transtarget;

    // Update is called once per frame
    void Update()
    {
        // Copies position only, so the camera keeps its own rotation.
        transform.position = transtarget.position;
    }
}
