/*
 * Removes its game object two seconds after the object starts.
 */
using UnityEngine;

public class DestroyAfterDelay : MonoBehaviour
{
    void Start()
    {
        Destroy(gameObject, 2f);
    }

    void Update()
    {
    }
}
