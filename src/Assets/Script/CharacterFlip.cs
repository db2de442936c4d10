/*
 * Turns the visual to face the raw horizontal input by mirroring its x scale.
 */
using UnityEngine;

public partial class CharacterFlip : MonoBehaviour
{
    public GameObject visual;

    void Update()
    {
        float moveInput = Input.GetAxisRaw("Horizontal");

        if (moveInput > 0)
        {
            visual.transform.localScale = new Vector3(3, 3, 1);
        }
        else if (moveInput < 0)
        {
            // Zero input matches neither branch, so the last facing persists.
            visual.transform.localScale = new Vector3(-3, 3, 1);
        }
    }
}
