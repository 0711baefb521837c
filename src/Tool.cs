/*
 * Lets the player grab a tool by clicking it. While selected, its transform is assigned to the
 * camera's CameraFOV.gFOV, its velocity is zeroed every frame, and "TSPRIZ" is held at a fixed
 * rotation. Releasing the button clears gFOV. ZoneZ reads selected to decide which tools to pull
 * to its depth.
 */
using UnityEngine;

public class Tool : MonoBehaviour {
	public bool selected;
	private Camera cam;
	private Transform trp;
	private CameraFOV gfov;
	private float ta;
	private Rigidbody rb;

	void Awake() {
		rb = GetComponent<Rigidbody>();
		gfov = GameObject.Find("Main Camera").GetComponent<CameraFOV>();
	}

	void OnMouseDown() {
			// Clicks and releases made while paused are ignored, so a tool stays selected if the
			// game freezes mid-drag.
			if (Time.timeScale!=0)
			{
			selected = true;
			gfov.gFOV = transform;
			cam = GameObject.Find("Main Camera").GetComponent<Camera>();
			}
	}
	void Update() {
		if (selected) {

			if (gameObject.name == "TSPRIZ")
			transform.rotation = Quaternion.Euler(-60,170,0);
			rb.velocity = Vector3.zero;
		}
	}
	void OnMouseUp() {
		if (Time.timeScale!=0)
		{
			gfov.gFOV = null;

			ta = 0.5f;
			selected = false;
			rb.velocity = Vector3.zero;
		}
	}
	void OnMouseExit() {
			
	}
}
