/*
 * Checks the menu, the five missions and the buttons by building each scene with Scenes, running
 * frames through Engine.Frame and acting as the player with Program's helpers (Run, Click, Hits,
 * Stay, Enter). It then asserts on component fields, PlayerPrefs and printed output. All engine
 * state is static, so the constructor resets it before every test, and a test that changes level
 * partway calls Engine.Unload itself. Level and Menu build a scene and run its first frame.
 * Seconds ticks the game's counters, and Out captures what an action prints.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program;

// The engine stand-in is static, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every one. It clears the
	/// scene, the saved values, a time scale that Win leaves at 0, the held button and the URL
	/// inputs.
	/// </summary>
	public GameTests() {
		Engine.Unload();
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.mouseButtons[0] = false;
		GBNHZinit.policyUrl = "";
		Application.companyName = "FensaZo";
		Application.bundleIdentifier = "com.fensazo.surgery";
	}

	static T Get<T>(string name) where T : Component { return G(name).GetComponent<T>(); }
	/// <summary>
	/// levelCurrent is saved first because Scenes.Game reads it while building. The one frame runs
	/// Awake, Start and a first Update.
	/// </summary>
	static GameManager Level(int n) {
		PlayerPrefs.SetInt("levelCurrent", n);
		Scenes.Game();
		Engine.Frame(0.02f);
		return Get<GameManager>("GameManager");
	}
	static MenuManager Menu() {
		MenuManager m = Scenes.Menu();
		Engine.Frame(0.02f);
		return m;
	}
	// Frames just over a second long: each is one tick of the blood and time counters.
	static void Seconds(int n) { for (int i=0;i<n;i++) Engine.Frame(1.001f); }
	/// <summary>
	/// The console is restored in finally even if the action throws. The result is everything the
	/// action printed.
	/// </summary>
	static string Out(Action a) {
		TextWriter old = Console.Out;
		StringWriter w = new StringWriter();
		Console.SetOut(w);
		try { a(); } finally { Console.SetOut(old); }
		return w.ToString();
	}

	[Fact]
	public void MenuOpensLevelOneAndLoadsAnOpenLevel() {
		MenuManager m = Menu();
		Assert.False(m.loadingText.activeSelf);
		Assert.Equal(new[] { true, false, false, false, false }, m.lvlOpen);
		// Level 2 is locked, and its button is expected to be tinted with a red of 0.25.
		Assert.Equal(0.25f, m.btns[1].GetComponent<Image>().color.r);
		m.LoadGame(1);
		Assert.Equal(1, PlayerPrefs.GetInt("levelCurrent"));
		Assert.Equal(1, Application.loadedLevel);
		// LoadGame goes through Application.LoadLevel, which unloads the menu, so no objects are
		// left.
		Assert.Empty(Engine.objects);
	}

	[Fact]
	public void MenuShowsSavedStarsAndIgnoresLockedLevels() {
		// Stars are saved per level under a 1-based key, so lvlStar2 belongs to the second button,
		// btns[1].
		PlayerPrefs.SetInt("lvlStar1", 2);
		PlayerPrefs.SetInt("lvlStar2", 3);
		MenuManager m = Menu();
		Assert.Same(m.stars[2], m.btns[0].transform.FindChild("Image").GetComponent<Image>().sprite);
		Assert.Same(m.stars[3], m.btns[1].transform.FindChild("Image").GetComponent<Image>().sprite);
		// Level 3 is locked, so LoadGame must neither switch scene nor save levelCurrent.
		Application.loadedLevel = 0;
		m.LoadGame(3);
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(PlayerPrefs.HasKey("levelCurrent"));
	}

	[Fact]
	public void MissionStartPointsAtItsToolAndThePointerBobsThenHides() {
		Level(3);
		MissionController mc = Get<MissionController>("missionController");
		Assert.Equal("Take the syringe", Get<TextMesh>("pointerText").text);
		// At the start, the pointer is placed at x 0.2 beside its tool.
		Assert.Equal(0.2f, mc.pp.transform.position.x);
		Assert.True(mc.missionInfo[2].activeSelf);
		Assert.Equal("org2", G("TSPRIZ").tag);
		float y = G("arrow").transform.position.y;
		Run(0.5f, null);
		Assert.NotEqual(y, G("arrow").transform.position.y);
		// Moving the tool away is expected to hide the pointer between 0.2 and 0.6 seconds later.
		G("TSPRIZ").transform.position = new Vector3(1,1,0);
		Run(0.2f, null);
		Assert.True(mc.pp.gameObject.activeSelf);
		Run(0.4f, null);
		Assert.False(mc.pp.gameObject.activeSelf);
	}

	[Fact]
	public void StartPointerNewAndDebugLevelChooseTheMission() {
		Level(3);
		MissionController mc = Get<MissionController>("missionController");
		// Both are switched off first, so the assertions prove that StartPointerNew turns them
		// back on and retags mission 1's part and tool.
		mc.mission[0].SetActive(false);
		mc.pp.gameObject.SetActive(false);
		mc.StartPointerNew(0);
		Assert.True(mc.pp.gameObject.activeSelf && mc.mission[0].activeSelf && mc.missionInfo[0].activeSelf);
		Assert.Equal("org1", G("PCHIN").tag);
		Assert.Equal("org2", G("TBOTTLE").tag);
		Assert.Equal("Take the bottle", Get<TextMesh>("pointerText").text);
		Engine.Unload();
		Scenes.Game();
		// Set before the first frame, debugLevel makes curMission choose mission 2, even though
		// levelCurrent is still 3 from the earlier Level call.
		Get<MissionController>("missionController").debugLevel = true;
		Get<MissionController>("missionController").curMission = 2;
		Engine.Frame(0.02f);
		Assert.Equal("Take the needle", Get<TextMesh>("pointerText").text);
	}

	[Fact]
	public void GameDrainsBloodCountsTimeAndWinsOnce() {
		GameManager gm = null;
		// "startgame" is printed during the scene's first frame, which is why the whole Level call
		// is captured.
		Assert.Contains("startgame", Out(() => gm = Level(1)));
		Seconds(1);
		// Blood starts at 3000 and one tick takes 2 away.
		Assert.Equal("2998ml", gm.bloodLevelText.text);
		Assert.Equal("Time: 00:01", gm.gameTimeText.text);
		gm.Win();
		// Winning with 2998 blood saves 1 star and adds a 0-star entry for level 2, which opens it
		// in the menu.
		Assert.Equal(1, PlayerPrefs.GetInt("lvlStar1"));
		Assert.True(PlayerPrefs.HasKey("lvlStar2") && PlayerPrefs.GetInt("lvlStar2") == 0);
		Assert.True(gm.panelWin.activeSelf);
		Assert.Equal(0, Time.timeScale);
		// The game is already finished, so Lose must not show its panel.
		gm.Lose();
		Assert.False(gm.panelLose.activeSelf);
		gm.LoadMenu();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void BloodDropsAQuarterOfTheDeltaAndTimeShowsMinutes() {
		GameManager gm = Level(1);
		gm.ChangeBloodLevelDelta(-7);
		Assert.Equal("-3", gm.bloodLevelDeltaText.text);
		// 124 seconds plus one tick is 125, shown as 02:05.
		gm.gameTime = 124;
		Seconds(1);
		Assert.Equal("3000ml", gm.bloodLevelText.text);
		Assert.Equal("Time: 02:05", gm.gameTimeText.text);
	}

	[Fact]
	public void TheMissionsTimeLimitOrNoBloodLoses() {
		GameManager gm = Level(2);
		// Level 2's limit: at 60 seconds the game goes on, and the tick to 61 loses.
		gm.gameTime = 59;
		Seconds(1);
		Assert.False(gm.gameIsFinish);
		Seconds(1);
		Assert.True(gm.panelLose.activeSelf);
		Assert.True(Get<AudioSource>("sndDeath").isPlaying);
		Assert.Null(G("breath"));
		// Once the game is lost, further ticks no longer count time.
		Seconds(3);
		Assert.Equal(61, gm.gameTime);
		// Switching level inside one test needs the same reset the constructor does, since losing
		// leaves time stopped.
		Engine.Unload();
		Time.timeScale = 1;
		gm = Level(1);
		// 2 blood drains to exactly 0 in one tick, which loses.
		gm.bloodLevel = 2;
		Seconds(1);
		Assert.Equal(0, gm.bloodLevel);
		Assert.True(gm.panelLose.activeSelf);
	}

	[Fact]
	public void WinSavesStarsByTheBloodLeft() {
		PlayerPrefs.SetInt("lvlStar4", 2);
		GameManager gm = Level(3);
		// The last, worse win keeps the 3 stars, and level 4's stars stay.
		int[] blood = { 2200, 2201, 3501, 4251, 2200 };
		for (int i=0;i<5;i++) {
			// Win acts only once per game, so the flag is cleared before each try. Blood 2200
			// gives 0 stars and 2201 gives 1, then 3501 gives 2 and 4251 gives 3.
			gm.gameIsFinish = false;
			gm.bloodLevel = blood[i];
			gm.Win();
			Assert.Equal(Math.Min(i, 3), PlayerPrefs.GetInt("lvlStar3"));
		}
		Assert.Equal(2, PlayerPrefs.GetInt("lvlStar4"));
	}

	[Fact]
	public void PauseFreezesAndRestartReloadsTheLevel() {
		GameManager gm = Level(1);
		// While paused, three ticks change neither time nor blood, and after unpausing the next
		// tick counts.
		gm.SetPause(true);
		Seconds(3);
		Assert.Equal(0, gm.gameTime);
		Assert.Equal(3000, gm.bloodLevel);
		gm.SetPause(false);
		Seconds(1);
		Assert.Equal(1, gm.gameTime);
		// Restart is expected to restore the time scale and reload the current scene, which
		// unloads it.
		Application.loadedLevel = 1;
		Time.timeScale = 0;
		gm.Restart();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, Application.loadedLevel);
		Assert.Empty(Engine.objects);
	}

	[Fact]
	public void MissionOneChinComesOffAndTheImplantWins() {
		GameManager gm = Level(1);
		Run(2.1f, () => Stay("eyeBottle", "TBOTTLE"));
		Assert.True(Get<Mission1Bottles>("eyeBottle").EyeIsOk);
		// The fill is checked to 4 decimal places.
		Assert.Equal(0, Get<Mission1Bottles>("eyeBottle").mat.mainTextureOffset.y, 4);
		Hits(6, "PCHIN", "TSCALPELI");
		Assert.True(Get<TrChin>("PCHIN").b);
		Assert.False(Get<Rigidbody>("PCHIN").isKinematic);
		// The implant starts away from the origin, and entering its place snaps it to (0,0,0).
		G("PCHIN2").transform.position = new Vector3(5,5,5);
		Enter("chinPlace", "PCHIN2");
		Assert.Equal(0, G("PCHIN2").transform.position.magnitude);
		Assert.True(gm.panelWin.activeSelf);
	}

	[Fact]
	public void ChinNeedsMoreThanMaxtToolHitsAndWinsOnlyInMissionOne() {
		GameManager gm = Level(1);
		// While the chin is still attached, its place takes no implant and no win follows.
		Enter("chinPlace", "PCHIN2");
		Assert.False(gm.gameIsFinish || Get<Rigidbody>("PCHIN2").isKinematic);
		Engine.Unload();
		gm = Level(3);
		// In level 3, hits from the implant, which is not tagged Tool, do not count. The 14th
		// scalpel hit frees the chin.
		Hits(20, "PCHIN", "PNOSE2");
		Hits(13, "PCHIN", "TSCALPELI");
		Assert.False(Get<TrChin>("PCHIN").b);
		Hits(1, "PCHIN", "TSCALPELI");
		Assert.True(Get<TrChin>("PCHIN").b);
		Enter("chinPlace", "PCHIN2");
		// The implant is fixed in place, but only mission 1 wins by it.
		Assert.True(Get<Rigidbody>("PCHIN2").isKinematic);
		Assert.False(gm.gameIsFinish);
	}

	[Fact]
	public void MissionTwoNoseComesOffTheImplantWinsAndTheNeedleInjects() {
		GameManager gm = Level(2);
		float s = G("scaler").transform.localScale.x;
		Run(2.1f, () => Stay("ukol", "TIGLA"));
		Assert.True(Get<Mission2Ukol>("ukol").EyeIsOk);
		Assert.NotEqual(s, G("scaler").transform.localScale.x);
		Hits(3, "PNOSE", "TSCALPELI");
		Assert.False(Get<TrNose>("PNOSE").b);
		Hits(1, "PNOSE", "TSCALPELI");
		Enter("nosePlace", "PNOSE2");
		// Both sides pass through eulerAngles, which wraps -100 to 260, so the nose is expected at
		// (260, 180, 0).
		Assert.Equal(Quaternion.Euler(-100,180,0).eulerAngles, G("PNOSE2").transform.rotation.eulerAngles);
		Assert.True(gm.panelWin.activeSelf);
	}

	[Fact]
	public void MissionThreeLipsFillInAboutOnePointFourSeconds() {
		GameManager gm = Level(3);
		// The lips fill between 1.3 and 1.6 seconds of contact.
		Run(1.3f, () => Stay("lips", "TSPRIZ tip"));
		Assert.False(gm.gameIsFinish);
		Run(0.3f, () => Stay("lips", "TSPRIZ tip"));
		Assert.True(gm.panelWin.activeSelf);
	}

	[Fact]
	public void EyeMarksNeedOverHalfASecondCountOnceAndTwentyTwoWin() {
		GameManager gm = Level(3);
		Mission3Scalpel m3 = Get<Mission3Scalpel>("mission3");
		// Stay runs no frame, so time on a mark builds up by count: 24 contacts at the last
		// frame's 0.02 seconds make 0.48 seconds and fall short, while 26 make 0.52 and are
		// enough.
		for (int i=0;i<24;i++) Stay("eyeCut0", "TSCALPELI");
		Assert.Equal(0, m3.iEyeIsOk);
		// A mark that is already cut is counted once, and its line is hidden.
		for (int i=0;i<10;i++) Stay("eyeCut0", "TSCALPELI");
		Assert.Equal(1, m3.iEyeIsOk);
		Assert.False(m3.EyeLines[0].GetComponent<MeshRenderer>().enabled);
		for (int c=1;c<21;c++)
			for (int i=0;i<26;i++) Stay("eyeCut"+c, "TSCALPELI");
		// The win is only checked during a frame, and 21 marks are not enough.
		Engine.Frame(0.02f);
		Assert.False(gm.gameIsFinish);
		for (int i=0;i<26;i++) Stay("eyeCut21", "TSCALPELI");
		Engine.Frame(0.02f);
		Assert.True(gm.panelWin.activeSelf);
	}

	[Fact]
	public void MissionFourWinsWithBothSidesAndTheLaserFinishes() {
		GameManager gm = Level(4);
		// While the laser is held, the beam is active.
		Click("TLASER");
		Assert.True(G("laser").activeSelf);
		Run(4.1f, () => Stay("eyeLaser", "TLASER"));
		Assert.True(Get<Mission1Bottles>("eyeLaser").EyeIsOk);
		// After release the beam is no longer found.
		Release("TLASER");
		Assert.Null(G("laser"));
		// After 8.8 seconds both sides are filled but the game has not been won, and half a second
		// more wins it.
		Run(8.8f, () => { Stay("breastL", "TSPRIZ tip"); Stay("breastR", "TSPRIZ tip"); });
		Assert.False(gm.gameIsFinish);
		Assert.True(G("breastL").transform.localScale.x < 0);
		Run(0.5f, () => { Stay("breastL", "TSPRIZ tip"); Stay("breastR", "TSPRIZ tip"); });
		Assert.True(gm.panelWin.activeSelf);
	}

	[Fact]
	public void OneBreastAloneDoesNotWinAndTheBeamStaysOffWhilePaused() {
		GameManager gm = Level(4);
		// One filled side, shown by b, is not enough to win.
		Run(10, () => Stay("breastR", "TSPRIZ tip"));
		Assert.True(Get<TrLips>("breastR").b);
		Assert.False(gm.gameIsFinish);
		// During a pause, a click on the laser shows no beam.
		gm.SetPause(true);
		Click("TLASER");
		Assert.Null(G("laser"));
	}

	[Fact]
	public void ToolsAreHeldAtTheZonesDepthAndCutTheChin() {
		Level(1);
		// Selecting a tool makes it the camera's gFOV, stops its motion and sets its rotation to
		// Euler(-60,170,0), which wraps to (300,170,0).
		Click("TSPRIZ");
		Get<Rigidbody>("TSPRIZ").velocity = new Vector3(3,0,0);
		G("ZONEZC").transform.position = new Vector3(0,0,7);
		Engine.Frame(0.02f);
		Assert.Same(G("TSPRIZ").transform, Get<CameraFOV>("Main Camera").gFOV);
		Assert.Equal(0, Get<Rigidbody>("TSPRIZ").velocity.magnitude);
		Assert.Equal(Quaternion.Euler(-60,170,0).eulerAngles, G("TSPRIZ").transform.rotation.eulerAngles);
		// The zone collider is on while a tool is held, and contact with the zone pins the tool at
		// z 7.
		Assert.True(Get<BoxCollider>("ZONEZC").enabled);
		Stay("ZONEZC", "TSPRIZ");
		Assert.Equal(7, G("TSPRIZ").transform.position.z);
		Release("TSPRIZ");
		Engine.Frame(0.02f);
		// Release deselects the tool and switches the zone off again.
		Assert.False(Get<Tool>("TSPRIZ").selected || Get<BoxCollider>("ZONEZC").enabled);
		// A hit from the bottle hides the chin's renderer, and one from the scalpel shows it
		// again.
		Hits(1, "PCHIN", "TBOTTLE");
		Assert.False(Get<MeshRenderer>("PCHIN").enabled);
		Hits(1, "PCHIN", "TSCALPELI");
		Assert.True(Get<MeshRenderer>("PCHIN").enabled);
		// This part is made after the first frame and needs only a collider to be sent. Two tool
		// contacts raise gMission's time to 4, and contact with an org1-tagged part resets it to
		// 0.
		Scenes.Obj("part", "org1").AddComponent<Collider>();
		Stay("gMission", "TBOTTLE");
		Stay("gMission", "TBOTTLE");
		Assert.Equal(4, Get<gMission>("gMission").time);
		Stay("gMission", "part");
		Assert.Equal(0, Get<gMission>("gMission").time);
		// Tools cannot be picked up during a pause.
		Get<GameManager>("GameManager").SetPause(true);
		Click("TIGLA");
		Assert.False(Get<Tool>("TIGLA").selected);
	}

	[Fact]
	public void OrgansComeFreeOnceFromAFastInstrument() {
		GameManager gm = Level(1);
		// Only "inst"-tagged contacts count. Speed 1 does not free the organ, nor does TIGLA at
		// speed 5, which is tagged Tool.
		GameObject inst = Scenes.Obj("inst", "inst");
		inst.AddComponent<Collider>();
		inst.AddComponent<Rigidbody>().velocity = new Vector3(1,0,0);
		Get<Rigidbody>("TIGLA").velocity = new Vector3(5,0,0);
		Hits(1, "organ", "inst");
		Hits(1, "organ", "TIGLA");
		Assert.True(Get<Rigidbody>("organ").isKinematic);
		// Two hits at speed 3 free the organ and leave the blood delta at 16.
		inst.GetComponent<Rigidbody>().velocity = new Vector3(3,0,0);
		Hits(2, "organ", "inst");
		Assert.False(Get<Rigidbody>("organ").isKinematic);
		Assert.Equal(16, gm.bloodLevelDelta);
	}

	[Fact]
	public void CameraZoomStaysWithinLimitsAndMovesTheCamera() {
		Level(1);
		CameraFOV fov = Get<CameraFOV>("Main Camera");
		// 20 frames take the field of view from 60 to 45, 0.75 a frame, with the camera's z at 5.
		fov.SetOn(-1);
		for (int i=0;i<20;i++) Engine.Frame(0.02f);
		Assert.Equal(45, fov.cam.fieldOfView);
		Assert.Equal(5, fov.cam.transform.position.z, 4);
		// 30 more frames would reach 22.5, but the zoom stops at the limit of 30.
		for (int i=0;i<30;i++) Engine.Frame(0.02f);
		Assert.Equal(30, fov.cam.fieldOfView);
		// Zooming out returns to 60 with z back at 0.
		fov.SetOn(1);
		for (int i=0;i<50;i++) Engine.Frame(0.02f);
		Assert.Equal(60, fov.cam.fieldOfView);
		Assert.Equal(0, fov.cam.transform.position.z, 4);
	}

	[Fact]
	public void PolicyButtonOpensTheSdksUrlOrTheCompanysPage() {
		Menu();
		BtnUrl b = Get<BtnUrl>("btnPolicy");
		// With no policy URL from the ad SDK, the company's own page is opened.
		Assert.Contains("fensazo/single-post", Out(b.OpenPolicy));
		GBNHZinit.policyUrl = "https://policy.example/p";
		Assert.Contains("OpenURL https://policy.example/p", Out(b.OpenPolicy));
		// A short SDK value gives way to the company page for a company the button knows, and is
		// opened as given for any other company.
		GBNHZinit.policyUrl = "short";
		Application.companyName = "Dalbe Vex";
		Assert.Contains("dalbevex/single-post", Out(b.OpenPolicy));
		Application.companyName = "Nobody";
		Assert.Equal("OpenURL short", Out(b.OpenPolicy).Trim());
	}

	[Fact]
	public void StoreButtonsOpenTheListingOrTheDevelopersPage() {
		Menu();
		// The rate button opens the listing named by the bundle id, and the more-games button
		// opens the developer page.
		Assert.Contains("market://details?id=com.fensazo.surgery", Out(Get<BtnUrl>("btnRate").OpenGameURL));
		Assert.Contains("developer?id=FensaZo", Out(Get<BtnUrl>("btnMoreGames").OpenGameURL));
		// A different company name picks a different store. For an unknown one, the more-games
		// button opens nothing.
		Application.companyName = "ValnoNix";
		Assert.Contains("amazon.com/gp/mas/dl/android?p=com.fensazo.surgery", Out(Get<BtnUrl>("btnRate").OpenGameURL));
		Application.companyName = "Nobody";
		Assert.Equal("", Out(Get<BtnUrl>("btnMoreGames").OpenGameURL));
	}

	[Fact]
	public void RatingLightsStarsAndMailsOrOpensTheStore() {
		Application.companyName = "FENSAZO";
		Menu();
		RateAs r = Get<RateAs>("rateAs");
		// A rating of 3 opens an email, and 5 opens the store listing.
		Assert.Contains("mailto:contact06@mail.example?subject=", Out(() => r.RateAsButton(3)));
		Assert.True(r.starsOn[2].activeSelf && !r.starsOn[3].activeSelf && r.starsOff[3].activeSelf);
		Assert.Contains("market://details?id=com.fensazo.surgery", Out(() => r.RateAsButton(5)));
		// Deactivating the rating panel resets its stars through OnDisable.
		r.gameObject.SetActive(false);
		Assert.False(r.starsOn[0].activeSelf);
		Assert.True(r.starsOff[0].activeSelf);
	}

	[Fact]
	public void IdleEffectsSpinWanderHideAndLog() {
		Level(1);
		Scenes.Obj("eyeRay").AddComponent<EyeRay>();
		Transform still = Scenes.Obj("still").AddComponent<AnimHead>().transform;
		// x 640 of the 1280-pixel width is viewport 0.5, which is printed as "C0.5".
		Input.mousePosition = new Vector3(640,0,0);
		Assert.Contains("C0.5", Out(() => Engine.Frame(0.02f)));
		// The spinner has had two frames, the scene's first and this one.
		Assert.Equal(40, G("spinner").transform.rotation.eulerAngles.z, 2);
		// Across 1000 frames, the head's wander stays within ±31 and the eye's within ±11.
		for (int i=0;i<1000;i++) {
			Engine.Frame(0.02f);
			Assert.InRange(Get<gHeadMover>("BaseHead").t, -31, 31);
			Assert.InRange(Get<gHeadMover>("eyeRight").t, -11, 11);
		}
		Assert.Equal(327, G("BaseHead").transform.rotation.eulerAngles.x, 2);
		// AnimHead leaves a fresh object's rotation at zero.
		Assert.Equal(0, still.rotation.eulerAngles.magnitude);
		// A click brings the hint up, and it is gone after the next frame.
		Click("TIGLA");
		Assert.True(G("hint").activeSelf);
		Engine.Frame(0.02f);
		Assert.Null(G("hint"));
	}
}
