/*
 * Places this object at startPosition on start, and ResetPlayerPosition moves a given object to
 * that same point.
 */
using UnityEngine;

public class StartPoint : MonoBehaviour
{
    public Vector3 startPosition = new Vector3(-8.65f, -4.5f, 0f);

    void Start()
    {
        transform.position = startPosition;
    }

    public void ResetPlayerPosition(GameObject player)
    {
        player.transform.position = startPosition;
    }
}
