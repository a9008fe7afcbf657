/*
 * Button handlers for the game-over screen: restart loads the previous scene in build order, and
 * exit quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameover : MonoBehaviour
{
    public void RestartGame ()
    {
       SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);        
    }
    public void exitgame()
    {
        Debug.Log("QUIT!!!");
        Application.Quit();
    }
}
