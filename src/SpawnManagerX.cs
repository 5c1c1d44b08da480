using UnityEngine;

public class SpawnManagerX : MonoBehaviour
{
    public GameObject foodPrefab;

    void Start()
    {
        InvokeRepeating("SpawnFood", 1f, 2f);
    }

    private void SpawnFood()
    {
        
        Instantiate(foodPrefab, new Vector3(0, 5, 2), Quaternion.identity);
    }
}
