/*
 * Drives a Rigidbody2D horizontally from smoothed input and applies an upward impulse jump, using
 * a 0.9-unit downward ray against groundLayer each frame to decide grounding, while canJump blocks
 * repeat jumps until the body settles.
 */
using UnityEngine;

public partial class JUMP : MonoBehaviour
{
    public float moveSpeed = 2.5f;
    public float jumpForce = 6.3f;
    private bool canJump = true;
    private Rigidbody2D rb;
    public LayerMask groundLayer;
    private bool isGrounded;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    void Update()
    {
        float moveInput = Input.GetAxis("Horizontal");
        rb.velocity = new Vector2(moveInput * moveSpeed, rb.velocity.y);
        RaycastHit2D ray = Physics2D.Raycast(transform.position, Vector2.down, 0.9f, groundLayer);

        if (ray.collider != null)
            isGrounded = true;
        else
            isGrounded = false;

        if (isGrounded)
        {
            // canJump rearms only when vertical velocity is exactly zero on ground, so a ray still
            // hitting during takeoff cannot allow a second impulse.
            if (rb.velocity.y == 0)
            {
                canJump = true;
            }
        }
        if (Input.GetButtonDown("Jump"))
        {
            if (canJump)
            {
                if (isGrounded)
                {
                    rb.AddForce(new Vector2(0, jumpForce), ForceMode2D.Impulse);
                    canJump = false;
                }
            }
        }
    }
}
