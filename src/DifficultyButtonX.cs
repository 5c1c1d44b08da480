/*
 * Starts the game at its own difficulty value whenever the button on the same object is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class DifficultyButtonX : MonoBehaviour
{
    private Button button;
    
    private GameManagerX gameManagerX;
    public int difficulty;
    
    
    void Start()
    {
        gameManagerX = FindObjectOfType<GameManagerX>();

        button = GetComponent<Button>();
        // The listener is added in Start, so clicks only start a game once the scene is running.
        button.onClick.AddListener(SetDifficulty);
    }

    void SetDifficulty()
    {
        gameManagerX.StartGame(difficulty);
    }
}
