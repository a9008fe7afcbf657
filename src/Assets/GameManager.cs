/*
 * Provides a private end-of-game step that only logs a game-over message.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    private void EndGame()
    {
        Debug.Log("game over");
    }
}
