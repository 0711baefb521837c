/*
 * Finishes the chin step. Once the PCHIN object's TrChin has set b, the first object tagged
 * "PCHIN2" to enter this trigger is frozen and snapped to BaseHead's position and rotation at unit
 * scale. This happens once per instance, and it wins only when the current mission is 1.
 */
using UnityEngine;

public class Mission1 : MonoBehaviour {
	private bool b;
	private TrChin tch;
	private MissionController miss;
	// Use this for initialization
	void Awake () {
		miss = GameObject.Find("missionController").GetComponent<MissionController>();
		tch = GameObject.Find("PCHIN").GetComponent<TrChin>();
	}

	void OnTriggerEnter(Collider col) {
		if (tch.b)
			if (!b)
		if (col.CompareTag("PCHIN2")) {
			b = true;
			// Kinematic, so physics no longer moves the piece away from its snapped pose.
			col.gameObject.GetComponent<Rigidbody>().isKinematic = true;
				
			col.gameObject.transform.position = GameObject.Find("BaseHead").transform.position;
			col.gameObject.transform.rotation = GameObject.Find("BaseHead").transform.rotation;
			col.gameObject.transform.localScale = Vector3.one;
				
			if (miss.curMission==1)	GameObject.Find("GameManager").GetComponent<GameManager>().Win();
				
		}		
	}
}
