/*
 * Enables its trigger collider only while the left mouse button is held. While the button is held,
 * it pulls any selected tool staying inside onto this zone's z coordinate, so dragged tools keep
 * this depth.
 */
using UnityEngine;

public class ZoneZ : MonoBehaviour {
	private BoxCollider bxc;
	private float t;
	private int b;
	void Awake() {
		bxc = GetComponent<BoxCollider>();
	}
	void Update() {

		if (Input.GetMouseButton(0))
			bxc.enabled = true;
			else bxc.enabled = false;
	}
	void OnTriggerStay (Collider col) {
		if (Input.GetMouseButton(0))			
		if (col.gameObject.CompareTag("Tool") || 
		    col.gameObject.CompareTag("PCHIN2") ||
		    col.gameObject.CompareTag("org2")) {
			// Each matched object must carry a Tool component, because its selected flag is read
			// here.
			if (col.gameObject.GetComponent<Tool>().selected)
			col.transform.position = new Vector3(col.transform.position.x,col.transform.position.y , transform.position.z);
		}
		
	}

}
