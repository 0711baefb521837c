using UnityEngine;

public class Mission3 : MonoBehaviour {

	public TrLips lips;
	private MissionController miss;

	// Use this for initialization
	void Awake () {
		miss = GameObject.Find("missionController").GetComponent<MissionController>();
	}
	
	// Update is called once per frame
	void Update () {
		if (lips.b)
			if (miss.curMission==3)
				GameObject.Find("GameManager").GetComponent<GameManager>().Win();
	}
}
