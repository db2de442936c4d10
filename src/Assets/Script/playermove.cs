/*
 * Translates the object left with A and right with D at moveSpeed units per second.
 */
using UnityEngine;

public class playermove : MonoBehaviour
{
    public float moveSpeed = 2.5f;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.D))
        {
            transform.Translate(Vector3.right * moveSpeed * Time.deltaTime);
        }

        // Holding both keys applies both translations, which cancel.
        if (Input.GetKey(KeyCode.A))
        {
            transform.Translate(Vector3.left * moveSpeed * Time.deltaTime);
        }
    }
}
