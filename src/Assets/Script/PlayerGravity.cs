/*
 * Sets the Rigidbody2D gravity scale every frame: 10 while airborne and 2 when grounded.
 */
using UnityEngine;

public partial class PlayerGravity : MonoBehaviour
{
    private Rigidbody2D rb;
    public LayerMask groundLayer;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        if (!IsGrounded())
        {
            rb.gravityScale = 10f;
        }
        else
        {
            rb.gravityScale = 2f;
        }
    }

    bool IsGrounded()
    {
        // The ray starts at the pivot, so it must lie within 0.1 units of ground.
        RaycastHit2D hit = Physics2D.Raycast(transform.position, Vector2.down, 0.1f, groundLayer);
        return hit.collider != null;
    }
}
