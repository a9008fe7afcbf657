/*
 * Changes the object's Rigidbody velocity by a fixed vector on each physics step while one of two
 * assigned keys is held.
 */
using UnityEngine;

public class addcontrol : MonoBehaviour
{
    [SerializeField]private Vector3 vectorforce;
    [SerializeField]private KeyCode positive;
    [SerializeField]private KeyCode negitive;

    void FixedUpdate()
    {
        //move the rigidbody 
        if (Input.GetKey(positive))
        {
            // The velocity builds up, so holding the key for ten physics steps adds ten times
            // vectorforce.
            GetComponent<Rigidbody>().velocity += vectorforce;
        }
        // If both keys are held, the two changes cancel out.
        if (Input.GetKey(negitive))
        {
            GetComponent<Rigidbody>().velocity -= vectorforce;
        }
    }
}
