/*
 * Holds the score, the active flag and the spawn interval that the buttons, food and spawner read
 * or change.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;

public class GameManagerX : MonoBehaviour
{
    public int score;
    public bool isGameActive;
    public TextMeshProUGUI scoreText;
    public GameObject restartButton;

    public float spawnRate = 1.5f;

    void Start()
    {
        restartButton.SetActive(false);
        score = 0;
        UpdateScore(0);
    }

    public void StartGame(int difficulty)
    {
        isGameActive = true;
        // The interval shrinks as difficulty grows: difficulty 3 gives 1.5 / 3 = 0.5 seconds
        // between spawns.
        spawnRate = 1.5f / difficulty;
        
        score = 0;
        // Clears the score left from any earlier round and refreshes the score text.
        UpdateScore(0);
        

        Debug.Log("Game started with difficulty: " + difficulty);
    }

    public void AddScore(int value)
    {
        score += value;
        UpdateScore(score);
    }

    private void UpdateScore(int currentScore)
    {
        scoreText.text = "Score: " + currentScore;
    }

    public void GameOver()
    {
        isGameActive = false;
        restartButton.SetActive(true);
    }

    public void RestartGame()
    {
        // Reloading the active scene resets every value and object to its state at scene start.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
