/*
 * Runs one level's play session. Awake picks the objective intro for the active game-mode flag.
 * Start resets the per-level counters and fills every label from LanguageManager. Update then
 * counts down the clock each frame, refreshes the HUD and checks that mode's lose, continue and
 * finish rules, freezing play through Time.timeScale and saving through GameManager. Every method
 * reads and writes state through the static _manager instance, so Awake must claim it before
 * anything else runs. The rest of the class handles spawning the vessel and ball, pause and
 * resume, coin-bought continues, power-up buttons, level reload, map navigation and a tweet that
 * pays a coin reward.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GamePlayStatus : MonoBehaviour
{

	// Fields
	public Text TutorialTryagainText;
	public Text sharetwittertext;
	public GameObject twitterbutton;
	/// <summary>
	/// Holds the message TwitterShare builds in English, Spanish or Italian before it is escaped
	/// into the share link.
	/// </summary>
	private string twittertext;
	/// <summary>
	/// Remaining no-more-balls continues for this level. Start sets it to 3, and each time the
	/// balls panel opens in RescueFriends, FreeFriend or FindExit it drops by one. Once it is below
	/// 1, running out of balls opens the level-failed panel instead. Update appends the value to
	/// the no-more-balls label.
	/// </summary>
	public int adscounterballs;
	/// <summary>
	/// Time counterpart of adscounterballs. Start sets it to 3, each no-more-time panel shown by a
	/// clock expiry in RescueFriends, FreeFriend or FindExit spends one, and at 0 an expiry fails
	/// the level. Update shows it in the no-more-time label.
	/// </summary>
	public int adscountertime;
	public Text NoMoreVideosText;
	public GameObject NoMorevideos;
	/// <summary>
	/// Result of the last search for an object tagged Ball in CheckForLostBall. A null or destroyed
	/// value there triggers a respawn.
	/// </summary>
	public Object checklostball;
	public ParticleSystem hearts;
	public GameObject PanelTransition;
	public Animator paneltransi;
	/// <summary>
	/// Mode flags. Awake tests the intro modes in a fixed order and acts on the first one set.
	/// Update runs a separate block of win and lose rules for the tutorial, RescueFriends,
	/// FreeFriend, FindExit and TakeShipHome flags.
	/// </summary>
	public bool GameModeTutorialLevel1;
	public bool GameModeRescueFriends;
	public bool GameModeFindExit;
	public bool GameModeFreeFriend;
	public bool GameModeCatchFriends;
	public bool GameModeTakeShipHome;
	public bool GameModeDestroyAllScenery;
	public bool GameModeDestroyAllEnemys;
	public bool GameModeSurvive;
	public bool GameModeDestroyBoss;
	public GameObject Exit;
	/// <summary>
	/// Finish trigger for the FindExit and TakeShipHome blocks of Update. Start clears it, and a
	/// finish whose score misses the first star clears it again so that failure branch runs once
	/// per arrival.
	/// </summary>
	public bool ExitFinded;
	/// <summary>
	/// One-shot guard for the finish outcome. Start arms it, and the win branch (or, in some modes,
	/// the score-failure branch) disarms it so panels, highscores and saves are not repeated every
	/// frame after the level ends.
	/// </summary>
	public bool wincondition;
	/// <summary>
	/// Base address of the tweet intent page. TwitterShare appends the query string to it.
	/// </summary>
	private const string Address = "http://twitter.com/intent/tweet";
	/// <summary>
	/// The single live instance. Every method, including the static SpawnBall and SpawnBallMulti,
	/// works through this reference, so it must be set by Awake or by the Manager getter before
	/// they run.
	/// </summary>
	private static GamePlayStatus _manager;
	public int Currentlevel;
	/// <summary>
	/// Balls the player has left. The HUD shows it, a value of 0 or less triggers the out-of-balls
	/// rules, Nomorelivesaction adds 2, and a finish below the first star removes 1 once when
	/// Livescount allows it.
	/// </summary>
	public int PlayerInitBalls;
	/// <summary>
	/// Score thresholds for one, two and three stars. The in-game star icons compare them with the
	/// live score, while FinalScoreStar compares them with Finalscore, which includes the time
	/// bonus. Reaching Staronescore is also the minimum for a finish to count as a win.
	/// </summary>
	public int Staronescore;
	public int Startwoscore;
	public int Startreescore;
	/// <summary>
	/// FriendsRescued and FriendsLost count progress. FriendsToRescued and FriendsToLost are the
	/// targets: a finish needs Rescued &gt;= ToRescue with Lost &lt;= ToLost, while Lost &gt;=
	/// ToLost fails the level.
	/// </summary>
	public int FriendsRescued;
	public int FriendsToRescued;
	public int FriendsLost;
	public int FriendsToLost;
	/// <summary>
	/// Clockset is the level's starting time in seconds. Start copies it into Clock, which Update
	/// lowers by scaled frame time, so Clock stands still whenever timeScale is 0.
	/// </summary>
	public float Clockset;
	public float Clock;
	/// <summary>
	/// Running points during play. Finalscore is score plus ten points per whole second left,
	/// recomputed by FinalScoreStar. Currenthighscore is the copy of Finalscore that Highscores
	/// compares with the stored record.
	/// </summary>
	public int score;
	public int Finalscore;
	public int Currenthighscore;
	/// <summary>
	/// Guard so the one-ball penalty on a below-first-star finish is taken at most once. Awake
	/// clears it when an objective intro plays, and the penalty branch sets it.
	/// </summary>
	public bool Livescount;
	public GameObject goal;
	public GameObject Starone;
	public GameObject Startwo;
	public GameObject Starthree;
	/// <summary>
	/// Star count from 1 to 3 written by FinalScoreStar and read by Highscores. FinalScoreStar
	/// never lowers it, so it keeps its previous value when Finalscore is below Staronescore.
	/// </summary>
	public int Currentstars;
	public GameObject Staronefullingame;
	public GameObject Startwofullingame;
	public GameObject Startreefullingame;
	/// <summary>
	/// Both trophy counters are only zeroed in Start. Treasure progress is recorded by
	/// TreasureFound into GameManager instead.
	/// </summary>
	public int Currenttrophie;
	public int FinalTrophie;
	public GameObject Gamegui;
	public GameObject Levelfailedgui;
	public GameObject Nomoreballspanel;
	public GameObject Nomoretimepanel;
	public GameObject Nomorecoinspanels;
	public GameObject Objectivos;
	public Animator ObjectivosAnimator;
	public GameObject Levelcomplete;
	public Animator LevelcompleteAnimator;
	public GameObject ParacaidasActivePanel;
	public Animator ParacaidasActivePanelAnimator;
	public GameObject SalvavidasActivePanel;
	public Animator SalvavidasActivePanelAnimator;
	public GameObject SuperPiskelActivePanel;
	public Animator SuperPiskelActivePanelAnimator;
	public GameObject DolphinNetActivePanel;
	public Animator DolphinNetActivePanelAnimator;
	public GameObject FireBallActivePanel;
	public Animator FireBallActivePanelAnimator;
	public GameObject MultiBallActivePanel;
	public Animator MultiBallActivePanelAnimator;
	public GameObject BigBallActivePanel;
	public Animator BigBallActivePanelAnimator;
	public GameObject FastBallActivePanel;
	public Animator FastBallActivePanelAnimator;
	public GameObject SlowBallActivePanel;
	public Animator SlowBallActivePanelAnimator;
	public GameObject SmallBallActivePanel;
	public Animator SmallBallActivePanelAnimator;
	public GameObject HoldBallActivePanel;
	public Animator HoldBallActivePanelAnimator;
	public GameObject ShootingBallActivePanel;
	public Animator ShootingBallActivePanelAnimator;
	public GameObject LargeBoatActivePanel;
	public Animator LargeBoatActivePanelAnimator;
	public GameObject SmallBoatActivePanel;
	public Animator SmallBoatActivePanelAnimator;
	public GameObject FastBoatActivePanel;
	public Animator FastBoatActivePanelAnimator;
	public GameObject SlowBoatActivePanel;
	public Animator SlowBoatActivePanelAnimator;
	public GameObject ShieldBoatActivePanel;
	public Animator ShieldBoatActivePanelAnimator;
	public GameObject MoreEnergyBoatActivePanel;
	public Animator MoreEnergyBoatActivePanelAnimator;
	public GameObject MoreTimeBoatActivePanel;
	public Animator MoreTimeBoatActivePanelAnimator;
	public GameObject TimeStopBoatActivePanel;
	public Animator TimeStopBoatActivePanelAnimator;
	public GameObject DestroyAllSceneryActivePanel;
	public Animator DestroyAllSceneryActivePanelAnimator;
	public GameObject DestroyAllEnemysActivePanel;
	public Animator DestroyAllEnemysActivePanelAnimator;
	public GameObject ExtraBallActivePanel;
	public Animator ExtraBallActivePanelAnimator;
	public GameObject LoseBallActivePanel;
	public Animator LoseBallActivePanelAnimator;
	public GameObject LessTimeActivePanel;
	public Animator LessTimeActivePanelAnimator;
	public Text PlayerLivesOnPlay;
	public Text PlayerScoreOnPlay;
	public Text FriendsCounterOnPlay;
	public Text FriendsCounterLostOnPlay;
	public Text CoinsCounterOnPlay;
	public Text FriendsToRescueOnLevelLoad;
	public Text TimeOnLevelLoad;
	public Text TextFinalScore;
	public Text Timer;
	public Text ShowHighScoreLevel;
	public Text WinPanelTotalCoins;
	public Text IngameObjectivesExitLevelMission;
	public Text IngameObjectivesLevelMission;
	public Text IngameObjectivesResuceFriends;
	public Text IngameObjectivesTime;
	public Text IngameObjectivesSelectItemSlot1;
	public Text IngameObjectivesSelectItemSlot2;
	public Text IngameObjectivesSelectItemSlot3;
	public Text IngameLosePanelLoseText;
	public Text IngameLosePanelLoseText2;
	public Text IngamePausePanelPauseText;
	public Text IngamePausePanelNomoreBallsText;
	public Text IngamePausePanelNomoreBallsFREE;
	public Text IngamePausePanelNomoreBallsFREEButton;
	public Text IngamePanelNoMoreTImeText;
	public Text IngamePanelNoMoreTimeFREE;
	public Text IngamePanelNoMoreTimeFREEButton;
	public Text IngamePanelNoMoreCoinsText;
	public Text IngamePanelNoMoreCoinsFREECOINS;
	public Text IngamePanelNoMoreCoinsFREECOINSFREEBUTTON;
	public Text IngamePowerUpParachuteText;
	public Text IngamePowerUpSuperPixkelText;
	public Text IngamePowerULifeSaveText;
	public Text IngamePowerUFireBallText;
	public Text IngamePowerUpSmallBallText;
	public Text IngamePowerUpMultiBallText;
	public Text IngamePowerUpDolphinNetText;
	public Text IngamePowerUpFastBallText;
	public Text IngamePowerUpSlowBallText;
	public Text IngamePowerUpBigBallText;
	public Text IngamePowerUpHoldBallText;
	public Text IngamePowerUpShootingBallText;
	public Text IngamePowerUpFastBoatText;
	public Text IngamePowerUpSlowSHIPText;
	public Text IngamePowerUpBigShipText;
	public Text IngamePowerUpSmallShipText;
	public Text IngamePowerUpMoreEnergyText;
	public Text IngamePowerUpMoreTimeText;
	public Text IngamePowerUpTimeStopText;
	public Text IngamePowerUpLessTimeText;
	public Text IngamePowerUpLoseBallText;
	public Text IngamePowerUpExtraBallText;
	public Text IngamePowerUpShieldText;
	public Text IngamePowerUpDestroyAllSceneryText;
	public Text IngamePowerUpDestroyAllEnemysText;
	public Text TutorialIngameObjetivesPanelLevelMission;
	public Text TutorialIngameObjetivesPanelRescue;
	public Text TutorialIngameObjetivesPanelTime;
	public Text TutorialIngameObjetivesPanelSlot1;
	public Text TutorialIngameObjetivesPanelSlot2;
	public Text TutorialIngameObjetivesPanelSlot3;
	public Text TutorialIngameStep1;
	public Text TutorialIngameStep2;
	public Text TutorialIngameStep10;
	public Text TutorialIngameStep11;
	public Text TutorialIngameStep12;
	public Text TutorialIngameStep13;
	public Text TutorialIngameStep14item;
	public Text TutorialIngameStep15item;
	public Text TutorialIngameStep16item;
	public Text TutorialIngameStep17item;
	public Text TutorialIngameStep18item;
	public Text IngameObjetiveFindExit;
	public Text IngameObjetiveFindExitTime;
	public Text IngameObjectiveSurvive;
	public Text IngameObjectiveSurviveTimeText;
	public Text IngameObjectiveTakeShipToExit;
	public Text IngameObjectiveDestroyBoss;
	public Text IngameObjectiveDestroyBossTimeText;
	public Text IngameObjectiveDestroyAllEnemys;
	public Text IngameObjectiveDestroyAllEnemysTimeText;
	public Text IngameObjectiveDestroyAllScenery;
	public Text IngameObjectiveDestroyAllSceneryTimeText;
	public Text IngameObjectiveCatchFriends;
	public Text IngameObjectiveCatchFriendsLost;
	public Text IngameObjectiveRescueFriendsLost;
	public Text IngameWinPanelMultuplyCoinsText;
	/// <summary>
	/// One-shot flags for the out-of-balls, time-out and friends-lost panels. Start arms all three,
	/// and opening a panel disarms its flag so it is not reopened every frame. Nomorelivesaction
	/// and Nomoretimeaction re-arm Loseballs and Losetime after a continue is bought.
	/// </summary>
	public bool Loseballs;
	public bool Losetime;
	public bool Losefriends;
	public GameObject PauseMenuPanel;
	public GameObject WinMenuPanel;
	public bool Playstate;
	private static string _score;
	public bool Issaving;
	/// <summary>
	/// Set by PauseGame and cleared by UnpauseGame. Nothing else here reads it.
	/// </summary>
	public bool IsPaused;
	/// <summary>
	/// Fetched from PauseMenuPanel in Start and disabled there, so the pause panel does not animate
	/// until PauseGame enables it.
	/// </summary>
	public Animator Animpausepanel;
	public Button Pause;
	/// <summary>
	/// Prefabs. SpawnPlayerandBall instantiates one of the four vessel prefabs according to
	/// GameManager's selection, plus Ballinstance for the ball.
	/// </summary>
	public GameObject Ballinstance;
	public GameObject PlayerInstanceBalsa;
	public GameObject PlayerInstanceBallena;
	public GameObject PlayerInstanceBarca;
	public GameObject PlayerInstanceGaleonPirata;
	/// <summary>
	/// The most recently spawned vessel and ball. SpawnBall needs Playertemp to place a new ball,
	/// and CheckForLostBall waits until Playertemp exists.
	/// </summary>
	public GameObject Playertemp;
	public GameObject Balltemp;
	/// <summary>
	/// While true, and while both temp objects exist, Update pins Balltemp above the vessel's x
	/// position. Each spawn method in this class sets it to true, and Nomorelivesaction clears it
	/// just before calling SpawnBall.
	/// </summary>
	public bool Isplaying;
	/// <summary>
	/// Scene object found by name in Start. ReloadLevel, LoadMapState and LoadMapStateStoreTutorial
	/// call its GameStatesControl, so it must be present in every level scene.
	/// </summary>
	private GameObject _gamestates;
	private GameObject _options;
	/// <summary>
	/// Storeactive and StoreDeactive each declare a local variable with this name and do not touch
	/// this field.
	/// </summary>
	public GameObject _store;
	/// <summary>
	/// Tutorial overlays. TutorialSavePixkel activates TutorialStep11 and TutorialTakePixkelHome
	/// activates TutorialStep12.
	/// </summary>
	public GameObject TutorialStep11;
	public GameObject TutorialStep12;
	public GameObject TutorialStep13;

	/// <summary>
	/// Cleared in Start and read only by TreasureFound at a win.
	/// </summary>
	public bool treasurefound;

	public bool superpixkelpower;

	/// <summary>
	/// Result panels switched by TreasureFound when the level's treasure is recorded for the first
	/// time.
	/// </summary>
	public GameObject treasurefounded;

	public GameObject treasurenotfounded;

	// Properties
	public static GamePlayStatus Manager
	{
		// Lazy access for other scripts. It returns the stored instance, or searches the scene
		// once when accessed before Awake has run. It can still return null if no GamePlayStatus
		// exists.
		get
		{
			if (_manager == null)
			{
				_manager = FindObjectOfType<GamePlayStatus>();
			}
			return _manager;
		}
	}

	// Methods
	private void Awake()
	{
		// The first instance claims the static reference, and later duplicates destroy their own
		// GameObject. Destroy only takes effect at the end of the frame, so the rest of Awake
		// still runs, always acting on _manager rather than on the duplicate.
		if (_manager == null)
		{
			_manager = this;
		}
		else if (this != _manager)
		{
			Destroy(base.gameObject);
		}


		// With lives left, the intro is played for the first set flag in the order RescueFriends,
		// FindExit, TakeShipHome, CatchFriends, Survive, DestroyAllScenery, DestroyAllEnemys,
		// DestroyBoss. Each branch freezes time, clears Livescount and zeroes
		// GameManager.FinalScore, then returns.
		if (GameManager.Manager.PlayerCurrentLives > 0)
		{
			if (_manager.GameModeRescueFriends)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveRescueFriends");
				// Freezing here keeps Clock, physics and CheckForLostBall's scaled waits still
				// while the objective panel is on screen. Play resumes when SetTimetrue or
				// UnpauseGame sets the scale back to 1.
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeFindExit)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveFindExit");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeTakeShipHome)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveTakeShipToExit");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeCatchFriends)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveCatchFriends");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeSurvive)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveSurvive");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeDestroyAllScenery)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveDestroyAllScenery");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeDestroyAllEnemys)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveDestroyAllEnemys");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			if (_manager.GameModeDestroyBoss)
			{
				_manager.Objectivos.SetActive(true);
				_manager.ObjectivosAnimator.Play("ObjectiveDestroyBoss");
				SetTimefalse();
				_manager.Livescount = false;
				GameManager.Manager.FinalScore = 0;
				return;
			}
			// The tutorial and FreeFriend flags have no branch above, so with only those set,
			// Awake ends here without freezing time or showing objectives.
			return;
		}
		// With zero or negative lives, the objectives panel is hidden and the whole game is frozen
		// before play can begin.
		if (GameManager.Manager.PlayerCurrentLives < 1)
		{
			_manager.Objectivos.SetActive(false);
			Time.timeScale = 0f;
		}
	}

	private void Start()
	{
		// The lost-ball watcher starts first and loops for as long as this component is enabled.
		// It does nothing until a vessel exists and balls remain.
		StartCoroutine(CheckForLostBall());
		// The share button is shown at the start of each level. TwitterShare hides it after one
		// use, and the tutorial win hides it too.
		_manager.twitterbutton.SetActive(true);
		wincondition = true;
		ExitFinded = false;
		// Looked up by name because it lives outside this prefab. The navigation methods depend on
		// it.
		_gamestates = GameObject.Find("GameStatesManager");
		// Each level grants three continue offers for balls and three for time. See the rules in
		// Update.
		_manager.adscounterballs = 3;
		_manager.adscountertime = 3;
		// Resets the countdown. For example, with Clockset 90 the clock starts at 90 and reaches 0
		// after 90 unpaused seconds.
		_manager.Clock = Clockset;
		_manager.score = 0;
		_manager.Finalscore = 0;
		_manager.Currenthighscore = 0;
		_manager.Currenttrophie = 0;
		_manager.FinalTrophie = 0;
		// GameManager.Coins is the per-level coin count shown on the HUD and win panel, so it
		// restarts at 0 here while Totalcoins is left unchanged.
		GameManager.Manager.Coins = 0;
		_manager.treasurefound = false;
		// The pause animator is taken from PauseMenuPanel and disabled. It stays off until
		// PauseGame enables it, so the panel stays out of view during play.
		_manager.Animpausepanel = _manager.PauseMenuPanel.GetComponent<Animator>();
		_manager.Animpausepanel.enabled = false;
		_manager.FriendsRescued = 0;
		_manager.FriendsLost = 0;
		// Arm the one-shot lose flags so each failure path can fire once.
		_manager.Loseballs = true;
		_manager.Losetime = true;
		_manager.Losefriends = true;

		// Localization pass. Each label gets the LanguageManager entry whose key matches the field
		// name, with a count or number appended where needed. The guard tests the label's current
		// string, so every Text reference must still be assigned in the Inspector.
		if (_manager.IngameObjectivesLevelMission.text != null)
			_manager.IngameObjectivesLevelMission.text = LanguageManager.GetText("IngameObjectivesLevelMission") + Currentlevel.ToString();
		if (_manager.IngameObjectivesExitLevelMission.text != null)
			_manager.IngameObjectivesExitLevelMission.text = LanguageManager.GetText("IngameObjectivesExitLevelMission") + Currentlevel.ToString();
		if (_manager.IngameObjectivesResuceFriends.text != null)
			_manager.IngameObjectivesResuceFriends.text = LanguageManager.GetText("IngameObjectivesResuceFriends") + FriendsToRescued.ToString();
		if (_manager.IngameObjectivesTime.text != null)
			_manager.IngameObjectivesTime.text = LanguageManager.GetText("IngameObjectivesTime") + Clockset.ToString();
		if (_manager.IngameObjectivesSelectItemSlot1.text != null)
			_manager.IngameObjectivesSelectItemSlot1.text = LanguageManager.GetText("IngameObjectivesSelectItemSlot1");
		if (_manager.IngameObjectivesSelectItemSlot2.text != null)
			_manager.IngameObjectivesSelectItemSlot2.text = LanguageManager.GetText("IngameObjectivesSelectItemSlot2");
		if (_manager.IngameObjectivesSelectItemSlot3.text != null)
			_manager.IngameObjectivesSelectItemSlot3.text = LanguageManager.GetText("IngameObjectivesSelectItemSlot3");
		if (_manager.IngameLosePanelLoseText.text != null)
			_manager.IngameLosePanelLoseText.text = LanguageManager.GetText("IngameLosePanelLoseText");
		// The RescueFriends lose message joins the first-star score with the number of friends
		// required between two localized fragments, at font size 40.
		if (_manager.GameModeRescueFriends && _manager.IngameLosePanelLoseText2.text != null)
		{
			_manager.IngameLosePanelLoseText2.fontSize = 40;
			_manager.IngameLosePanelLoseText2.text = _manager.Staronescore + LanguageManager.GetText("IngameLosePanelLoseText2") + _manager.FriendsToRescued + LanguageManager.GetText("IngameLosePanelLoseText3");
		}
		// The FindExit lose message uses only the first-star score and a different localized
		// fragment.
		if (_manager.GameModeFindExit && _manager.IngameLosePanelLoseText2.text != null)
		{
			_manager.IngameLosePanelLoseText2.fontSize = 40;
			_manager.IngameLosePanelLoseText2.text = _manager.Staronescore + LanguageManager.GetText("IngameLosePanelLoseText4");
		}
		if (_manager.IngamePausePanelPauseText.text != null)
			_manager.IngamePausePanelPauseText.text = LanguageManager.GetText("IngamePausePanelPauseText");
		if (_manager.IngamePausePanelNomoreBallsFREE.text != null)
			_manager.IngamePausePanelNomoreBallsFREE.text = LanguageManager.GetText("IngamePausePanelNomoreBallsFREE");
		// Button captions are forced to font size 50 before their text is set.
		if (_manager.IngamePausePanelNomoreBallsFREEButton.text != null)
		{
			_manager.IngamePausePanelNomoreBallsFREEButton.fontSize = 50;
			_manager.IngamePausePanelNomoreBallsFREEButton.text = LanguageManager.GetText("IngamePausePanelNomoreBallsFREEButton");
		}
		if (_manager.IngamePanelNoMoreTimeFREE.text != null)
			_manager.IngamePanelNoMoreTimeFREE.text = LanguageManager.GetText("IngamePanelNoMoreTimeFREE");
		if (_manager.IngamePanelNoMoreTimeFREEButton.text != null)
		{
			_manager.IngamePanelNoMoreTimeFREEButton.fontSize = 50;
			_manager.IngamePanelNoMoreTimeFREEButton.text = LanguageManager.GetText("IngamePanelNoMoreTimeFREEButton");
		}
		if (_manager.IngamePanelNoMoreCoinsText.text != null)
			_manager.IngamePanelNoMoreCoinsText.text = LanguageManager.GetText("IngamePanelNoMoreCoinsText");
		if (_manager.IngamePanelNoMoreCoinsFREECOINS.text != null)
			_manager.IngamePanelNoMoreCoinsFREECOINS.text = LanguageManager.GetText("IngamePanelNoMoreCoinsFREECOINS");
		if (_manager.IngamePanelNoMoreCoinsFREECOINSFREEBUTTON.text != null)
		{
			_manager.IngamePanelNoMoreCoinsFREECOINSFREEBUTTON.fontSize = 50;
			_manager.IngamePanelNoMoreCoinsFREECOINSFREEBUTTON.text = LanguageManager.GetText("IngamePanelNoMoreCoinsFREECOINSFREEBUTTON");
		}
		if (_manager.IngamePowerUpParachuteText.text != null)
			_manager.IngamePowerUpParachuteText.text = LanguageManager.GetText("IngamePowerUpParachuteText");
		if (_manager.IngamePowerUpSuperPixkelText.text != null)
			_manager.IngamePowerUpSuperPixkelText.text = LanguageManager.GetText("IngamePowerUpSuperPixkelText");
		if (_manager.IngamePowerULifeSaveText.text != null)
			_manager.IngamePowerULifeSaveText.text = LanguageManager.GetText("IngamePowerULifeSaveText");
		if (_manager.IngamePowerUFireBallText.text != null)
			_manager.IngamePowerUFireBallText.text = LanguageManager.GetText("IngamePowerUFireBallText");
		if (_manager.IngamePowerUpSmallBallText.text != null)
			_manager.IngamePowerUpSmallBallText.text = LanguageManager.GetText("IngamePowerUpSmallBallText");
		if (_manager.IngamePowerUpMultiBallText.text != null)
			_manager.IngamePowerUpMultiBallText.text = LanguageManager.GetText("IngamePowerUpMultiBallText");
		if (_manager.IngamePowerUpDolphinNetText.text != null)
			_manager.IngamePowerUpDolphinNetText.text = LanguageManager.GetText("IngamePowerUpDolphinNetText");
		if (_manager.IngamePowerUpFastBallText.text != null)
			_manager.IngamePowerUpFastBallText.text = LanguageManager.GetText("IngamePowerUpFastBallText");
		if (_manager.IngamePowerUpSlowBallText.text != null)
			_manager.IngamePowerUpSlowBallText.text = LanguageManager.GetText("IngamePowerUpSlowBallText");
		if (_manager.IngamePowerUpBigBallText.text != null)
			_manager.IngamePowerUpBigBallText.text = LanguageManager.GetText("IngamePowerUpBigBallText");
		if (_manager.IngamePowerUpHoldBallText.text != null)
			_manager.IngamePowerUpHoldBallText.text = LanguageManager.GetText("IngamePowerUpHoldBallText");
		if (_manager.IngamePowerUpShootingBallText.text != null)
			_manager.IngamePowerUpShootingBallText.text = LanguageManager.GetText("IngamePowerUpShootingBallText");
		if (_manager.IngamePowerUpFastBoatText.text != null)
			_manager.IngamePowerUpFastBoatText.text = LanguageManager.GetText("IngamePowerUpFastBoatText");
		if (_manager.IngamePowerUpSlowSHIPText.text != null)
			_manager.IngamePowerUpSlowSHIPText.text = LanguageManager.GetText("IngamePowerUpSlowSHIPText");
		if (_manager.IngamePowerUpBigShipText.text != null)
			_manager.IngamePowerUpBigShipText.text = LanguageManager.GetText("IngamePowerUpBigShipText");
		if (_manager.IngamePowerUpSmallShipText.text != null)
			_manager.IngamePowerUpSmallShipText.text = LanguageManager.GetText("IngamePowerUpSmallShipText");
		if (_manager.IngamePowerUpMoreEnergyText.text != null)
			_manager.IngamePowerUpMoreEnergyText.text = LanguageManager.GetText("IngamePowerUpMoreEnergyText");
		if (_manager.IngamePowerUpMoreTimeText.text != null)
			_manager.IngamePowerUpMoreTimeText.text = LanguageManager.GetText("IngamePowerUpMoreTimeText");
		if (_manager.IngamePowerUpTimeStopText.text != null)
			_manager.IngamePowerUpTimeStopText.text = LanguageManager.GetText("IngamePowerUpTimeStopText");
		if (_manager.IngamePowerUpLessTimeText.text != null)
			_manager.IngamePowerUpLessTimeText.text = LanguageManager.GetText("IngamePowerUpLessTimeText");
		if (_manager.IngamePowerUpLoseBallText.text != null)
			_manager.IngamePowerUpLoseBallText.text = LanguageManager.GetText("IngamePowerUpLoseBallText");
		if (_manager.IngamePowerUpExtraBallText.text != null)
			_manager.IngamePowerUpExtraBallText.text = LanguageManager.GetText("IngamePowerUpExtraBallText");
		if (_manager.IngamePowerUpShieldText.text != null)
			_manager.IngamePowerUpShieldText.text = LanguageManager.GetText("IngamePowerUpShieldText");
		if (_manager.IngamePowerUpDestroyAllSceneryText.text != null)
			_manager.IngamePowerUpDestroyAllSceneryText.text = LanguageManager.GetText("IngamePowerUpDestroyAllSceneryText");
		if (_manager.IngamePowerUpDestroyAllEnemysText.text != null)
			_manager.IngamePowerUpDestroyAllEnemysText.text = LanguageManager.GetText("IngamePowerUpDestroyAllEnemysText");
		if (_manager.TutorialIngameObjetivesPanelLevelMission.text != null)
			_manager.TutorialIngameObjetivesPanelLevelMission.text = LanguageManager.GetText("TutorialIngameObjetivesPanelLevelMission");
		if (_manager.TutorialIngameObjetivesPanelRescue.text != null)
			_manager.TutorialIngameObjetivesPanelRescue.text = LanguageManager.GetText("TutorialIngameObjetivesPanelRescue");
		if (_manager.TutorialIngameObjetivesPanelTime.text != null)
			_manager.TutorialIngameObjetivesPanelTime.text = LanguageManager.GetText("TutorialIngameObjetivesPanelTime");
		if (_manager.TutorialIngameObjetivesPanelSlot1.text != null)
			_manager.TutorialIngameObjetivesPanelSlot1.text = LanguageManager.GetText("TutorialIngameObjetivesPanelSlot1");
		if (_manager.TutorialIngameObjetivesPanelSlot2.text != null)
			_manager.TutorialIngameObjetivesPanelSlot2.text = LanguageManager.GetText("TutorialIngameObjetivesPanelSlot2");
		if (_manager.TutorialIngameObjetivesPanelSlot3.text != null)
			_manager.TutorialIngameObjetivesPanelSlot3.text = LanguageManager.GetText("TutorialIngameObjetivesPanelSlot3");
		if (_manager.TutorialIngameStep1.text != null)
			_manager.TutorialIngameStep1.text = LanguageManager.GetText("TutorialIngameStep1");
		if (_manager.TutorialIngameStep2.text != null)
			_manager.TutorialIngameStep2.text = LanguageManager.GetText("TutorialIngameStep2");
		if (_manager.TutorialIngameStep10.text != null)
			_manager.TutorialIngameStep10.text = LanguageManager.GetText("TutorialIngameStep10");
		if (_manager.TutorialIngameStep11.text != null)
			_manager.TutorialIngameStep11.text = LanguageManager.GetText("TutorialIngameStep11");
		if (_manager.TutorialIngameStep12.text != null)
			_manager.TutorialIngameStep12.text = LanguageManager.GetText("TutorialIngameStep12");
		if (_manager.TutorialIngameStep13.text != null)
			_manager.TutorialIngameStep13.text = LanguageManager.GetText("TutorialIngameStep13");
		if (_manager.TutorialIngameStep14item.text != null)
			_manager.TutorialIngameStep14item.text = LanguageManager.GetText("TutorialIngameStep14item");
		if (_manager.TutorialIngameStep15item.text != null)
			_manager.TutorialIngameStep15item.text = LanguageManager.GetText("TutorialIngameStep15item");
		if (_manager.TutorialIngameStep16item.text != null)
			_manager.TutorialIngameStep16item.text = LanguageManager.GetText("TutorialIngameStep16item");
		if (_manager.TutorialIngameStep17item.text != null)
			_manager.TutorialIngameStep17item.text = LanguageManager.GetText("TutorialIngameStep17item");
		if (_manager.TutorialIngameStep18item.text != null)
			_manager.TutorialIngameStep18item.text = LanguageManager.GetText("TutorialIngameStep18item");
		if (_manager.IngameObjetiveFindExit.text != null)
			_manager.IngameObjetiveFindExit.text = LanguageManager.GetText("IngameObjetiveFindExit");
		if (_manager.IngameObjetiveFindExitTime.text != null)
			_manager.IngameObjetiveFindExitTime.text = ":" + _manager.Clockset.ToString();
		// The assignments from here on write through the instance's own fields instead of
		// _manager. For the surviving singleton both refer to the same object.
		if (_manager.FriendsToRescueOnLevelLoad.text != null)
			FriendsToRescueOnLevelLoad.text = LanguageManager.GetText("FriendsToRescueOnLevelLoad") + FriendsToRescued.ToString();
		if (_manager.TimeOnLevelLoad.text != null)
			TimeOnLevelLoad.text = LanguageManager.GetText("TimeOnLevelLoad") + Clockset.ToString();
		if (_manager.IngameObjetiveFindExit.text != null)
			IngameObjetiveFindExit.text = LanguageManager.GetText("IngameObjetiveFindExit");
		// The exit time label ends up as the localized prefix plus Clockset, replacing the ":" +
		// Clockset value written a few lines above.
		if (_manager.IngameObjetiveFindExitTime.text != null)
			IngameObjetiveFindExitTime.text = LanguageManager.GetText("IngameObjetiveFindExitTime") + Clockset.ToString();
		if (_manager.IngameObjectiveSurvive.text != null)
			IngameObjectiveSurvive.text = LanguageManager.GetText("IngameObjectiveSurvive");
		if (_manager.IngameObjectiveSurviveTimeText.text != null)
			IngameObjectiveSurviveTimeText.text = LanguageManager.GetText("IngameObjectiveSurviveTimeText") + Clockset.ToString();
		if (_manager.IngameObjectiveTakeShipToExit.text != null)
			IngameObjectiveTakeShipToExit.text = LanguageManager.GetText("IngameObjectiveTakeShipToExit");
		if (_manager.IngameObjectiveDestroyBoss.text != null)
			IngameObjectiveDestroyBoss.text = LanguageManager.GetText("IngameObjectiveDestroyBoss");
		if (_manager.IngameObjectiveDestroyBossTimeText.text != null)
			IngameObjectiveDestroyBossTimeText.text = LanguageManager.GetText("IngameObjectiveDestroyBossTimeText") + Clockset.ToString();
		if (_manager.IngameObjectiveDestroyAllEnemys.text != null)
			IngameObjectiveDestroyAllEnemys.text = LanguageManager.GetText("IngameObjectiveDestroyAllEnemys");
		if (_manager.IngameObjectiveDestroyAllEnemysTimeText.text != null)
			IngameObjectiveDestroyAllEnemysTimeText.text = LanguageManager.GetText("IngameObjectiveDestroyAllEnemysTimeText") + Clockset.ToString();
		if (_manager.IngameObjectiveDestroyAllScenery.text != null)
			IngameObjectiveDestroyAllScenery.text = LanguageManager.GetText("IngameObjectiveDestroyAllScenery");
		if (_manager.IngameObjectiveDestroyAllSceneryTimeText.text != null)
			IngameObjectiveDestroyAllSceneryTimeText.text = LanguageManager.GetText("IngameObjectiveDestroyAllSceneryTimeText") + Clockset.ToString();
		// CatchFriends uses the same targets as rescue modes: friends needed after the first label
		// and friends allowed to be lost after the second.
		if (_manager.IngameObjectiveCatchFriends.text != null)
			IngameObjectiveCatchFriends.text = LanguageManager.GetText("IngameObjectiveCatchFriends") + FriendsToRescued.ToString();
		if (_manager.IngameObjectiveCatchFriendsLost.text != null)
			IngameObjectiveCatchFriendsLost.text = LanguageManager.GetText("IngameObjectiveCatchFriendsLost") + FriendsToLost.ToString();
		if (_manager.IngameObjectiveRescueFriendsLost.text != null)
			IngameObjectiveRescueFriendsLost.text = LanguageManager.GetText("IngameObjectiveRescueFriendsLost") + FriendsToLost.ToString();
		if (_manager.NoMoreVideosText.text != null)
			NoMoreVideosText.text = LanguageManager.GetText("NoMoreVideosText");
		// Caption for the share button whose action is TwitterShare.
		if (_manager.sharetwittertext.text != null)
			sharetwittertext.text = LanguageManager.GetText("sharetwittertext");
		if (_manager.IngameWinPanelMultuplyCoinsText.text != null)
			IngameWinPanelMultuplyCoinsText.text = LanguageManager.GetText("IngameWinPanelMultuplyCoinsText");
	}

	/// <summary>
	/// Per-frame driver. It advances the clock and redraws the HUD first, then runs the rule block
	/// for each active mode flag, then keeps a held ball on the vessel. Because a frozen timeScale
	/// stops only the clock, the checks below keep running every frame even after a panel has
	/// opened.
	/// </summary>
	private void Update()
	{
		// Holding A hides the system cursor and holding B shows it again. The check repeats every
		// frame while either key is held.
		if (Input.GetKey(KeyCode.A))
		{
			Cursor.visible = false;
		}
		if (Input.GetKey(KeyCode.B))
		{
			Cursor.visible = true;
		}

		// Scaled frame time makes the countdown stop during any freeze. The value is not clamped,
		// so it can drop slightly below 0 on the frame that expires. At 60 frames per second,
		// about 60 frames remove one second.
		_manager.Clock -= 1f * Time.deltaTime;

		// Rebuilt every frame so the label always shows the current number of remaining ball
		// continues.
		if (_manager.IngamePausePanelNomoreBallsText.text != null)
		{
			_manager.IngamePausePanelNomoreBallsText.fontSize = 35;
			_manager.IngamePausePanelNomoreBallsText.text = LanguageManager.GetText("IngamePausePanelNomoreBallsText") + _manager.adscounterballs;
		}

		if (_manager.IngamePanelNoMoreTImeText.text != null)
		{
			_manager.IngamePanelNoMoreTImeText.fontSize = 35;
			_manager.IngamePanelNoMoreTImeText.text = LanguageManager.GetText("IngamePanelNoMoreTImeText") + _manager.adscountertime;
		}

		if (_manager.TextFinalScore.text != null)
		{
			// A fixed English label followed by the value FinalScoreStar last computed.
			_manager.TextFinalScore.text = "Final Score:" + Manager.Finalscore;
		}
		if (_manager.Timer.text != null)
			_manager.Timer.text = ":" + ((int)_manager.Clock);
		if (_manager.FriendsCounterLostOnPlay.text != null)
			_manager.FriendsCounterLostOnPlay.text = _manager.FriendsLost.ToString();
		if (_manager.PlayerLivesOnPlay.text != null)
			_manager.PlayerLivesOnPlay.text = _manager.PlayerInitBalls.ToString();
		if (_manager.PlayerScoreOnPlay.text != null)
			_manager.PlayerScoreOnPlay.text = _manager.score.ToString();
		if (_manager.FriendsCounterOnPlay.text != null)
			_manager.FriendsCounterOnPlay.text = _manager.FriendsRescued.ToString();
		if (_manager.CoinsCounterOnPlay.text != null)
			_manager.CoinsCounterOnPlay.text = GameManager.Manager.Coins.ToString();
		if (_manager.WinPanelTotalCoins.text != null)
			_manager.WinPanelTotalCoins.text = GameManager.Manager.Coins.ToString();
		if (_manager.ShowHighScoreLevel.text != null)
		{
			_manager.ShowHighScoreLevel.fontSize = 35;
			// Reads the stored record for this level. Currentlevel must be a valid index into
			// GameManager.HighScoreLevel.
			_manager.ShowHighScoreLevel.text = LanguageManager.GetText("ShowHighScoreLevel") + GameManager.Manager.HighScoreLevel[_manager.Currentlevel];
		}
		// Tutorial
		if (_manager.GameModeTutorialLevel1)
		{
			if (_manager.TutorialTryagainText.text != null)
				_manager.TutorialTryagainText.text = LanguageManager.GetText("TutorialTryagainText");

			if ((_manager.FriendsLost >= _manager.FriendsToLost) && Losefriends)
			{
				_manager.Levelfailedgui.SetActive(true);
				_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelInTuto1");
				_manager.SetTimefalse();
				_manager.Losefriends = false;
				GameManager.Manager.Save();
			}
			// Time is frozen on every frame while the clock is at or below 0. Only the panel and
			// save are gated by Losetime.
			if (_manager.Clock <= 0f)
			{
				_manager.SetTimefalse();
				if (Losetime)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelInTuto1");
					_manager.SetTimefalse();
					_manager.Losefriends = false;
					_manager.Losetime = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.PlayerInitBalls <= 0)
			{
				_manager.SetTimefalse();
				if (_manager.Loseballs)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelInTuto1");
					_manager.SetTimefalse();
					_manager.Losefriends = false;
					_manager.Loseballs = false;
					GameManager.Manager.Save();
				}
			}
			// The in-game star icons follow the raw score only, and only ever switch on. With
			// thresholds 100, 200 and 300, a score of 250 lights the first two icons.
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			// Finish test: enough friends rescued without exceeding the loss limit. FinalScoreStar
			// runs on every frame this holds, while wincondition lets the outcome below happen
			// only once.
			if ((_manager.FriendsRescued >= _manager.FriendsToRescued) && (_manager.FriendsLost <= _manager.FriendsToLost))
			{
				_manager.FinalScoreStar();
				// Meeting the objective with a Finalscore under Staronescore still counts as a
				// failure and opens the lose panel.
				if ((_manager.Finalscore < _manager.Staronescore) && _manager.wincondition)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelInTuto1");
					_manager.SetTimefalse();
					_manager.wincondition = false;
					GameManager.Manager.Save();
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= _manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.twitterbutton.SetActive(false);
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					GameManager.Manager.Save();
					// Development builds log the persistent data folder where the save is written.
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// RescueFriends
		if (_manager.GameModeRescueFriends)
		{
			if ((_manager.FriendsLost >= _manager.FriendsToLost) && Losefriends)
			{
				_manager.Levelfailedgui.SetActive(true);
				_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
				_manager.SetTimefalse();
				_manager.Losefriends = false;
				GameManager.Manager.Save();
			}
			if (_manager.Clock <= 0f)
			{
				_manager.SetTimefalse();
				// Setting Losetime to false inside this branch prevents the failure branch below
				// from also running in the same frame. For example, with adscountertime 1 the
				// panel opens and the counter drops to 0. Once a purchase resets the clock and
				// re-arms Losetime, the next expiry goes straight to the level-failed panel.
				if ((_manager.adscountertime > 0) && Losetime)
				{
					_manager.Nomoretimepanel.SetActive(true);
					_manager.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelin");
					_manager.SetTimefalse();
					_manager.Losetime = false;
					_manager.adscountertime -= 1;
				}
				if ((_manager.adscountertime < 1) && Losetime)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.Losetime = false;
					GameManager.Manager.Save();
				}
			}
			// Same pattern for balls. Time is already frozen just above, so the continue branch
			// does not freeze it again.
			if (_manager.PlayerInitBalls <= 0)
			{
				_manager.SetTimefalse();
				if ((_manager.adscounterballs > 0) && _manager.Loseballs)
				{
					_manager.Nomoreballspanel.SetActive(true);
					_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelin");
					_manager.Loseballs = false;
					_manager.adscounterballs -= 1;
				}
				if ((_manager.adscounterballs < 1) && _manager.Loseballs)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.Loseballs = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			if ((_manager.FriendsRescued >= _manager.FriendsToRescued) && (_manager.FriendsLost <= _manager.FriendsToLost))
			{
				_manager.FinalScoreStar();
				if ((_manager.Finalscore < _manager.Staronescore) && _manager.wincondition)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.wincondition = false;
					GameManager.Manager.Save();
					// A score failure costs one ball, once per level through Livescount, and only
					// when 10 or fewer balls remain. For example, 4 balls become 3. The second
					// Save stores the changed count.
					if ((!_manager.Livescount) && (_manager.PlayerInitBalls <= 10))
					{
						_manager.PlayerInitBalls -= 1;
						_manager.Livescount = true;
					}
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= _manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					// Highscores and TreasureFound update GameManager before the Save call, so the
					// new record, stars and trophy go into the same save.
					_manager.Highscores();
					_manager.TreasureFound();
					GameManager.Manager.Save();
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// FreeFriend
		if (_manager.GameModeFreeFriend)
		{
			if ((_manager.FriendsLost >= _manager.FriendsToLost) && Losefriends)
			{
				_manager.Levelfailedgui.SetActive(true);
				_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
				_manager.SetTimefalse();
				_manager.Losefriends = false;
				GameManager.Manager.Save();
			}
			if (_manager.Clock <= 0f)
			{
				_manager.SetTimefalse();
				if ((_manager.adscountertime > 0) && Losetime)
				{
					_manager.Nomoretimepanel.SetActive(true);
					_manager.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelin");
					_manager.SetTimefalse();
					_manager.Losetime = false;
					_manager.adscountertime -= 1;
				}
				if ((_manager.adscountertime < 1) && Losetime)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.Losetime = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.PlayerInitBalls <= 0)
			{
				_manager.SetTimefalse();
				if ((_manager.adscounterballs > 0) && _manager.Loseballs)
				{
					_manager.Nomoreballspanel.SetActive(true);
					_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelin");
					_manager.Loseballs = false;
					_manager.adscounterballs -= 1;
				}
				if ((_manager.adscounterballs < 1) && _manager.Loseballs)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.Loseballs = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			if ((_manager.FriendsRescued >= _manager.FriendsToRescued) && (_manager.FriendsLost <= _manager.FriendsToLost))
			{
				_manager.FinalScoreStar();
				if ((_manager.Finalscore < _manager.Staronescore) && _manager.wincondition)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					_manager.wincondition = false;
					GameManager.Manager.Save();
					if ((!_manager.Livescount) && (_manager.PlayerInitBalls <= 10))
					{
						_manager.PlayerInitBalls -= 1;
						_manager.Livescount = true;
					}
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= Manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					_manager.Highscores();
					_manager.TreasureFound();
					GameManager.Manager.Save();
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// A second FreeFriend pass in which running out of balls opens the balls panel without
		// consulting adscounterballs. The else-if chain below attaches to this test, so the
		// FindExit and TakeShipHome blocks only run in frames where GameModeFreeFriend is false.
		if (_manager.GameModeFreeFriend)
		{
			if ((_manager.FriendsLost >= _manager.FriendsToLost) && Losefriends)
			{
				_manager.Levelfailedgui.SetActive(true);
				_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
				_manager.SetTimefalse();
				_manager.Losefriends = false;
				GameManager.Manager.Save();
			}
			if (_manager.PlayerInitBalls <= 0)
			{
				_manager.SetTimefalse();
				if (_manager.Loseballs)
				{
					_manager.Nomoreballspanel.SetActive(true);
					_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelin");
					_manager.Loseballs = false;
				}
			}
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			if ((_manager.FriendsRescued >= _manager.FriendsToRescued) && (_manager.FriendsLost <= _manager.FriendsToLost))
			{
				_manager.FinalScoreStar();
				if (_manager.Finalscore < _manager.Staronescore)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					GameManager.Manager.Save();
					if ((!_manager.Livescount) && (_manager.PlayerInitBalls <= 10))
					{
						_manager.PlayerInitBalls -= 1;
						_manager.Livescount = true;
					}
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= Manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					_manager.Highscores();
					_manager.TreasureFound();
					GameManager.Manager.Save();
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// FindExit
		else if (_manager.GameModeFindExit)
		{
			if (_manager.Clock <= 0f)
			{
				SetTimefalse();
				if (_manager.adscountertime > 0 && Losetime)
				{
					_manager.Nomoretimepanel.SetActive(true);
					_manager.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelin");
					SetTimefalse();
					_manager.Losetime = false;
					_manager.adscountertime -= 1;
				}
				if ((_manager.adscountertime < 1) && Losetime)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					SetTimefalse();
					_manager.Losetime = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.PlayerInitBalls <= 0)
			{
				SetTimefalse();
				if (_manager.adscounterballs > 0 && _manager.Loseballs)
				{
					_manager.Nomoreballspanel.SetActive(true);
					_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelin");
					_manager.Loseballs = false;
					_manager.adscounterballs -= 1;
				}
				if ((_manager.adscounterballs < 1) && _manager.Loseballs)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					SetTimefalse();
					_manager.Loseballs = false;
					GameManager.Manager.Save();
				}
			}
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			// On a score failure ExitFinded is cleared, so the failure panel, the save and the
			// one-ball penalty run once for that arrival rather than every frame.
			if (_manager.ExitFinded)
			{
				_manager.FinalScoreStar();
				if (_manager.Finalscore < _manager.Staronescore)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					_manager.SetTimefalse();
					GameManager.Manager.Save();
					_manager.ExitFinded = false;
					if ((!_manager.Livescount) && (_manager.PlayerInitBalls <= 10))
					{
						_manager.PlayerInitBalls -= 1;
						_manager.Livescount = true;
					}
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= Manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					_manager.Highscores();
					_manager.TreasureFound();
					GameManager.Manager.Save();
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// TakeShipToExit
		else if (_manager.GameModeTakeShipHome)
		{
			if (_manager.PlayerInitBalls <= 0)
			{
				SetTimefalse();
				if (_manager.Loseballs)
				{
					_manager.Nomoreballspanel.SetActive(true);
					_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelin");
					_manager.Loseballs = false;
				}
			}
			if (_manager.score >= _manager.Staronescore)
			{
				_manager.Staronefullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startwoscore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
			}
			if (_manager.score >= _manager.Startreescore)
			{
				_manager.Staronefullingame.SetActive(true);
				_manager.Startwofullingame.SetActive(true);
				_manager.Startreefullingame.SetActive(true);
			}
			if (_manager.ExitFinded)
			{
				FinalScoreStar();
				if (_manager.Finalscore < _manager.Staronescore)
				{
					_manager.Levelfailedgui.SetActive(true);
					_manager.Levelfailedgui.GetComponent<Animator>().Play("LosePanelIn");
					SetTimefalse();
					_manager.ExitFinded = false;
					GameManager.Manager.Save();
					if ((!_manager.Livescount) && (_manager.PlayerInitBalls <= 10))
					{
						_manager.PlayerInitBalls -= 1;
						_manager.Livescount = true;
					}
					GameManager.Manager.Save();
				}
				else if ((_manager.Finalscore >= Manager.Staronescore) && _manager.wincondition)
				{
					SetTimefalse();
					_manager.Levelcomplete.SetActive(true);
					_manager.LevelcompleteAnimator.Play("WinPanelInAnimation");
					_manager.Gamegui.SetActive(false);
					_manager.FinalScoreStar();
					_manager.Highscores();
					_manager.TreasureFound();
					GameManager.Manager.Save();
					if (Debug.isDebugBuild)
					{
						print(Application.persistentDataPath);
						print("save");
					}
					_manager.wincondition = false;
				}
			}
		}
		// While a ball waits to be launched, it is kept at the vessel's x position with y 0.5 and
		// z 0. This overrides whatever spawn height the spawn methods gave it.
		if (_manager.Isplaying && ((_manager.Balltemp != null) && (_manager.Playertemp != null)))
		{
			_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 0.5f, 0f);
		}
	}

	/// <summary>
	/// Adds ten points per whole second left on the clock to the score, then lights the end-panel
	/// stars. For example, score 150 with Clock 12.7 gives 150 + 12 × 10 = 270, so thresholds 100,
	/// 200 and 300 light two stars and set Currentstars to 2. Stars are only switched on here,
	/// never off, so calling this every frame is harmless.
	/// </summary>
	public void FinalScoreStar()
	{
		// The cast truncates toward zero, so 0.9 seconds left adds nothing, and a Clock of -1.5
		// becomes -1 and subtracts 10.
		_manager.Finalscore = _manager.score + ((int)_manager.Clock * 10);
		if (_manager.Finalscore >= _manager.Staronescore)
		{
			_manager.Starone.SetActive(true);
			_manager.Currentstars = 1;
		}
		if (_manager.Finalscore >= _manager.Startwoscore)
		{
			_manager.Startwo.SetActive(true);
			_manager.Currentstars = 2;
		}
		if (_manager.Finalscore >= _manager.Startreescore)
		{
			_manager.Starthree.SetActive(true);
			_manager.Currentstars = 3;
		}
		_manager.Currenthighscore = _manager.Finalscore;
	}

	/// <summary>
	/// Finds the loaded scene's index by matching its name against "Level1", "Level2" and so on up
	/// to levelCount - 1. A scene named Level N with N at or above levelCount never matches. When
	/// Currenthighscore ties or beats the stored record, the record, the level's stars and the
	/// world star total are updated.
	/// </summary>
	public void Highscores()
	{
		for (int i = 1; i < Application.levelCount; i++)
		{
			if (Application.loadedLevelName == "Level" + i)
			{
				// The comparison uses >=, so replaying for an equal score also runs the updates.
				// For example, 270 against a stored 250 stores 270, sets the level to 2 stars and
				// adds 2 to TotalStarsWorld.
				if (_manager.Currenthighscore >= GameManager.Manager.HighScoreLevel[i])
				{
					GameManager.Manager.HighScoreLevel[i] = _manager.Currenthighscore;
					if (_manager.Currentstars == 1)
					{
						GameManager.Manager.TotalStarsLevel[i] = 1;
						GameManager.Manager.TotalStarsWorld += 1;
					}
					if (_manager.Currentstars == 2)
					{
						GameManager.Manager.TotalStarsLevel[i] = 2;
						GameManager.Manager.TotalStarsWorld += 2;
					}
					if (_manager.Currentstars == 3)
					{
						GameManager.Manager.TotalStarsLevel[i] = 3;
						GameManager.Manager.TotalStarsWorld += 3;
					}
				}
			}
		}
	}

	/// <summary>
	/// Uses the same scene-name matching as Highscores. A trophy is recorded only when this level's
	/// trophy is still 0 and treasurefound is set, and then the world total goes up by one and the
	/// found panel replaces the not-found panel. Otherwise both panels keep their current state.
	/// </summary>
	public void TreasureFound()
	{
		for (int i = 1; i < Application.levelCount; i++)
		{
			if (Application.loadedLevelName == "Level" + i)
			{
				if (GameManager.Manager.TotalTrophiesLevel[i] == 0)
				{
					if (_manager.treasurefound)
					{
						GameManager.Manager.TotalTrophiesLevel[i] = 1;
						GameManager.Manager.TotalTrophiesWorld += 1;
						_manager.treasurefounded.SetActive(true);
						_manager.treasurenotfounded.SetActive(false);
					}
				}
			}
		}
	}

	/// <summary>
	/// Opens the pause menu: the animator is enabled (Start disabled it) before the slide-in plays,
	/// time is frozen, each level music entry is paused through SoundManager, and
	/// AudioListener.pause mutes all other audio.
	/// </summary>
	public void PauseGame()
	{
		_manager.Animpausepanel.enabled = true;
		_manager.Animpausepanel.Play("pausemenuIN");
		IsPaused = true;
		Time.timeScale = 0f;
		int _count = SoundManager.Manager.Levelmusic.Count;
		for (int i = 0; i < _count; i++)
		{
			SoundManager.Manager.PauseMusic(SoundManager.Manager.Levelmusic[i].Levelmusicclip, SoundManager.Manager.Levelmusic[i].Levelmusiclevelname);
		}
		AudioListener.pause = true;
	}

	/// <summary>
	/// Reverses PauseGame: it plays the slide-out, clears IsPaused, restores normal time, resumes
	/// each level music entry and unmutes the listener.
	/// </summary>
	public void UnpauseGame()
	{
		_manager.Animpausepanel.Play("pausemenuOUT");
		_manager.IsPaused = false;
		Time.timeScale = 1f;
		int _count = SoundManager.Manager.Levelmusic.Count;
		for (int i = 0; i < _count; i++)
		{
			SoundManager.Manager.UnPauseMusic(SoundManager.Manager.Levelmusic[i].Levelmusicclip, SoundManager.Manager.Levelmusic[i].Levelmusiclevelname);
		}
		AudioListener.pause = false;
	}

	/// <summary>
	/// Resumes play and audio like UnpauseGame, but without touching the pause panel or IsPaused.
	/// Awake's intro freeze and the continue purchases rely on it.
	/// </summary>
	public void SetTimetrue()
	{
		Time.timeScale = 1f;
		int _count = SoundManager.Manager.Levelmusic.Count;
		for (int i = 0; i < _count; i++)
		{
			SoundManager.Manager.UnPauseMusic(SoundManager.Manager.Levelmusic[i].Levelmusicclip, SoundManager.Manager.Levelmusic[i].Levelmusiclevelname);
		}
		AudioListener.pause = false;
	}

	/// <summary>
	/// Freezes only game time. Music and the listener keep playing, unlike PauseGame.
	/// </summary>
	public void SetTimefalse()
	{
		Time.timeScale = 0f;
	}

	public void SetStart()
	{
		GameFlowManager.Manager.Start = true;
	}

	/// <summary>
	/// Waits by the wall clock instead of WaitForSeconds, because WaitForSeconds follows scaled
	/// time and would never finish while timeScale is 0. It checks once per frame, so a 0.25 second
	/// wait ends on the first frame after 0.25 s have passed.
	/// </summary>
	public IEnumerator WaitForRealTime(float time)
	{
		//Hold off time seconds
		var timeToShowNextElement = System.DateTime.Now.AddSeconds(time);
		while (System.DateTime.Now < timeToShowNextElement)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Clears both the general and the store tutorial flags, the same work DisableTutorial does.
	/// </summary>
	public void Disabletutorialstore()
	{
		GameManager.Manager.tutorialshow = false;
		GameManager.Manager.tutorialstoreshow = false;
	}

	/// <summary>
	/// Spawns the vessel chosen in GameManager, checking the flags in the order balsa, ballena,
	/// bote, barcopirate and acting on the first one set. Each branch positions and scales the
	/// vessel, spawns a ball, applies the speed upgrade tier, shows the selected costume, then sets
	/// Isplaying and clears Ball.Manager.ballIsActive. If no flag is set, nothing spawns.
	/// </summary>
	public void SpawnPlayerandBall()
	{
		if (GameManager.Manager.PlayerbalsaActive)
		{
			_manager.Playertemp = Instantiate(_manager.PlayerInstanceBalsa);
			if (_manager.Playertemp != null)
			{
				_manager.Playertemp.transform.position = new Vector3(0f, 0.2f, 0f);
				_manager.Playertemp.transform.localScale = new Vector3(0.4f, 0.4f, 0.4f);
				_manager.Balltemp = Instantiate(_manager.Ballinstance);
				// The ball starts above the vessel at z -10, but while Isplaying is true Update
				// moves it to y 0.5, z 0 on the next frame.
				_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 0.7f, -10f);
				// Each tier adds its own fixed amount, not a running sum. Tier 1 adds 0.25, tier 2
				// adds 0.5 and tier 3 adds 0.7 to both the keyboard and mobile x speeds, and it
				// also shows one, two or three upgrade parts. Any other tier value adds nothing.
				if (GameManager.Manager.BalsaActiveSpeed == 1)
				{
					player.Manager.PlayerInstanceBalsaSpeedUpgradeOne.SetActive(true);
					player.Manager.playerVelocityX += 0.25f;
					player.Manager.playerVelocitymobileX += 0.25f;
				}
				else if (GameManager.Manager.BalsaActiveSpeed == 2)
				{
					player.Manager.PlayerInstanceBalsaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBalsaSpeedUpgradeTwo.SetActive(true);
					player.Manager.playerVelocityX += 0.5f;
					player.Manager.playerVelocitymobileX += 0.5f;
				}
				else if (GameManager.Manager.BalsaActiveSpeed == 3)
				{
					player.Manager.PlayerInstanceBalsaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBalsaSpeedUpgradeTwo.SetActive(true);
					player.Manager.PlayerInstanceBalsaSpeedUpgradeTree.SetActive(true);
					player.Manager.playerVelocityX += 0.7f;
					player.Manager.playerVelocitymobileX += 0.7f;
				}
				// Exactly one costume child is turned on: the first true flag in the order Sailor,
				// Pirate, FlowerPower, Ninja, Santa, Super, Indian, Chief, Diver. If none is true,
				// all costume children keep their prefab state.
				if (GameManager.Manager.SailorPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(true);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.PiratePixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(true);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.FlowerPowerPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(true);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.NinjaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(true);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SantaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(true);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SuperPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(true);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.IndianPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(true);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.ChiefPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(true);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.DiverPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(true);
				}
			}
			Isplaying = true;
			Ball.Manager.ballIsActive = false;
		}
		else if (GameManager.Manager.PlayerballenaActive)
		{
			_manager.Playertemp = Instantiate(_manager.PlayerInstanceBallena);
			if (_manager.Playertemp != null)
			{
				_manager.Playertemp.transform.position = new Vector3(0f, -0.05f, 0f);
				_manager.Playertemp.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
				_manager.Balltemp = Instantiate(_manager.Ballinstance);
				_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 1f, -10f);
				if (GameManager.Manager.WhaleActiveSpeed == 1)
				{
					player.Manager.PlayerInstanceBallenaSpeedUpgradeOne.SetActive(true);
					player.Manager.playerVelocityX += 0.25f;
					player.Manager.playerVelocitymobileX += 0.25f;
				}
				else if (GameManager.Manager.WhaleActiveSpeed == 2)
				{
					player.Manager.PlayerInstanceBallenaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBallenaSpeedUpgradeTwo.SetActive(true);
					player.Manager.playerVelocityX += 0.5f;
					player.Manager.playerVelocitymobileX += 0.5f;
				}
				else if (GameManager.Manager.WhaleActiveSpeed == 3)
				{
					player.Manager.PlayerInstanceBallenaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBallenaSpeedUpgradeTwo.SetActive(true);
					player.Manager.PlayerInstanceBallenaSpeedUpgradeTree.SetActive(true);
					player.Manager.playerVelocityX += 0.7f;
					player.Manager.playerVelocitymobileX += 0.7f;
				}
				if (GameManager.Manager.SailorPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(true);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.PiratePixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(true);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.FlowerPowerPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(true);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.NinjaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(true);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SantaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(true);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SuperPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(true);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.IndianPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(true);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.ChiefPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(true);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.DiverPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(true);
				}
			}
			_manager.Isplaying = true;
			Ball.Manager.ballIsActive = false;
		}
		else if (GameManager.Manager.PlayerboteActive)
		{
			_manager.Playertemp = Instantiate(_manager.PlayerInstanceBarca);
			if (_manager.Playertemp != null)
			{
				_manager.Playertemp.transform.position = new Vector3(0f, 0.18f, 0f);
				_manager.Playertemp.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
				_manager.Balltemp = Instantiate(_manager.Ballinstance);
				_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 0.8f, -10f);
				if (GameManager.Manager.BoatActiveSpeed == 1)
				{
					player.Manager.PlayerInstanceBarcaSpeedUpgradeOne.SetActive(true);
					player.Manager.playerVelocityX += 0.25f;
					player.Manager.playerVelocitymobileX += 0.25f;
				}
				else if (GameManager.Manager.BoatActiveSpeed == 2)
				{
					player.Manager.PlayerInstanceBarcaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBarcaSpeedUpgradeTwo.SetActive(true);
					player.Manager.playerVelocityX += 0.5f;
					player.Manager.playerVelocitymobileX += 0.5f;
				}
				else if (GameManager.Manager.BoatActiveSpeed == 3)
				{
					player.Manager.PlayerInstanceBarcaSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceBarcaSpeedUpgradeTwo.SetActive(true);
					player.Manager.PlayerInstanceBarcaSpeedUpgradeTree.SetActive(true);
					player.Manager.playerVelocityX += 0.7f;
					player.Manager.playerVelocitymobileX += 0.7f;
				}
				if (GameManager.Manager.SailorPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(true);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.PiratePixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(true);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.FlowerPowerPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(true);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.NinjaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(true);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SantaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(true);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SuperPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(true);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.IndianPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(true);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.ChiefPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(true);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.DiverPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(true);
				}
			}
			_manager.Isplaying = true;
			Ball.Manager.ballIsActive = false;
		}
		else if (GameManager.Manager.PlayerbarcopirateActive)
		{
			_manager.Playertemp = Instantiate(_manager.PlayerInstanceGaleonPirata);
			if (_manager.Playertemp != null)
			{
				_manager.Playertemp.transform.position = new Vector3(0f, 0.3f, 0f);
				_manager.Playertemp.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
				_manager.Balltemp = Instantiate(_manager.Ballinstance);
				_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 1.5f, -10f);
				if (GameManager.Manager.PirateActiveSpeed == 1)
				{
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeOne.SetActive(true);
					player.Manager.playerVelocityX += 0.25f;
					player.Manager.playerVelocitymobileX += 0.25f;
				}
				else if (GameManager.Manager.PirateActiveSpeed == 2)
				{
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeTwo.SetActive(true);
					player.Manager.playerVelocityX += 0.5f;
					player.Manager.playerVelocitymobileX += 0.5f;
				}
				else if (GameManager.Manager.PirateActiveSpeed == 3)
				{
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeOne.SetActive(true);
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeTwo.SetActive(true);
					player.Manager.PlayerInstanceGaleonPirataSpeedUpgradeTree.SetActive(true);
					player.Manager.playerVelocityX += 0.7f;
					player.Manager.playerVelocitymobileX += 0.7f;
				}
				if (GameManager.Manager.SailorPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(true);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.PiratePixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(true);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.FlowerPowerPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(true);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.NinjaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(true);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SantaPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(true);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.SuperPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(true);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.IndianPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(true);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.ChiefPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(true);
					player.Manager.DiverPixkelActive.SetActive(false);
				}
				else if (GameManager.Manager.DiverPixkelActive)
				{
					player.Manager.SailorPixkelActive.SetActive(false);
					player.Manager.PiratePixkelActive.SetActive(false);
					player.Manager.FlowerPowerPixkelActive.SetActive(false);
					player.Manager.NinjaPixkelActive.SetActive(false);
					player.Manager.SantaPixkelActive.SetActive(false);
					player.Manager.SuperPixkelActive.SetActive(false);
					player.Manager.IndianPixkelActive.SetActive(false);
					player.Manager.ChiefPixkelActive.SetActive(false);
					player.Manager.DiverPixkelActive.SetActive(true);
				}
			}
			_manager.Isplaying = true;
			Ball.Manager.ballIsActive = false;
		}
	}

	/// <summary>
	/// Spawns a ball only when the scene has zero or one object tagged Ball, which keeps repeated
	/// calls from piling up balls. It needs Playertemp to exist, and the height of 6 is replaced by
	/// Update's pinning because Isplaying is set.
	/// </summary>
	public static void SpawnBall()
	{
		if ((GameObject.FindGameObjectsWithTag("Ball")).Length <= 1)
		{
			_manager.Balltemp = Instantiate(_manager.Ballinstance);
			_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 6f, -10f);
			_manager.Isplaying = true;
			Ball.Manager.ballIsActive = false;
		}
	}

	/// <summary>
	/// Spawns an extra ball with no count check and sets Ball.Manager.ballIsActive to true, unlike
	/// the other spawn paths, which clear it.
	/// </summary>
	public static void SpawnBallMulti()
	{
		_manager.Balltemp = Instantiate(_manager.Ballinstance);
		_manager.Balltemp.transform.position = new Vector3(_manager.Playertemp.transform.position.x, 0.55f, -10f);
		_manager.Isplaying = true;
		Ball.Manager.ballIsActive = true;
	}

	/// <summary>
	/// Selects the balsa as the active vessel and clears the other three flags. The activar
	/// argument is not read.
	/// </summary>
	public void BalsaActive(bool activar)
	{
		GameManager.Manager.PlayerbalsaActive = true;
		GameManager.Manager.PlayerballenaActive = false;
		GameManager.Manager.PlayerbarcopirateActive = false;
		GameManager.Manager.PlayerboteActive = false;
	}

	/// <summary>
	/// Selects the ballena in the same way. The argument is not read.
	/// </summary>
	public void BallenaActive(bool activar)
	{
		GameManager.Manager.PlayerbalsaActive = false;
		GameManager.Manager.PlayerballenaActive = true;
		GameManager.Manager.PlayerbarcopirateActive = false;
		GameManager.Manager.PlayerboteActive = false;
	}

	public void ReloadLevel()
	{
		StartCoroutine(Reloadlevelasinc());
	}

	/// <summary>
	/// Waits a quarter of a real second, then reloads the current scene while at least one life
	/// remains. Otherwise it fades out, goes to the map through the state sequencer, recounts stars
	/// and saves. The loop body runs only once because on is cleared at its end.
	/// </summary>
	public IEnumerator Reloadlevelasinc()
	{
		var on = true;
		while (on)
		{
			yield return StartCoroutine(_manager.WaitForRealTime(0.25f));
			if (GameManager.Manager.PlayerCurrentLives >= 1)
			{
				GameManager.Manager.Save();
				Application.LoadLevel(Application.loadedLevel);
			}
			else
			{
				_manager.PanelTransition.GetComponent<Animator>().Play("fadein");
				_gamestates.GetComponent<GameStatesControl>().StartSequencer("LoadMapScreen");
				StarsManager.Manager.TotalStarsLevelCount();
				StarsManager.Manager.WorldTotalStarsCounter();
				GameManager.Manager.Save();
			}
			on = false;
		}
		yield return null;
	}

	/// <summary>
	/// Star totals are recounted before Save so the map shows, and the save holds, the updated
	/// counts.
	/// </summary>
	public void LoadMapState(string sequencername)
	{
		_gamestates.GetComponent<GameStatesControl>().StartSequencer(sequencername);
		StarsManager.Manager.TotalStarsLevelCount();
		StarsManager.Manager.WorldTotalStarsCounter();
		GameManager.Manager.Save();
	}

	/// <summary>
	/// Goes to the map, through the store-tutorial sequence when tutorialstoreshow is still set and
	/// through the plain map sequence otherwise.
	/// </summary>
	public void LoadMapStateStoreTutorial()
	{
		if (GameManager.Manager.tutorialstoreshow)
		{
			_gamestates.GetComponent<GameStatesControl>().StartSequencer("LoadMapScreenStoretutorial");
		}
		else if (!GameManager.Manager.tutorialstoreshow)
		{
			_gamestates.GetComponent<GameStatesControl>().StartSequencer("LoadMapScreen");
		}
	}

	public void Optionsactive()
	{
		// GameObject.Find only returns active objects, so the options panel must be active in the
		// scene when this runs.
		GameObject _optionsPanel = GameObject.Find("OptionsPanel");
		_optionsPanel.GetComponent<Animator>().Play("options");
	}

	public void Storeactive()
	{
		GameObject _store = StoreManager.Manager.Store;
		_store.SetActive(true);
		_store.GetComponent<Animator>().Play("StoreAnimation");
	}

	public void StoreDeactive()
	{
		// Found by name, so this only works while the Store object is active, which Storeactive
		// ensures.
		GameObject _store = GameObject.Find("Store");
		_store.SetActive(false);
	}

	/// <summary>
	/// A balls continue bought for 7500 coins. For example, 8000 coins leave 500 and 0 balls become
	/// 2. The panel slides out, time resumes, Isplaying is cleared so SpawnBall can set it again, a
	/// new ball is spawned and Loseballs is re-armed. With fewer coins, the no-coins panel opens
	/// instead.
	/// </summary>
	public void Nomorelivesaction()
	{
		if (GameManager.Manager.Totalcoins >= 7500)
		{
			GameManager.Manager.Totalcoins -= 7500;
			_manager.PlayerInitBalls += 2;
			_manager.Nomoreballspanel.GetComponent<Animator>().Play("loseballpanelout");
			_manager.SetTimetrue();
			_manager.Isplaying = false;
			SpawnBall();
			_manager.Loseballs = true;
		}
		else if (GameManager.Manager.Totalcoins < 7500)
		{
			_manager.Nomorecoinspanels.SetActive(true);
			_manager.Nomorecoinspanels.GetComponent<Animator>().Play("losetimepanelin");
		}
	}

	/// <summary>
	/// A time continue bought for 7500 coins. It sets the clock to 20 seconds rather than adding
	/// 20, hides the panel, resumes time and re-arms Losetime so a later expiry is handled again.
	/// With fewer coins, the no-coins panel opens.
	/// </summary>
	public void Nomoretimeaction()
	{
		if (GameManager.Manager.Totalcoins >= 7500)
		{
			GameManager.Manager.Totalcoins -= 7500;
			_manager.Clock = 20f;
			_manager.Nomoretimepanel.SetActive(false);
			_manager.Nomoretimepanel.GetComponent<Animator>().Play("losetimepanelout");
			_manager.SetTimetrue();
			_manager.Losetime = true;
		}
		else if (GameManager.Manager.Totalcoins < 7500)
		{
			_manager.Nomorecoinspanels.SetActive(true);
			_manager.Nomorecoinspanels.GetComponent<Animator>().Play("losetimepanelin");
		}
	}

	/// <summary>
	/// Spends a life through LifeRefillTimer and saves at once, so the loss is stored even if the
	/// game closes.
	/// </summary>
	public void Removelife()
	{
		LifeRefillTimer.Manager.LostLife();
		GameManager.Manager.Save();
	}

	/// <summary>
	/// Power-up button pattern used by the methods below: if the player owns the item, the matching
	/// PowerUpManager flag is set, that item's button is hidden in all three in-game slots, and its
	/// store button becomes interactable again. Without the item, nothing happens.
	/// </summary>
	public void ActivateParacaidasPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemParacaidas)
		{
			PowerUpManager.Manager.Paracaidas = true;
			ItemSelectIngame.Manager.Slot1ParacaidasButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2ParacaidasButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3ParacaidasButtonIngame.SetActive(false);
			StoreManager.Manager.ParachuteButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the Salvavidas item.
	/// </summary>
	public void ActivateSalvavidasPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSalvavidas)
		{
			PowerUpManager.Manager.Salvavidas = true;
			ItemSelectIngame.Manager.Slot1SalvavidasButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SalvavidasButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SalvavidasButtonIngame.SetActive(false);
			StoreManager.Manager.SalvavidasButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern. The check uses PlayerItemSuperPiskel and the flag set is Superpixkel.
	/// </summary>
	public void ActivateSuperPiskelPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSuperPiskel)
		{
			PowerUpManager.Manager.Superpixkel = true;
			ItemSelectIngame.Manager.Slot1SUperPixkelButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SUperPixkelButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SUperPixkelButtonIngame.SetActive(false);
			StoreManager.Manager.SuperpiskelButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the dolphin net. The PowerUpManager flag is the lowercase dolphinnet.
	/// </summary>
	public void ActivateDolphinNetPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemDolphinNet)
		{
			PowerUpManager.Manager.dolphinnet = true;
			ItemSelectIngame.Manager.Slot1DolphinNetButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2DolphinNetButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3DolphinNetButtonIngame.SetActive(false);
			StoreManager.Manager.DolphinNetButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the fireball item.
	/// </summary>
	public void ActivateFireBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemFireball)
		{
			PowerUpManager.Manager.Fireball = true;
			ItemSelectIngame.Manager.Slot1FireballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2FireballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3FireballButtonIngame.SetActive(false);
			StoreManager.Manager.FireBallButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for multiball. The spawning of extra balls is left to PowerUpManager.
	/// </summary>
	public void ActivateMultiBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemMultiball)
		{
			PowerUpManager.Manager.Multiball = true;
			ItemSelectIngame.Manager.Slot1MultiballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2MultiballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3MultiballButtonIngame.SetActive(false);
			StoreManager.Manager.MultiballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the big ball.
	/// </summary>
	public void ActivateBigBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemBigBall)
		{
			PowerUpManager.Manager.Bigball = true;
			ItemSelectIngame.Manager.Slot1BigballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2BigballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3BigballButtonIngame.SetActive(false);
			StoreManager.Manager.BigballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the fast ball.
	/// </summary>
	public void ActivateFastBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemFastBall)
		{
			PowerUpManager.Manager.Fastball = true;
			ItemSelectIngame.Manager.Slot1FastballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2FastballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3FastballButtonIngame.SetActive(false);
			StoreManager.Manager.FastballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the slow ball.
	/// </summary>
	public void ActivateSlowBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSlowBall)
		{
			PowerUpManager.Manager.Slowball = true;
			ItemSelectIngame.Manager.Slot1SlowballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SlowballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SlowballButtonIngame.SetActive(false);
			StoreManager.Manager.SlowballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the small ball.
	/// </summary>
	public void ActivateSmallBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSmallBall)
		{
			PowerUpManager.Manager.Smallball = true;
			ItemSelectIngame.Manager.Slot1SmallballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SmallballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SmallballButtonIngame.SetActive(false);
			StoreManager.Manager.SmallballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the hold-ball item.
	/// </summary>
	public void ActivateHoldBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemHoldBall)
		{
			PowerUpManager.Manager.HoldBall = true;
			ItemSelectIngame.Manager.Slot1HoldballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2HoldballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3HoldballButtonIngame.SetActive(false);
			StoreManager.Manager.HoldballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern. The ownership flag is spelled PlayerItemShootingdBall.
	/// </summary>
	public void ActivateShootingBallPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemShootingdBall)
		{
			PowerUpManager.Manager.ShootingBall = true;
			ItemSelectIngame.Manager.Slot1ShootingballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2ShootingballButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3ShootingballButtonIngame.SetActive(false);
			StoreManager.Manager.ShootingballButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the large boat, which hides the LargeShip slot buttons and re-enables the
	/// store's BigshipButton.
	/// </summary>
	public void ActivateLargeBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemLargeBoat)
		{
			PowerUpManager.Manager.Largeboat = true;
			ItemSelectIngame.Manager.Slot1LargeShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2LargeShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3LargeShipButtonIngame.SetActive(false);
			StoreManager.Manager.BigshipButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the small boat.
	/// </summary>
	public void ActivateSmallBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSmallBoat)
		{
			PowerUpManager.Manager.Smallboat = true;
			ItemSelectIngame.Manager.Slot1SmallShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SmallShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SmallShipButtonIngame.SetActive(false);
			StoreManager.Manager.SmallshipButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the fast boat.
	/// </summary>
	public void ActivateFastBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemFastBoat)
		{
			PowerUpManager.Manager.Fastboat = true;
			ItemSelectIngame.Manager.Slot1FastShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2FastShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3FastShipButtonIngame.SetActive(false);
			StoreManager.Manager.FastshipButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the slow boat.
	/// </summary>
	public void ActivateSlowBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemSlowBoat)
		{
			PowerUpManager.Manager.Slowboat = true;
			ItemSelectIngame.Manager.Slot1SlowShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2SlowShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3SlowShipButtonIngame.SetActive(false);
			StoreManager.Manager.SlowshipButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the boat shield.
	/// </summary>
	public void ActivateShieldBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemShieldBoat)
		{
			PowerUpManager.Manager.ShieldBoat = true;
			ItemSelectIngame.Manager.Slot1ShieldShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2ShieldShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3ShieldShipButtonIngame.SetActive(false);
			StoreManager.Manager.ShieldShipButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for the extra energy item.
	/// </summary>
	public void ActivateMoreEnergyBoatPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemMoreEnergy)
		{
			PowerUpManager.Manager.MoreEnergy = true;
			ItemSelectIngame.Manager.Slot1MoreEnergyShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2MoreEnergyShipButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3MoreEnergyShipButtonIngame.SetActive(false);
			StoreManager.Manager.MoreenergyButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern, setting PowerUpManager.TimePlus from the PlayerItemMoreTime ownership flag.
	/// </summary>
	public void ActivateTimePlusPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemMoreTime)
		{
			PowerUpManager.Manager.TimePlus = true;
			ItemSelectIngame.Manager.Slot1MoreTimeGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2MoreTimeGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3MoreTimeGameButtonIngame.SetActive(false);
			StoreManager.Manager.MoretimeButton.interactable = true;
		}
	}

	/// <summary>
	/// Sets only the TimeMinus flag, with no slot buttons hidden and no store button changed.
	/// </summary>
	public void ActivateTimeMinusPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemLessTime)
		{
			PowerUpManager.Manager.TimeMinus = true;
		}
	}

	/// <summary>
	/// Same pattern for stopping time.
	/// </summary>
	public void ActivateTimeStopPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemTimeStop)
		{
			PowerUpManager.Manager.TimeStop = true;
			ItemSelectIngame.Manager.Slot1TimeStopGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2TimeStopGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3TimeStopGameButtonIngame.SetActive(false);
			StoreManager.Manager.TimestopButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for clearing all scenery.
	/// </summary>
	public void ActivateDestroyAllSceneryPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemDestroyAllScenery)
		{
			PowerUpManager.Manager.Destroyallscenery = true;
			ItemSelectIngame.Manager.Slot1DestroyAllSceneryGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2DestroyAllSceneryGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3DestroyAllSceneryGameButtonIngame.SetActive(false);
			StoreManager.Manager.DestroyallsceneryButton.interactable = true;
		}
	}

	/// <summary>
	/// Same pattern for clearing all enemies.
	/// </summary>
	public void ActivateDestroyAllEnemysPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemDestroyAllEnemys)
		{
			PowerUpManager.Manager.Destroyallenemys = true;
			ItemSelectIngame.Manager.Slot1DestroyAllEnemysGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot2DestroyAllEnemysGameButtonIngame.SetActive(false);
			ItemSelectIngame.Manager.Slot3DestroyAllEnemysGameButtonIngame.SetActive(false);
			StoreManager.Manager.DestroyallenemysButton.interactable = true;
		}
	}

	/// <summary>
	/// Sets only the Extraballplus flag, with no button changes.
	/// </summary>
	public void ActivateExtraBallPlusPowerUpButton()
	{
		if (GameManager.Manager.PlayerItemExtraBall)
		{
			PowerUpManager.Manager.Extraballplus = true;
		}
	}

	public void TutorialMovementStart()
	{
		StartCoroutine(TutorialMovement());
	}

	/// <summary>
	/// Resumes play two real seconds after the tutorial movement step. The real-time wait is needed
	/// because the game is frozen at that point.
	/// </summary>
	public IEnumerator TutorialMovement()
	{
		yield return StartCoroutine(WaitForRealTime(2f));
		SetTimetrue();
		yield return null;
	}

	public void TutorialSavePixkelStart()
	{
		StartCoroutine(TutorialSavePixkel());
	}

	/// <summary>
	/// Lets the game run for 0.6 real seconds, then freezes it and shows tutorial step 11.
	/// </summary>
	public IEnumerator TutorialSavePixkel()
	{
		yield return StartCoroutine(WaitForRealTime(0.6f));
		SetTimefalse();
		TutorialStep11.SetActive(true);
		yield return null;
	}

	public void TutorialTakePixkelHomeStart()
	{
		StartCoroutine(TutorialTakePixkelHome());
	}

	/// <summary>
	/// Freezes the game and shows step 12 right away. The trailing yield only makes the coroutine
	/// finish on the next frame.
	/// </summary>
	public IEnumerator TutorialTakePixkelHome()
	{
		SetTimefalse();
		TutorialStep12.SetActive(true);
		yield return null;
	}

	/// <summary>
	/// These buttons hand off to UnityAdsHelper with no callback. The ad helpers handle any reward
	/// or counter changes.
	/// </summary>
	public void showadsingamemoney()
	{
		UnityAdsHelper.ShowAdIngame(null, true);
	}

	public void showadsingameballs()
	{
		UnityAdsHelper.ShowAdIngameBalls(null, true);
	}

	public void showadsingametime()
	{
		UnityAdsHelper.ShowAdIngameTime(null, true);
	}

	public void MultiplyCoins()
	{
		UnityAdsHelper.ShowAdIngameCoinsX3(null, true);
	}

	/// <summary>
	/// Increments the persistent ad counter kept on GameManager.
	/// </summary>
	public void adcounteringame()
	{
		GameManager.Manager.adcounter ++;
	}

	/// <summary>
	/// Clears both tutorial flags, the same as Disabletutorialstore.
	/// </summary>
	public void DisableTutorial()
	{
		GameManager.Manager.tutorialshow = false;
		GameManager.Manager.tutorialstoreshow = false;
	}

	/// <summary>
	/// Watches for a missing ball while balls remain and a vessel exists. Each check that finds no
	/// object tagged Ball spawns one and checks again next frame. When a ball is found, it waits 5
	/// seconds of scaled time, so the wait pauses while the game is frozen. Before a vessel exists,
	/// it just yields once per frame.
	/// </summary>
	public IEnumerator CheckForLostBall()
	{
		while (true)
		{
			if (_manager.PlayerInitBalls > 0 && _manager.Playertemp)
			{
				checklostball = GameObject.FindGameObjectWithTag("Ball");
				if (!checklostball)
				{
					SpawnBall();
				}

				if (checklostball)
				{
					yield return new WaitForSeconds(5.0f);
				}
			}
			yield return null;
		}
	}

	/// <summary>
	/// Builds a share message with the level number, that level's stored stars and Finalscore.
	/// English is used for every system language except Spanish and Italian. It then opens the
	/// tweet intent page with every parameter URL-escaped and credits 500 coins to both the running
	/// total and the level's coins.
	/// </summary>
	public void TwitterShare()
	{
		if (Application.systemLanguage != SystemLanguage.Spanish && Application.systemLanguage != SystemLanguage.Italian)
		{
			_manager.twittertext = "Complete Level " + _manager.Currentlevel.ToString() + " with " + GameManager.Manager.TotalStarsLevel[_manager.Currentlevel].ToString() + " stars and " + _manager.Finalscore.ToString() + " points! Can you do better?";
		}
		if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			_manager.twittertext = "Completo Nivel " + _manager.Currentlevel.ToString() + " con " + GameManager.Manager.TotalStarsLevel[_manager.Currentlevel].ToString() + " estrellas y " + _manager.Finalscore.ToString() + " puntos! Puedes hacerlo mejor?";
		}
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			_manager.twittertext = "Livello completato " + _manager.Currentlevel.ToString() + " con " + GameManager.Manager.TotalStarsLevel[_manager.Currentlevel].ToString() + " stelle e " + _manager.Finalscore.ToString() + " punti! Puoi fare meglio?";
		}
		//Google Play App URL
		string _AppUrl = "https://play.google.com/store/apps/details?id=com.FendaVia.PixkelsAdventures";
		// Fixed values for the related account, language and hashtag parameters, sent with the
		// store page link in the intent query.
		string _related = "FendaVia";
		string _lang = "en";
		string _hashtags = "freegame";
		Application.OpenURL(Address
		                    + "?text=" + WWW.EscapeURL(_manager.twittertext)
		                    + "&url=" + WWW.EscapeURL(_AppUrl)
		                    + "&related=" + WWW.EscapeURL(_related)
		                    + "&lang=" + WWW.EscapeURL(_lang)
		                    + "&hashtags=" + WWW.EscapeURL(_hashtags));
		// The reward is paid when the share page is opened, not when a tweet is posted. Hiding the
		// button limits it to one payout per level load, because Start shows the button again.
		GameManager.Manager.Totalcoins += 500;
		GameManager.Manager.Coins += 500;
		_manager.twitterbutton.SetActive(false);
	}
}
