/*
 * Holds the score and draws it at the screen's top-left.
 */
using UnityEngine;

public class pointscript : MonoBehaviour
{
    public  int points;

    void OnGUI()
    {
        GUI.Label(new Rect(10, 10, 100, 20), "score : " + points);
    }
}
