/*
 * The nose counterpart of Mission1. After the PNOSE object's TrNose sets b, the first
 * "PNOSE2"-tagged object to enter is frozen and placed at a fixed offset from BaseHead, with a
 * fixed rotation and a scale of 1.01. It wins only in mission 2, and in mission 2 Awake also
 * resizes ZONEZC.
 */
using UnityEngine;

public class Mission2 : MonoBehaviour {
	private bool b;
	private TrNose nose;
	private MissionController miss;
	// Use this for initialization
	void Awake () {
		miss = GameObject.Find("missionController").GetComponent<MissionController>();
		nose = GameObject.Find("PNOSE").GetComponent<TrNose>();
		if (miss.curMission == 2)
		GameObject.Find("ZONEZC").transform.localScale = new Vector3(3.13f,0.6f,4);
	}
	
	void OnTriggerEnter(Collider col) {
		if (nose.b)
			if (!b)
		if (col.CompareTag("PNOSE2")) {
			b = true;
			col.gameObject.GetComponent<Rigidbody>().isKinematic = true;
				
			// The offset and Euler angles place the nose relative to the head model; changing
			// either moves where the piece lands.
			col.gameObject.transform.position = GameObject.Find("BaseHead").transform.position+new Vector3(0.013f,0.68455f,9.7845f);
			col.gameObject.transform.rotation = Quaternion.Euler(-100,180,0);
			col.gameObject.transform.localScale = new Vector3(1.01f,1.01f,1.01f);
				
			if (miss.curMission==2)	GameObject.Find("GameManager").GetComponent<GameManager>().Win();
				
		}		
	}
}
