/*
 * Runs a repeating spawn timer that places food at one fixed point while a game is active.
 */
using UnityEngine;

public class SpawnManagerX : MonoBehaviour
{
    public GameObject foodPrefab;

    void Start()
    {
        Invoke("SpawnFood", 1f);
    }

    private void SpawnFood()
    {
        var gameManagerX = FindObjectOfType<GameManagerX>();
        // The next call is scheduled before the active check, so the loop keeps running between
        // games and picks up spawnRate changes.
        Invoke("SpawnFood", gameManagerX.spawnRate);
        if (gameManagerX.isGameActive)
            Instantiate(foodPrefab, new Vector3(0, 5, 2), Quaternion.identity);
    }
}
