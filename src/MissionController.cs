/*
 * Reads the chosen level from the PlayerPrefs key "levelCurrent", unless debugLevel keeps the
 * value set on the object, and sets up that mission. The Pointer starts its hint at the mission's
 * org2 object, the matching missionInfo entry is shown, and that object is tagged "org2", the tag
 * TrChin, TrNose and ZoneZ react to. Other scripts read curMission to decide which mission is
 * running.
 */
using UnityEngine;

public class MissionController : MonoBehaviour {
	/// <summary>
	/// Level ids are 1-based, and the array index used is the id minus one.
	/// </summary>
	static int LVLBOTTLE = 1, LVLLASER = 2, LVLSPRIZ = 3, LVLSCALPEL = 4, LVLIGLA = 5;  
	public int curMission;
	public GameObject[] missionInfo;
	public GameObject[] org1;
	public GameObject[] org2;
	public GameObject[] mission;
	public string[] missionString;
	public Pointer pp;
	public bool debugLevel;
	// Use this for initialization
	void Start () {
		if (!debugLevel)
		curMission = PlayerPrefs.GetInt("levelCurrent");
		if (curMission==LVLBOTTLE) {
				pp.StartAnim(missionString[0],org2[0].GetComponent<Rigidbody>(),org2[0].transform.position+new Vector3(-0.2f,0,0));
		} else
		if (curMission==LVLLASER) {
				pp.StartAnim(missionString[1],org2[1].GetComponent<Rigidbody>(),org2[1].transform.position+new Vector3(-0.2f,0,0));
		} else
		if (curMission==LVLSPRIZ) {
				pp.StartAnim(missionString[2],org2[2].GetComponent<Rigidbody>(),org2[2].transform.position+new Vector3(0.2f,0,0));
		} else
		if (curMission==LVLSCALPEL) {
				pp.StartAnim(missionString[3],org2[3].GetComponent<Rigidbody>(),org2[3].transform.position+new Vector3(0.2f,0,0));
		}

		// curMission must be at least 1 and within the arrays; mission 5 gets no pointer hint
		// above, but its info and tag are still set here.
		missionInfo[curMission-1].SetActive(true);
		org2[curMission-1].tag = "org2";
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// n is a 0-based array index, unlike curMission, and this also activates mission[n] and tags
	/// org1[n] as "org1".
	/// </summary>
	public void StartPointerNew(int n) {
		pp.gameObject.SetActive(true);
		mission[n].SetActive(true);
		missionInfo[n].SetActive(true);
		org1[n].tag="org1";
		org2[n].tag = "org2";
		pp.StartAnim(missionString[n],org2[n].GetComponent<Rigidbody>(),org2[n].transform.position);
	}
}
