/*
 * Counts down from 20 seconds and shows the remaining whole seconds in a UI text element. When the
 * count reaches zero, it loads the next scene in build order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class createtimer : MonoBehaviour
{

    //start timer
    private float currentTime = 20;
    private float startingTime;

    [SerializeField] private Text UPText;

    void start()
    {
        currentTime = startingTime;
    }

    void Update()
    {
        // Subtracting the frame time keeps the countdown in real seconds at any frame rate.
        currentTime -= 1 * Time.deltaTime;
        // The "0" format rounds to a whole number, so 3.6 is shown as 4.
        UPText.text = currentTime.ToString("0");

        if (currentTime <= 0)
        {
            currentTime = 0;
            Debug.Log("GAME OVER!");
            SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
        }
    }
}
