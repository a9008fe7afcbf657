using UnityEngine;
using UnityEngine.SceneManagement;

public class mainmenu : MonoBehaviour
{

    /// <summary>
    /// Loads the scene after the menu in build order.
    /// </summary>
    public void PlayGame ()
    {
       SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);        
    }
    /// <summary>
    /// Closes the application; the log line confirms the click.
    /// </summary>
    public void quitgame()
    {
        Debug.Log("QUIT!!!");
        Application.Quit();
    }

}
