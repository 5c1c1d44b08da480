using UnityEngine;
using UnityEngine.UI;

public class DifficultyButtonX : MonoBehaviour
{
    private Button button;
    
    private GameManagerX GameManagerX;
    public int difficulty;
    
    
    void Start()
    {
        GameManagerX = FindObjectOfType<GameManagerX>();

        button = GetComponent<Button>();
        button.onClick.AddListener(SetDifficulty);
    }

    void SetDifficulty()
    {
        GameManagerX.StartGame(difficulty);
    }
}
