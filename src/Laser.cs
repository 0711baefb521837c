/*
 * While the mouse button is held on this object's collider, the object named "laser" is active;
 * releasing the button hides it again, and presses made while paused are ignored.
 */
using UnityEngine;

public class Laser : MonoBehaviour {

	private Rigidbody rb;
	private GameObject g;
	// Use this for initialization
	void Awake() {
		rb = GameObject.Find("TLASER").GetComponent<Rigidbody>();
		g = GameObject.Find("laser");
		g.SetActive(false);
	}
	void OnMouseDown() {
		if (Time.timeScale!=0)
		g.SetActive(true);
	}
	void OnMouseUp() {
		g.SetActive(false);
	}
}
