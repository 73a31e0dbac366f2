/*
 * Plays levels through the host's commands. LoadLevel enters a level from the map and Play presses
 * the objectives panel's button. Then touch, key, tilt, contact, trigger and wait drive input,
 * collisions and game time. Assertions read both the printed lines and the live state of the
 * managers. Results that must outlast a level, such as stars, trophies, lives and coins, are
 * checked after Start has loaded the save again. Where the game waits on the wall clock,
 * Thread.Sleep covers that wait before game time is stepped.
 */
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class LevelTests : GameTest
	{
		/// <summary>
		/// Read from GamePlayStatus.Manager on every access, so it follows the level that is
		/// currently loaded.
		/// </summary>
		static GamePlayStatus Level { get { return GamePlayStatus.Manager; } }

		/// <summary>
		/// Valid once Play has spawned the ship as Playertemp.
		/// </summary>
		static Vector3 Ship { get { return Level.Playertemp.transform.position; } }

		// a started level of the given number, played with the raft, the ball launched
		void Launched(int number)
		{
			Start();
			LoadLevel(number);
			Play();
			// The touch launches the ball riding the ship. The short wait lets the launch take
			// effect before the test goes on.
			Run("touch", "wait 0.1");
		}

		[Fact]
		public void ALevelStartsWithItsObjectiveAndSpawnsTheEquippedShipAndSkinWithTheBallOnIt()
		{
			// Equips the whale at speed level 2 and the Ninja skin in place of the raft and the
			// sailor. The level reads them from the reloaded save.
			StartSaved(game => { game.PlayerbalsaActive = false; game.PlayerballenaActive = true; game.WhaleActiveSpeed = 2; game.SailorPixkelActive = false; game.NinjaPixkelActive = true; });
			LoadLevel(2);
			// The two lines right after the scene-loaded line must be the objective panel and its
			// animation.
			Assert.Equal(new[] { "shown Objectivos", "animation ObjectivosAnimator: ObjectiveFindExit" }, Output.SkipWhile(line => line != "scene Level2 loaded").Skip(1).Take(2));
			Assert.Contains("text IngameObjetiveFindExit: Find the exit!", Output);
			// Time stays stopped until Play.
			Assert.Equal(0f, Time.timeScale);
			Play();
			Assert.Contains("spawned Whale(Clone)", Output);
			// Base speed 2.8 plus 0.5 for whale speed level 2 gives 3.3.
			Assert.Equal(2.8f + 0.5f, player.Manager.playerVelocityX);
			// Level 2 lights the first two of the three upgrade marks.
			Assert.Equal(new[] { true, true, false }, new[] { "One", "Two", "Tree" }.Select(n => Shown("PlayerInstanceBallenaSpeedUpgrade" + n)));
			string[] skins = { "Sailor", "Pirate", "FlowerPower", "Ninja", "Santa", "Super", "Indian", "Chief", "Diver" };
			// Among the nine skins, only the equipped one is shown.
			Assert.Equal(skins.Select(skin => skin == "Ninja"), skins.Select(skin => Shown(skin + "PixkelActive")));
			Run("key RightArrow 0.5");
			// Before a touch the ball rides the ship, so moving right keeps their x equal.
			Assert.Equal(Ship.x, Level.Balltemp.transform.position.x);
			Run("touch", "wait 0.5");
			// The touch sends it up above y 1.9 and away from the ship's x.
			Assert.True(Level.Balltemp.transform.position.y > 1.9f);
			Assert.NotEqual(Ship.x, Level.Balltemp.transform.position.x);
		}

		[Fact]
		public void TheArrowKeysAndTheTiltMoveTheShipAtItsSpeedsFasterWithASpeedUpgrade()
		{
			StartSaved(game => game.BalsaActiveSpeed = 3);
			LoadLevel(2);
			Play();
			// Raft speed level 3 adds 0.7, so the ship moves 3.5 units a second.
			Assert.Equal(2.8f + 0.7f, player.Manager.playerVelocityX);
			Run("key RightArrow 1");
			// One second right lands near 3.5, and one second back left returns near 0.
			Assert.InRange(Ship.x, 3.4f, 3.6f);
			Run("key LeftArrow 1");
			Assert.InRange(Ship.x, -0.1f, 0.1f);
			Run("tilt -0.5", "wait 1", "tilt 0");
			// Tilt -0.5 for one second moves about -1.75, which is half the 3.5 speed.
			Assert.InRange(Ship.x, -1.85f, -1.65f);
		}

		[Fact]
		public void TheShipSendsTheBallOffByWhereItHitWithASparkAndASound()
		{
			Launched(2);
			// The ball is placed 1 unit right of and 0.5 above the ship's centre.
			Level.Balltemp.transform.position = Ship + new Vector3(1f, 0.5f, 0f);
			Assert.Equal(new[] { "spawned Spark(Clone) at (0.00, 0.20, 0.00)", "particles Spark(Clone)" }, Run("contact Player").Take(2));
			Assert.StartsWith("sound BallHit", Output.Last());
			Vector2 velocity = Level.Balltemp.GetComponent<Rigidbody2D>().velocity;
			// It leaves at speed 3 along (1.5, 1), leaning right because it struck right of
			// centre.
			Assert.Equal(new Vector2(1.5f, 1f).normalized * 3f, velocity);
			// Striking 0.5 left of the net's centre sends it left, still at speed 3 to three
			// decimals.
			Level.Balltemp.transform.position = Named("DolphinNet").transform.position + new Vector3(-0.5f, 0f, 0f);
			Assert.Contains("particles Spark(Clone)", Run("contact DolphinNet"));
			velocity = Level.Balltemp.GetComponent<Rigidbody2D>().velocity;
			Assert.InRange(velocity.x, -3f, -0.3f);
			Assert.Equal(3f, velocity.magnitude, 3);
		}

		[Fact]
		public void ABlockLaunchesARidingBallAndAFriendBouncesItUp()
		{
			Start();
			LoadLevel(2);
			Play();
			Run("contact Block");
			// A block contact launches the riding ball, yet Isplaying stays false.
			Assert.True(Ball.Manager.ballIsActive);
			Assert.False(Level.Isplaying);
			Run("contact Friend");
			Vector2 velocity = Level.Balltemp.GetComponent<Rigidbody2D>().velocity;
			Assert.True(velocity.y > 0f);
			// A friend contact then turns the ball upward at speed 3.
			Assert.Equal(3f, velocity.magnitude, 3);
		}

		[Fact]
		public void WithTheSuperPixkelPowerOnATouchLaunchesNoBall()
		{
			Start();
			LoadLevel(2);
			Play();
			// With this flag set, the touch below must leave the ball at zero velocity.
			Level.superpixkelpower = true;
			Run("touch", "wait 0.5");
			Assert.True(Level.Isplaying);
			Assert.Equal(new Vector2(0f, 0f), Level.Balltemp.GetComponent<Rigidbody2D>().velocity);
		}

		[Theory]
		[InlineData("Wall")]
		[InlineData("DeadOutsideScreen")]
		public void LeavingTheScreenCostsABallAndANewOneIsSpawnedWhileBallsAreLeft(string tag)
		{
			Launched(2);
			// Both tags cost a ball: the first line is the lost-life sound, and 2 balls remain.
			Assert.Equal(new[] { "sound PlayerLostLife (volume 1, pitch 1)" }, Run("trigger " + tag).Take(1));
			Assert.Equal(2, Level.PlayerInitBalls);
			Assert.True(Level.Isplaying);
			// Within five seconds the lost ball is removed and only then is a new one spawned.
			Assert.Equal(new[] { "removed Ball(Clone)", "spawned Ball(Clone)" }, Run("wait 5").Where(line => line.Contains("Ball(")));
			Level.PlayerInitBalls = 1;
			// With one ball left, losing it spawns none, even after six seconds.
			Assert.DoesNotContain("spawned Ball(Clone)", Run("trigger " + tag, "wait 6"));
		}

		[Fact]
		public void TheClockCountsDownInGameTimeAndTheStarsLightAtTheirScores()
		{
			Start();
			LoadLevel(2);
			Run("wait 1");
			// Time is off before Play, so the clock still holds its 90-second start.
			Assert.Equal(90f, Level.Clock);
			Play();
			Run("wait 2");
			// Two seconds of play bring it to about 88.
			Assert.InRange(Level.Clock, 87.9f, 88f);
			Level.score = 500;
			// A score of 500 lights only the first star. Raising it to 800 lights the second and
			// third in the same step.
			Assert.Equal(new[] { "shown Staronefullingame" }, Run("wait 0.1").Where(line => line.StartsWith("shown")));
			Level.score = 800;
			Assert.Equal(new[] { "shown Startwofullingame", "shown Startreefullingame" }, Run("wait 0.1").Where(line => line.StartsWith("shown")));
		}

		[Theory]
		[InlineData(2, "contact Exit")]
		[InlineData(3, "friends")]
		[InlineData(4, "contact Exit")]
		public void MeetingTheGoalWithTheOneStarScoreWinsAndKeepsTheStarsAndTreasure(int number, string goal)
		{
			Launched(number);
			Level.treasurefound = true;
			// Level 3's goal is rescuing friends, set here directly. Levels 2 and 4 end at the
			// exit.
			if (goal == "friends") Level.FriendsRescued = 2;
			else Run(goal);
			Run("wait 0.1");
			// Ten points per whole second left are added; for example, 45.7 seconds and a score of
			// 100 give 100 + 450 = 550.
			Assert.Equal(Level.score + (int)Level.Clock * 10, Level.Finalscore);
			Assert.Contains("animation LevelcompleteAnimator: WinPanelInAnimation", Output);
			Assert.True(Shown("Levelcomplete") && Shown("Starone") && Shown("treasurefounded") && !Shown("Gamegui"));
			// Stars come from the level's own thresholds; a win has already met the one-star
			// score, so the lowest is 1.
			int stars = Level.Finalscore >= Level.Startreescore ? 3 : Level.Finalscore >= Level.Startwoscore ? 2 : 1;
			// Start reloads the save, so the stars, the treasure trophy and the high score must
			// already have been written.
			Start();
			Assert.Equal(new[] { stars, 1 }, new[] { GameManager.Manager.TotalStarsLevel[number], GameManager.Manager.TotalTrophiesLevel[number] });
			Assert.True(GameManager.Manager.HighScoreLevel[number] > 0);
		}

		[Fact]
		public void MeetingTheGoalShortOfTheOneStarScoreLoses()
		{
			Launched(2);
			// After 41 of the 90 seconds about 48 are left, or 480 points, which falls short of
			// the one-star score.
			Run("wait 41", "contact Exit", "wait 0.1");
			Assert.True(Level.Finalscore < Level.Staronescore);
			Assert.Contains("animation Levelfailedgui: LosePanelIn", Output);
			Assert.False(Shown("Levelcomplete"));
			Assert.False(Level.ExitFinded);
			Assert.Equal(0, GameManager.Manager.TotalStarsLevel[2]);
			// Start clears Output, so the single lose line checked below belongs to level 3.
			Launched(3);
			// Rescuing both friends with only 10 seconds left still loses, and the ball count is
			// left at 2.
			Level.Clock = 10f;
			Level.FriendsRescued = 2;
			Run("wait 0.5");
			Assert.Single(Output, line => line == "animation Levelfailedgui: LosePanelIn");
			Assert.Equal(2, Level.PlayerInitBalls);
		}

		[Fact]
		public void TheTutorialLevelHasItsOwnWinAndLosePanels()
		{
			Start();
			LoadLevel(1);
			Play();
			Level.FriendsRescued = 1;
			// In the tutorial, one rescued friend wins, and the win hides the share button.
			Assert.Contains("hidden twitterbutton", Run("wait 0.1"));
			Assert.Contains("animation LevelcompleteAnimator: WinPanelInAnimation", Output);
			// Each of these tutorial losses must play the tutorial's own lose animation exactly
			// once: no balls, no time, or the friend rescued with only 5 seconds left.
			foreach (System.Action lose in new System.Action[] { () => Level.PlayerInitBalls = 0, () => Level.Clock = 0f, () => { Level.Clock = 5f; Level.FriendsRescued = 1; } })
			{
				Start();
				LoadLevel(1);
				Play();
				lose();
				Assert.Single(Run("wait 0.5"), line => line == "animation Levelfailedgui: LosePanelInTuto1");
			}
		}

		[Fact]
		public void OutOfBallsThePanelCountsTheFreeVideosAndBallsAreBoughtOrTheNoMoreCoinsPanelShows()
		{
			Launched(2);
			Level.PlayerInitBalls = 0;
			Assert.Contains("animation Nomoreballspanel: loseballpanelin", Run("wait 0.1"));
			// The panel's text ends with the number of free videos left, 2.
			Assert.Equal(LanguageManager.GetText("IngamePausePanelNomoreBallsText") + "2", Level.IngamePausePanelNomoreBallsText.text);
			// 7499 coins is one short of the ball price, so the buy shows the no-more-coins panel.
			GameManager.Manager.Totalcoins = 7499;
			Assert.Equal(new[] { "shown Nomorecoinspanels", "animation Nomorecoinspanels: losetimepanelin" }, Run("click GamePlayStatus.Nomorelivesaction").Take(2));
			GameManager.Manager.Totalcoins = 7500;
			// At 7500 the purchase spends every coin, restores 2 balls and turns time back on.
			Assert.Contains("spawned Ball(Clone)", Run("click GamePlayStatus.Nomorelivesaction"));
			Assert.Equal(new object[] { 2, 0, 1f }, new object[] { Level.PlayerInitBalls, GameManager.Manager.Totalcoins, Time.timeScale });
			// With no free videos left, running out of balls loses the level at once.
			Level.adscounterballs = 0;
			Level.PlayerInitBalls = 0;
			Assert.Contains("animation Levelfailedgui: LosePanelIn", Run("wait 0.1"));
		}

		[Fact]
		public void OutOfTimeThePanelShowsAndTwentySecondsAreBoughtOrTheNoMoreCoinsPanelShows()
		{
			Launched(2);
			Level.Clock = 0f;
			Assert.Contains("animation Nomoretimepanel: losetimepanelin", Run("wait 0.1"));
			// The time panel also starts with 2 free videos.
			Assert.Equal(2, Level.adscountertime);
			// A new game's coins are too few, so buying time shows the no-more-coins panel.
			Assert.Contains("shown Nomorecoinspanels", Run("click GamePlayStatus.Nomoretimeaction"));
			GameManager.Manager.Totalcoins = 7500;
			Assert.Contains("hidden Nomoretimepanel", Run("click GamePlayStatus.Nomoretimeaction"));
			// 7500 coins buy 20 seconds and close the panel.
			Assert.InRange(Level.Clock, 19.9f, 20f);
			Level.adscountertime = 0;
			Level.Clock = 0f;
			Assert.Contains("animation Levelfailedgui: LosePanelIn", Run("wait 0.1"));
		}

		[Theory]
		[InlineData("BigBall", "BigBall", "Bigball", "BigBall")]
		[InlineData("FastBall", "FastBall", "Fastball", "FastBall")]
		[InlineData("MultiBall", "Multiball", "Multiball", "MultiBall")]
		[InlineData("DolphinNet", "DolphinNet", "DolphinNet", "DolphinNet")]
		[InlineData("TimePlus", "MoreTime", "MoreTimeGame", "MoreTimeBoat")]
		[InlineData("LargeBoat", "LargeBoat", "LargeShip", "LargeBoat")]
		[InlineData("SlowBoat", "SlowBoat", "SlowShip", "SlowBoat")]
		[InlineData("HoldBall", "HoldBall", "Holdball", "HoldBall")]
		public void AnOwnedPowerUpStartsItsEffectAndIsUsedUp(string button, string item, string slot, string panel)
		{
			// Sets the one GameManager field named PlayerItem plus the item by reflection. The
			// slot and panel columns name the buttons and active panel of that power-up.
			StartSaved(game => typeof(GameManager).GetField("PlayerItem" + item).SetValue(game, true));
			LoadLevel(2);
			Play();
			Run("touch", "wait 0.1");
			// Noted after the launch to measure the time added by TimePlus.
			float clock = Level.Clock;
			Run("click GamePlayStatus.Activate" + button + "PowerUpButton");
			Assert.Equal(new[] { "shown " + panel + "ActivePanel", "animation " + panel + "ActivePanelAnimator: multiballactivepanel" }, Output.Where(line => line.Contains(panel + "ActivePanel")).Take(2));
			// Activating shows the active panel and its animation and slows time to 0.8.
			Assert.Equal(0.8f, Time.timeScale);
			// The used item's buttons in slots 1 and 3 are hidden.
			Assert.False(Shown("Slot1" + slot + "ButtonIngame") || Shown("Slot3" + slot + "ButtonIngame"));
			Run("wait 1.3");
			Assert.Single(Output, line => line.StartsWith("animation " + panel + "ActivePanelAnimator"));
			Assert.Equal(1f, Time.timeScale);
			// After 1.3 seconds the animation has played once, time is back at 1, and the owned
			// flag is cleared.
			Assert.False((bool)typeof(GameManager).GetField("PlayerItem" + item).GetValue(GameManager.Manager));
			// Each power-up's own effect: the tween's big size, force 6, three balls, the net gone
			// within 15 seconds, 28 to 30 seconds added, the larger ship scale, speed 1, and a
			// held ball stopping on contact.
			switch (button)
			{
				case "BigBall": Assert.Equal(PowerUpManager.Manager.BigballBigsize, Ball.Manager.balltween.transform.localScale); break;
				case "FastBall": Assert.Equal(6f, Ball.Manager.ballInitialForce); break;
				case "MultiBall": Assert.Equal(3, GameObject.FindGameObjectsWithTag("Ball").Length); break;
				case "DolphinNet": Assert.Contains("removed DolphinNetPrefab(Clone)", Run("wait 15")); break;
				case "TimePlus": Assert.InRange(Level.Clock, clock + 28f, clock + 30f); break;
				case "LargeBoat": Assert.Equal(new Vector3(0.6f, 0.45f, 0.45f), Level.Playertemp.transform.localScale); break;
				case "SlowBoat": Assert.Equal(1f, player.Manager.playerVelocityX); break;
				case "HoldBall": Run("contact Player"); Assert.Equal(new Vector2(0f, 0f), Level.Balltemp.GetComponent<Rigidbody2D>().velocity); break;
			}
		}

		[Fact]
		public void TheBigAndSmallBallPowerUpsWithNoBallTweenAreStillUsedUp()
		{
			StartSaved(game => { game.PlayerItemBigBall = true; game.PlayerItemSmallBall = true; });
			LoadLevel(2);
			Play();
			// With no tween for the size power-ups to act on, both must still be used up and leave
			// Bigball and Smallball off.
			Ball.Manager.balltween = null;
			Run("click GamePlayStatus.ActivateBigBallPowerUpButton", "click GamePlayStatus.ActivateSmallBallPowerUpButton", "wait 1.3");
			Assert.False(GameManager.Manager.PlayerItemBigBall || GameManager.Manager.PlayerItemSmallBall);
			Assert.False(PowerUpManager.Manager.Bigball || PowerUpManager.Manager.Smallball);
		}

		[Fact]
		public void APowerUpNotOwnedDoesNothing()
		{
			Launched(2);
			// A new save owns nothing, so no fireball or powerup line is printed and time stays at
			// 1.
			Assert.DoesNotContain(Run("click GamePlayStatus.ActivateFireBallPowerUpButton", "wait 1"), line => line.Contains("FireBall") || line.Contains("powerup"));
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void PauseStopsTimeTheMusicAndTheListenerAndUnpauseResumesThem()
		{
			Launched(2);
			// Pause animates in, pauses the level music and then the sound, and stops time;
			// unpause does the same in reverse.
			Assert.Equal(new[] { "animation PauseMenuPanel: pausemenuIN", "music Level2Music paused", "sound paused" }, Run("click GamePlayStatus.PauseGame"));
			Assert.Equal(0f, Time.timeScale);
			Assert.Equal(new[] { "animation PauseMenuPanel: pausemenuOUT", "music Level2Music resumed", "sound resumed" }, Run("click GamePlayStatus.UnpauseGame"));
			Assert.Equal(1f, Time.timeScale);
		}

		// GamePlayStatus waits on the wall clock before reloading
		void ReloadLevel()
		{
			Run("click GamePlayStatus.ReloadLevel");
			// Sleeps through the real-time delay, then waits three seconds of game time for the
			// load.
			Thread.Sleep(350);
			Run("wait 3");
		}

		[Fact]
		public void ReloadLevelReplaysWhileLivesAreLeftElseGoesToTheMap()
		{
			Launched(2);
			ReloadLevel();
			// With lives left, the level is loaded a second time.
			Assert.Equal(2, Output.Count(line => line == "scene Level2 loaded"));
			GameManager.Manager.PlayerCurrentLives = 0;
			// No lives, and a refill clock set to now so none returns in time; the reload fades to
			// the map instead.
			GameManager.Manager.LastMinutes = NowMinutes;
			ReloadLevel();
			Assert.Contains("animation PanelTransition: fadein", Output);
			Assert.Equal("Map", Application.loadedLevelName);
		}

		[Fact]
		public void TheLevelGoesBackToTheMapCountingTheStarsAndSaving()
		{
			Launched(2);
			Run("contact Exit", "click GamePlayStatus.LoadMapState LoadMapScreen", "wait 3");
			Assert.Equal("Map", Application.loadedLevelName);
			// A quick exit earns 3 stars, and going back to the map adds them to TotalStarsWorld.
			Assert.Equal(3, GameManager.Manager.TotalStarsWorld);
			LoadLevel(2);
			Run("click GamePlayStatus.LoadMapStateStoreTutorial", "wait 3");
			// The store-tutorial return shows StoreTutorial while tutorialstoreshow is set.
			Assert.True(Shown("StoreTutorial"));
			GameManager.Manager.tutorialstoreshow = false;
			Named("StoreTutorial").SetActive(false);
			LoadLevel(2);
			Run("click GamePlayStatus.LoadMapStateStoreTutorial", "wait 3");
			// Once the flag is cleared, the same return just lands on the map.
			Assert.Equal("Map", Application.loadedLevelName);
			Assert.False(Shown("StoreTutorial"));
		}

		[Fact]
		public void RemovelifeLosesOneLifeSaved()
		{
			Launched(2);
			Run("click GamePlayStatus.Removelife");
			Start();
			// The removal is saved at once: after a restart, 4 of a new game's 5 lives remain.
			Assert.Equal(4, GameManager.Manager.PlayerCurrentLives);
		}

		[Fact]
		public void TheTutorialStepsStopAndStartTimeAndShowTheirSteps()
		{
			Start();
			LoadLevel(1);
			Assert.Equal(new[] { "shown TutorialStep12" }, Run("click GamePlayStatus.TutorialTakePixkelHomeStart"));
			// The first tutorial step shows its panel and stops time.
			Assert.Equal(0f, Time.timeScale);
			Run("click GamePlayStatus.TutorialMovementStart");
			// Time comes back on only after a wall-clock delay, covered by sleeping 2.1 seconds.
			Thread.Sleep(2100);
			Run("wait 0.1");
			Assert.Equal(1f, Time.timeScale);
			Run("click GamePlayStatus.TutorialSavePixkelStart");
			Thread.Sleep(700);
			// Step 11 appears after about 0.7 seconds of wall time and stops time again.
			Assert.Contains("shown TutorialStep11", Run("wait 0.1"));
			Assert.Equal(0f, Time.timeScale);
			Run("click GamePlayStatus.DisableTutorial");
			Assert.False(GameManager.Manager.tutorialshow || GameManager.Manager.tutorialstoreshow);
			GameManager.Manager.tutorialshow = GameManager.Manager.tutorialstoreshow = true;
			Run("click GamePlayStatus.Disabletutorialstore");
			// Either disable call clears both tutorial flags.
			Assert.False(GameManager.Manager.tutorialshow || GameManager.Manager.tutorialstoreshow);
		}

		[Fact]
		public void TheLevelsTwitterShareOpensTheTweetInTheSystemLanguageAndGivesCoins()
		{
			Start(SystemLanguage.Spanish);
			LoadLevel(2);
			// The Spanish share text fills in level 2, 0 stars and 0 points, escapes '?' as %3F,
			// and hides the button.
			Assert.Equal(new[] { "opens http://twitter.com/intent/tweet?text=Completo+Nivel+2+con+0+estrellas+y+0+puntos!+Puedes+hacerlo+mejor%3F"
				+ "&url=https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.FendaVia.PixkelsAdventures&related=FendaVia&lang=en&hashtags=freegame", "hidden twitterbutton" },
				Run("click GamePlayStatus.TwitterShare").Take(2));
			// Sharing adds 500 to both coin totals.
			Assert.Equal(new[] { 500, 500 }, new[] { GameManager.Manager.Totalcoins, GameManager.Manager.Coins });
			Run("click GamePlayStatus.adcounteringame");
			Assert.Equal(1, GameManager.Manager.adcounter);
			Start(SystemLanguage.French);
			LoadLevel(2);
			// French has no share text of its own, so the English one opens.
			Assert.StartsWith("opens http://twitter.com/intent/tweet?text=Complete+Level+2+with+0+stars+and+0+points!", Run("click GamePlayStatus.TwitterShare").First());
		}

		[Fact]
		public void TheOptionsAndStorePanelsPlayShowAndHide()
		{
			Start();
			LoadLevel(2);
			// The first Storeactive prints only the animation. After StoreDeactive hides the
			// store, the next Storeactive shows it before animating.
			Assert.Equal(new[] { "animation OptionsPanel: options", "animation Store: StoreAnimation", "hidden Store", "shown Store", "animation Store: StoreAnimation" },
				Run("click GamePlayStatus.Optionsactive", "click GamePlayStatus.Storeactive", "click GamePlayStatus.StoreDeactive", "click GamePlayStatus.Storeactive"));
		}
	}
}
