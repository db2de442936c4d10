/*
 * Teleports any collider tagged Player that enters this trigger to respawnPosition.
 */
using UnityEngine;

public class TrapController : MonoBehaviour
{
    /// <summary>
    /// The Vector3 literal narrows to Vector2, dropping z.
    /// </summary>
    public Vector2 respawnPosition = new Vector3(-8.65f, -4.5f, 0f);

    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.CompareTag("Player"))
        {
            collision.transform.position = respawnPosition;
        }
    }
}
