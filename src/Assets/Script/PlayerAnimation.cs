using UnityEngine;

public partial class PlayerAnimation : MonoBehaviour
{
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
