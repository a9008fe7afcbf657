/*
 * While the configured key is held, reloads the active scene by name, which restarts it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restartbutton : MonoBehaviour
{
    [SerializeField] private KeyCode keyrestart; 

    void Update()
    {
        if (Input.GetKey(keyrestart))
        {
         SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }
    }
}
