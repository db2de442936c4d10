/*
 * Sets the Animator's Speed parameter to the absolute raw horizontal input, so either direction
 * gives 1 and no input gives 0.
 */
using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour
{
    private Animator Animator;
    private float speed;

    void Start()
    {
        Animator = GetComponent<Animator>();
    }
    void Update()
    {
        float input = Input.GetAxisRaw("Horizontal");
        speed = Mathf.Abs(input);
        Animator.SetFloat("Speed",speed);
    }
}
