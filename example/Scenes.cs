// Builds the game's two scenes from the real classes, as the engine's scene loading would:
// scene 0 is the menu, scene 1 the operating room. Fields are set before the first frame.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	/// <summary>
	/// The GameObject constructor adds every new object to Engine.objects, so creating objects is
	/// all it takes to build a scene.
	/// </summary>
	public static GameObject Obj(string name, string tag = "Untagged") {
		GameObject g = new GameObject(name);
		g.tag = tag;
		return g;
	}
	/// <summary>
	/// SetParent only records the child so that Transform.FindChild can find it by name. The
	/// child's position does not follow the parent.
	/// </summary>
	static GameObject Child(string name, GameObject parent) {
		GameObject g = Obj(name);
		g.transform.SetParent(parent.transform);
		return g;
	}
	/// <summary>
	/// Starts inactive: Find skips it and Engine.Frame runs none of its behaviours until it is set
	/// active.
	/// </summary>
	static GameObject Inactive(string name) {
		GameObject g = Obj(name);
		g.SetActive(false);
		return g;
	}
	/// <summary>
	/// A tool has a Rigidbody, a Collider and a Tool behaviour. The implants reuse this with their
	/// own tag instead of "Tool".
	/// </summary>
	static GameObject Tool(string name, string tag = "Tool") {
		GameObject g = Obj(name, tag);
		g.AddComponent<Rigidbody>();
		g.AddComponent<Collider>();
		g.AddComponent<Tool>();
		return g;
	}

	public static MenuManager Menu() {
		MenuManager m = Obj("MenuManager").AddComponent<MenuManager>();
		m.maxLevel = 5;
		m.btns = new GameObject[5];
		m.lvlStars = new int[5];
		m.lvlOpen = new bool[5];
		// One sprite per star count from 0 to 3. The tests expect a level with 2 saved stars to
		// show stars[2] on its button's child "Image".
		m.stars = new Sprite[] { new Sprite(), new Sprite(), new Sprite(), new Sprite() };
		for (int i=0;i<5;i++) {
			// Each button gets an Image of its own, which the tests see tinted for locked levels,
			// and the child Image and Text looked up by name.
			m.btns[i] = Obj("btnLevel"+(i+1));
			m.btns[i].AddComponent<Image>();
			Child("Image", m.btns[i]).AddComponent<Image>();
			Child("Text", m.btns[i]).AddComponent<Text>();
		}
		// Starts active. The tests expect the menu to have hidden it by the end of the first
		// frame.
		m.loadingText = Obj("loadingText");
		Obj("btnPolicy").AddComponent<BtnUrl>();
		Obj("btnRate").AddComponent<BtnUrl>();
		// Both store buttons call OpenGameURL, and this flag is what makes the third one open the
		// developer's page instead of the listing.
		Obj("btnMoreGames").AddComponent<BtnUrl>().isMoreGames = true;
		RateAs r = Obj("rateAs").AddComponent<RateAs>();
		r.starsOn = new GameObject[5];
		r.starsOff = new GameObject[5];
		// All stars start unlit. Rating n lights starsOn[0] to starsOn[n-1] and hides the matching
		// starsOff.
		for (int i=0;i<5;i++) {
			r.starsOn[i] = Inactive("starOn"+i);
			r.starsOff[i] = Obj("starOff"+i);
		}
		return m;
	}

	public static void Game() {
		GameObject tip;
		// Index i is the tool of mission i+1, matching missionString[i]. For mission 3 the pointer
		// reads "Take the syringe" and TSPRIZ is tagged org2.
		GameObject[] tools = { Tool("TBOTTLE"), Tool("TIGLA"), Tool("TSPRIZ"), Tool("TLASER"), Tool("TSCALPELI") };
		// The syringe's needle is a collider of its own, tagged for the parts it fills.
		tip = Child("TSPRIZ tip", tools[2]);
		// Stay("lips", "TSPRIZ tip") and the breast contacts send this collider, not the syringe's
		// own.
		tip.tag = "TIGLA";
		tip.AddComponent<Collider>();
		// The "laser" object is the beam. The tests see it while the laser is held and not at all
		// after release or during a pause.
		tools[3].AddComponent<Laser>();
		Obj("laser").AddComponent<Collider>();

		MissionController mc = Obj("missionController").AddComponent<MissionController>();
		// The pointer's active state below is read from the levelCurrent preference, so that value
		// must be saved before Game is called.
		Pointer p = Obj("pointer").AddComponent<Pointer>();
		p.text = Obj("pointerText").AddComponent<TextMesh>();
		p.arrow = Obj("arrow");
		// Level 5 has no hint of its own.
		p.gameObject.SetActive(PlayerPrefs.GetInt("levelCurrent") < 5);
		mc.pp = p;
		// These arrays are indexed by mission and are filled in the loop further down.
		mc.org2 = tools;
		mc.missionString = new string[] { "Take the bottle", "Take the needle", "Take the syringe", "Take the laser", "Take the scalpel" };
		mc.missionInfo = new GameObject[5];
		mc.org1 = new GameObject[5];
		mc.mission = new GameObject[5];

		GameManager gm = Obj("GameManager").AddComponent<GameManager>();
		gm.gameTimeText = Obj("timeText").AddComponent<Text>();
		gm.bloodLevelText = Obj("bloodText").AddComponent<Text>();
		gm.bloodLevelDeltaText = Obj("deltaText").AddComponent<Text>();
		// The result and pause panels start hidden. Program reads the outcome from whichever of
		// panelWin and panelLose becomes active.
		gm.panelWin = Inactive("panelWin");
		gm.panelLose = Inactive("panelLose");
		gm.panelPause = Inactive("panelPause");
		gm.panelGame = Obj("panelGame");

		CameraFOV fov = Obj("Main Camera").AddComponent<CameraFOV>();
		fov.cam = fov.gameObject.AddComponent<Camera>();
		fov.mint = 30;
		fov.maxt = 60;
		// Zoom runs from fov 60 down to 30, and the camera moves toward posymax as it does: the
		// tests expect z 5 at fov 45, halfway along, and z 0 back at 60.
		fov.posymax = 10;
		Obj("eyeLeft");
		Obj("BaseHead").AddComponent<gHeadMover>();
		// Marked as an eye. In the tests its t stays within ±11, where the head's stays within
		// ±31.
		Obj("eyeRight").AddComponent<gHeadMover>().isEye = true;
		Obj("sndDeath").AddComponent<AudioSource>();
		Obj("breath");
		Obj("monster_near");
		// Zones with box colliders. The tests show a tool touching a zone is held at the zone's z.
		Obj("ZONEZC").AddComponent<BoxCollider>().gameObject.AddComponent<ZoneZ>();
		Obj("ZONEZS").AddComponent<BoxCollider>().gameObject.AddComponent<ZoneZ>();

		// Mission 1: the chin, its implant and the eye filled from the bottle.
		GameObject chin = Obj("PCHIN");
		// The chin stays kinematic until enough hits free it. The tests then expect isKinematic to
		// be false.
		chin.AddComponent<Rigidbody>().isKinematic = true;
		chin.AddComponent<TrChin>().maxt = 5;
		chin.AddComponent<MeshRenderer>();
		chin.AddComponent<Cuts>();
		// The chin implant, tagged so that chinPlace recognises it when it enters.
		Tool("PCHIN2", "PCHIN2");
		Mission1Bottles bottles = Obj("eyeBottle").AddComponent<Mission1Bottles>();
		// The eye's texture offset moves while it fills. The tests expect its y offset to reach 0.
		bottles.mat = new Material();
		// Mission 2: the nose, its implant and the injection.
		GameObject nose = Obj("PNOSE");
		nose.AddComponent<Rigidbody>().isKinematic = true;
		// With a maxt of 3, the fourth scalpel hit frees the nose.
		nose.AddComponent<TrNose>().maxt = 3;
		Tool("PNOSE2", "PNOSE2");
		Mission2Ukol ukol = Obj("ukol").AddComponent<Mission2Ukol>();
		// The tests expect the injection to change the scale of this object.
		ukol.Scaler = Obj("scaler");
		ukol.Spriz2 = tools[2].transform;
		// Mission 3: the lips and the eye marks.
		TrLips lips = Obj("lips").AddComponent<TrLips>();
		// The lips and both breasts share TrLips, and MissionNum tells them apart.
		lips.MissionNum = 3;
		lips.gameObject.AddComponent<BoxCollider>();
		Mission3Scalpel m3s = Obj("mission3").AddComponent<Mission3Scalpel>();
		// 22 marks and 22 cut zones, paired by index. Each cut carries its index as Number so it
		// can switch off its own line.
		m3s.EyeLines = new GameObject[22];
		m3s.EyeScalpel = new GameObject[22];
		for (int i=0;i<22;i++) {
			m3s.EyeLines[i] = Obj("eyeLine"+i);
			m3s.EyeLines[i].AddComponent<MeshRenderer>();
			m3s.EyeScalpel[i] = Obj("eyeCut"+i);
			m3s.EyeScalpel[i].AddComponent<MeshRenderer>();
			m3s.EyeScalpel[i].AddComponent<EyeCut>().Number = i;
		}
		// Mission 4: both breasts and the eye done with the laser.
		Mission4 m4 = Obj("mission4").AddComponent<Mission4>();
		m4.breastL = Obj("breastL").AddComponent<TrLips>();
		// Marks the left side. The tests expect its x scale to turn negative.
		m4.breastL.isLeftB = true;
		m4.breastR = Obj("breastR").AddComponent<TrLips>();
		m4.breastL.MissionNum = m4.breastR.MissionNum = 4;
		Mission1Bottles eyeLaser = Obj("eyeLaser").AddComponent<Mission1Bottles>();
		eyeLaser.mat = new Material();
		// Reuses the bottle mission for the laser. isFourLevel switches it to level 4's behaviour,
		// and the tests fill it in 4.1 seconds.
		eyeLaser.isFourLevel = true;

		// The part and place of mission i+1 sit at index i. Mission 4 uses only the right breast
		// as its part, and mission 5 uses the mission3 object for both.
		GameObject[] parts = { chin, nose, lips.gameObject, m4.breastR.gameObject, m3s.gameObject };
		GameObject[] places = { Obj("chinPlace"), Obj("nosePlace"), Obj("mission3Lips"), m4.gameObject, m3s.gameObject };
		places[0].AddComponent<Mission1>();
		places[1].AddComponent<Mission2>();
		places[2].AddComponent<Mission3>().lips = lips;
		for (int i=0;i<5;i++) {
			mc.missionInfo[i] = Inactive("missionInfo"+(i+1));
			mc.org1[i] = parts[i];
			mc.mission[i] = places[i];
		}
		GameObject organ = Obj("organ");
		organ.AddComponent<Rigidbody>().isKinematic = true;
		gOrgans o = organ.AddComponent<gOrgans>();
		// The tests show an "inst" contact at speed 3 frees the organ, while speed 1 does not.
		o.maxForce = 2;
		o.bloodDelta = 6;
		Obj("gMission").AddComponent<gMission>();
		// The tests expect 40 degrees about z after two 0.02-second frames.
		Obj("spinner").AddComponent<AnimRotation>();
		// The tests expect the hint to be gone one frame after a tool is clicked.
		Obj("hint").AddComponent<deleteonmouse>();
	}
}
