/*
 * Turns its object about Z by -speed degrees each physics step while allowRotate is set.
 */
using UnityEngine;

public class GlowRotation : MonoBehaviour {
    public float speed = 1;
    public bool allowRotate = true;

    void FixedUpdate () {
        if(allowRotate)
            this.gameObject.transform.Rotate(new Vector3(0, 0, -1*speed));
    }
}
