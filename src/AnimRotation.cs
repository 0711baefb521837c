/*
 * Spins the object about its local z axis at 1000 degrees per second.
 */
using UnityEngine;

public class AnimRotation : MonoBehaviour
{
    private Transform tr;
    void Awake()
    {
        tr = transform;
    }

	void Update ()
	{
	    tr.Rotate(0, 0, 1000f*Time.deltaTime);
	}
}
