/*
 * Counts collisions from objects tagged "Tool" or "org2". Once the count exceeds maxt, it sets b,
 * makes the body non-kinematic, lifts it 0.5 units and pushes it with force and torque. Missions 3
 * and 4 need 8 more hits, and Mission1 waits on b before accepting the piece.
 */
using UnityEngine;

public class TrChin : MonoBehaviour {
	public int t, maxt;
	public bool b;
	private Rigidbody rb; //position
	public float tt;

	void Update() {
		if (tt>0) {
			tt-=Time.deltaTime;
			rb.AddForce(0,200,0);
			rb.AddTorque(200,30,50);	
		}
	}
	void Awake() {
		rb = GetComponent<Rigidbody>();
	}
	void Start () {
		if (GameObject.Find ("missionController").GetComponent<MissionController> ().curMission == 3 ||
			GameObject.Find ("missionController").GetComponent<MissionController> ().curMission == 4) {
			maxt+=8;		
		}
	}

	void OnCollisionEnter(Collision col) {
		if (!b)
		if (col.gameObject.CompareTag("Tool") || col.gameObject.CompareTag("org2")) {
			t++;
			// For example, with maxt 2 the third hit frees the chin.
			if (t>maxt) {
				b = true;
				rb.isKinematic = false;
				// Any positive tt makes the next Update apply force once, and that frame's
				// deltaTime uses the tiny value up.
				tt = 0.0001f;
				rb.position = rb.position+new Vector3(0,0.5f,0);
			}
		}

	}
}
