/*
 * Checks the map screen that Start lands on. This covers the labels refreshed every six seconds,
 * the life refill countdown and buying lives. It also covers the scene sequencer's timed steps,
 * the level panel, the button sounds, rating, sharing and quitting. Most assertions compare the
 * exact lines Run returns, so their order and their timing in game seconds matter.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class MapScreenTests : GameTest
	{
		[Fact]
		public void TheMapCountersAndLabelsAreWrittenWithinSixSecondsAndEverySixSeconds()
		{
			// Values are saved before a restart, so the map's first refresh writes known numbers.
			StartSaved(game => { game.Totalcoins = 1234; game.TotalStarsLevel[1] = 3; game.piratehats = 2; game.AdsPackOneCounter = 5; game.AdsPackTwoCounter = 4; });
			Run("wait 5.9");
			// At 5.9 seconds the counters have not yet been written.
			Assert.DoesNotContain("text CoinsCounterOnMap: 1234", Output);
			// Each label's latest text line is taken after another 0.2 seconds. The gates show the
			// 3 stars against 40 and 100, and pack 2 shows 4 videos seen.
			Assert.Equal(new[] { "text PlayerLivesOnMap: 5", "text StarsCounterOnMap: 3", "text CoinsCounterOnMap: 1234", "text TotalPirateHats: 2",
				"text GateOneStars: 3/40", "text GateTwoStars: 3/100", "text StoreBuyCoinsPanelButtonPack1LabelText: Collect your prize!",
				"text StoreBuyCoinsPanelButtonPack2LabelText: Watch 10 videos. Seen: 4", "text StoreWorkShopButtonText: Workshop", "text TutorialStoreStep1: " + LanguageManager.GetText("TutorialStoreStep1") },
				new[] { "PlayerLivesOnMap", "StarsCounterOnMap", "CoinsCounterOnMap", "TotalPirateHats", "GateOneStars", "GateTwoStars",
					"StoreBuyCoinsPanelButtonPack1LabelText", "StoreBuyCoinsPanelButtonPack2LabelText", "StoreWorkShopButtonText", "TutorialStoreStep1" }
					.Select(name => Run("wait 0.2").Concat(Output).LastOrDefault(line => line.StartsWith("text " + name + ": "))));
			GameManager.Manager.Totalcoins = 99;
			// A change is written on the next six-second refresh.
			Assert.Contains("text CoinsCounterOnMap: 99", Run("wait 6"));
		}

		[Fact]
		public void ALostLifeStartsTheCountdownAndEachIntervalGivesALifeBackKeepingTheTimeLeft()
		{
			Start();
			Run("wait 6.1");
			Assert.Contains("text WorldMapScreenLifeRefillText: Life Full", Output);
			LoadLevel(2);
			Run("click GamePlayStatus.Removelife", "click GamePlayStatus.Removelife", "click GamePlayStatus.LoadMapState LoadMapScreen", "wait 3");
			// Two removals leave 3 of the 5 lives.
			Assert.Equal(3, GameManager.Manager.PlayerCurrentLives);
			// The countdown starts from 30 minutes, so a few seconds later it reads 29:5 and some
			// seconds.
			Assert.Contains(Run("wait 6"), line => line.StartsWith("text WorldMapScreenLifeRefillText: Next life in 29:5"));
			// 45 minutes back passes one 30-minute interval: one life returns, and the 15 minutes
			// over carry on as about 900 seconds.
			GameManager.Manager.LastMinutes -= 45;
			Run("wait 0.1");
			Assert.Equal(4, GameManager.Manager.PlayerCurrentLives);
			Assert.InRange(GameManager.Manager.Timeleft, 890, 900);
		}

		[Fact]
		public void NoMoreLivesBuyActionRefillsTheLivesForTheirPriceOrShowsTheNoMoreCoinsPanel()
		{
			StartSaved(game => { game.PlayerCurrentLives = 0; game.Totalcoins = 49999; });
			// 49999 is one coin short, so only the no-more-coins panel shows.
			Assert.Equal(new[] { "shown NoMoreCoinsPanelMap" }, Run("click GuiManager.NoMoreLivesBuyAction"));
			GameManager.Manager.Totalcoins = 50000;
			Run("click GuiManager.NoMoreLivesBuyAction");
			Assert.Equal(5, GameManager.Manager.PlayerCurrentLives);
			// At 50000 the lives refill to 5 and the coins drop to 0.
			Assert.Equal(0, GameManager.Manager.Totalcoins);
			GameManager.Manager.PlayerCurrentLives = 7;
			Run("wait 0.1");
			// Lives above 5 are brought back to 5 on the next step.
			Assert.Equal(5, GameManager.Manager.PlayerCurrentLives);
		}

		[Fact]
		public void ASequenceRunsItsStepsInOrderWithTheirWaitsThenTurnsTimeOn()
		{
			Start();
			// Time is stopped first to show that the sequence turns it on itself, and only in its
			// final half second.
			Time.timeScale = 0f;
			Assert.Empty(Run("click GameStatesControl.StartSequencer LoadMapScreenStoretutorial"));
			// The click prints nothing, and each step then follows its own wait.
			Assert.Equal(new[] { "animation Transition: TransitionIn", "sound TransitionSound (volume 1, pitch 1)" }, Run("wait 0.2"));
			Assert.Equal(new[] { "animation Transition: FadeIn" }, Run("wait 0.5"));
			Assert.Contains("scene Map loaded", Run("wait 1"));
			Assert.Equal(new[] { "shown StoreTutorial" }, Run("wait 0.25"));
			Assert.Equal(new[] { "animation Transition: FadeOut", "animation Transition: TransitionOut", "sound TransitionSound (volume 1, pitch 1)" },
				Run("wait 0.5").Where(line => !line.StartsWith("music")));
			Assert.Equal(0f, Time.timeScale);
			Run("wait 0.5");
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void ALevelLoadsWhileThePlayerHasALifeElseTheNoMoreLivesPanelShows()
		{
			StartSaved(game => { game.PlayerCurrentLives = 0; game.LastMinutes = NowMinutes; });
			// With no lives and the refill clock at now, the load request shows the no-more-lives
			// panel and stays on the map.
			Assert.Contains("shown Nomorelives", Run("click GameStatesControl.StartSequencerLoadLevelName Level2", "wait 3"));
			Assert.Equal("Map", Application.loadedLevelName);
			GameManager.Manager.PlayerCurrentLives = 1;
			LoadLevel(2);
			Assert.False(Shown("MapMenu"));
		}

		[Fact]
		public void TheLevelPanelShowsWithItsAnimationAndHidesTwoSecondsAfterItsOutAnimation()
		{
			Start();
			Assert.Equal(new[] { "shown LevelPanel", "animation LevelPanel: LevelPanel" }, Run("click GuiManager.ActivateLevelPanel LevelPanel"));
			Assert.Equal(new[] { "animation LevelPanel: LevelPanelOut" }, Run("click GuiManager.DeactivateLevelPanel LevelPanel", "wait 1.9"));
			// The panel hides about two seconds after its out animation: not by 1.9 seconds, but
			// by 2.1.
			Assert.Equal(new[] { "hidden LevelPanel" }, Run("wait 0.2"));
		}

		[Fact]
		public void TheButtonSoundsPlayTheirClipsAtTheirVolumesAndPitches()
		{
			Start();
			// Each button sound prints its clip with its own volume and pitch.
			Assert.Equal(new[] { "sound FriendYes (volume 1, pitch 1.8)", "sound BallHit (volume 1, pitch 1)", "sound MenuIn (volume 2, pitch 1)",
				"sound MenuOut (volume 2, pitch 1)", "sound confirm (volume 2, pitch 1)", "sound cancel (volume 2, pitch 1)", "sound powerup (volume 0.4, pitch 1.2)" },
				Run("click GuiManager.PlayClickButton", "click GuiManager.PlayClickButton2", "click GuiManager.PlayMenuIn", "click GuiManager.PlayMenuOut",
					"click GuiManager.PlayConfirm", "click GuiManager.PlayCancel", "click GuiManager.PlayPowerUp"));
		}

		[Fact]
		public void RateUsShowsUntilThePlayerOpensTheStorePage()
		{
			Start();
			Assert.Equal(new[] { "shown rateuspanel" }, Run("click GuiManager.showRateus"));
			Assert.Equal(new[] { "opens market://details?id=com.FendaVia.PixkelsAdventures" }, Run("click GuiManager.OpenRatePage"));
			Start();
			// Opening the store page clears rateus in the save.
			Assert.False(GameManager.Manager.rateus);
			Named("rateuspanel").SetActive(true);
			// After that, showRateus hides the panel instead.
			Assert.Equal(new[] { "hidden rateuspanel" }, Run("click GuiManager.showRateus"));
		}

		[Fact]
		public void TheMapsTwitterShareOpensTheEscapedTweet()
		{
			Start();
			// The map's share text uses level 1 with 3 stars and 5500 points, with '?' escaped as
			// %3F.
			Assert.Equal(new[] { "opens http://twitter.com/intent/tweet?text=Complete+Level+1+with+3+stars+and+5500+Points!Can+you+do+better%3F"
				+ "&url=https%3A%2F%2Fplay.google.com%2Fstore%2Fapps%2Fdetails%3Fid%3Dcom.FendaVia.PixkelsAdventures&related=FendaVia&lang=en&hashtags=freegame" },
				Run("click GuiManager.TwitterShare"));
		}

		[Fact]
		public void EscapeShowsTheExitPanelAndExitSavesAndQuits()
		{
			Start();
			Assert.Contains("shown ExitGamePanel", Run("key Escape"));
			GameManager.Manager.Totalcoins = 321;
			// Exiting saves, so the 321 coins set after the last save survive the restart.
			Assert.Equal(new[] { "ad StartApp back button: no ad", "game quits" }, Run("click GuiManager.ExitAppication"));
			Assert.True(Game.Quit);
			Start();
			Assert.Equal(321, GameManager.Manager.Totalcoins);
		}
	}
}
