/*
 * Grows an object along z while an object tagged "TIGLA" stays in its trigger, and sets b once the
 * accumulated t passes maxt; Mission3 and Mission4 poll b to win. MissionNum 3 grows a small scale
 * with a 0.07 limit. MissionNum 4 grows the breast models with a limit of 3, mirrored through
 * negative scale when isLeftB is set.
 */
using UnityEngine;

public class TrLips : MonoBehaviour {
	public int MissionNum;
	public bool b;
	public float t;
	public float maxt;
	private MissionController miss;
	public bool isLeftB;

	// Use this for initialization
	void Start () {
		// At 1/20 speed, maxt 0.07 needs 1.4 seconds in the trigger; mission 4, at 1/3 speed,
		// needs 9 seconds to pass maxt 3.
		if (MissionNum==3)
				maxt = 0.07f;
		else
		maxt = 3;
		miss = GameObject.Find ("missionController").GetComponent<MissionController> ();
		// A mission 3 instance disables its collider when another mission is running, so it cannot
		// grow.
		if (miss.curMission == MissionNum)
		{
			
		} else
		if (MissionNum == 3)
			GetComponent<BoxCollider>().enabled = false;
		if (miss.curMission == 4)
		if (MissionNum == 4)
		if (!isLeftB) {
			// Applies the mission 4 starting size before any growth, using the t set on the
			// object.
			transform.localScale = new Vector3(5.363425f, 5.363425f, t+2.3f);
		} else
		{
			transform.localScale = new Vector3(-5.363425f, -5.363425f, -t-2.3f);
		}
	}
	
	void OnTriggerEnter (Collider col) {
	}
	void OnTriggerStay (Collider col) {
		if (!b)
		if (col.CompareTag ("TIGLA")) {
						if (MissionNum == 3) {
								t += Time.deltaTime/20.0f;
						} else 
						if (MissionNum == 4) t+=Time.deltaTime/3.0f;
						if (t > maxt) {
								b = true;
						}
						if (MissionNum == 3) {
								// z grows from 0.07 to about 0.14 by the time b is set.
								transform.localScale = new Vector3 (0.12f, 0.1f, t + 0.07f);
						} else
						if (MissionNum == 4) {
							if (!isLeftB) {
									transform.localScale = new Vector3 (5.363425f, 5.363425f, t + 2.3f);
							} else 
							{
								transform.localScale = new Vector3 (-5.363425f, -5.363425f, -t-2.3f);
							}
					}
				}
	}
}
