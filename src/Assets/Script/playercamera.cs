/*
 * Clamps this object's x position between minx and maxx every frame, leaving y and z unchanged.
 */
using UnityEngine;

public class playercamera : MonoBehaviour {

      public float maxx = 8;
      public float minx = -8;

      private void Update()
      {
            Vector3 pos = transform.position;
            pos.x = Mathf.Clamp(pos.x,minx,maxx);
            transform.position = pos;
      }
}
