/*
 * Wins mission 4 once both breast TrLips components have set b; in mission 4, Awake also shrinks
 * ZONEZC to almost zero scale.
 */
using UnityEngine;

public class Mission4 : MonoBehaviour {

	public TrLips breastL;
	public TrLips breastR;
	private MissionController miss;
	
	// Use this for initialization
	void Awake () {
		miss = GameObject.Find("missionController").GetComponent<MissionController>();
		if (miss.curMission == 4)
			GameObject.Find("ZONEZC").transform.localScale = new Vector3(0.001f,0.001f,0.001f);
	}
	
	// Update is called once per frame
	void Update () {
		// Win is called every frame after both are done, and GameManager's gameIsFinish check
		// makes the repeat calls do nothing.
		if (breastL.b)
		if (breastR.b)
		if (miss.curMission==4)
			GameObject.Find("GameManager").GetComponent<GameManager>().Win();
	}
}
