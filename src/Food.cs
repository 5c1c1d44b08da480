/*
 * Clicked food adds one point to the game manager's score and then removes itself.
 */
using UnityEngine;

public class Food : MonoBehaviour
{
    private GameManagerX gameManagerX;

    void Start()
    {
        gameManagerX = FindObjectOfType<GameManagerX>();

        if (gameManagerX == null)
        {
            Debug.LogError("GameManagerX not found in scene!");
        }
    }

    void OnMouseDown()
    {
        if (gameManagerX == null)
            return;

        // Clicks before a game starts or after game over leave the food in place and add no score.
        if (!gameManagerX.isGameActive)
            return;
        gameManagerX.AddScore(1);
        Destroy(gameObject);
    }
}
