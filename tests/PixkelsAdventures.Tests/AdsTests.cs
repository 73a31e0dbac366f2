using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

namespace PixkelsAdventures.Tests
{
	/// <summary>
	/// checks when the scheduled ads show, what the rewarded videos give, and that nothing is given
	/// without a finished video
	/// </summary>
	public class AdsTests : GameTest
	{
		[Fact]
		public void TheScheduledAdsShowAtThreeEightAndThirteenUnlessNoMoreAdsIsOwned()
		{
			Start();
			// the count is acted on about two seconds after it is set: no ad by 1.9 s, the ad by
			// 2.1 s
			GameManager.Manager.adcounter = 3;
			Assert.DoesNotContain("ad Mobilecore interstitial", Run("wait 1.9"));
			Assert.Contains("ad Mobilecore interstitial", Run("wait 0.2"));
			GameManager.Manager.adcounter = 8;
			Assert.Contains("ad Unity Ads video (default placement): Finished", Run("wait 2.1"));
			GameManager.Manager.adcounter = 13;
			Assert.Contains("ad Mobilecore stickee", Run("wait 2.1"));
			// after the ad at thirteen the count starts again from zero
			Assert.Equal(0, GameManager.Manager.adcounter);
			GameManager.Manager.PlayerItemNoMoreAds = true;
			GameManager.Manager.adcounter = 3;
			// with the item owned no ad shows, yet the count still goes up, here from 3 to 4
			Assert.DoesNotContain(Run("wait 2.1"), line => line.StartsWith("ad "));
			Assert.Equal(4, GameManager.Manager.adcounter);
		}

		[Fact]
		public void ACountBeyondThirteenStartsAgainAndEscapeGoesToTheAdSdkFirst()
		{
			// a saved count past thirteen is set back to zero when the game starts
			StartSaved(game => game.adcounter = 14);
			Assert.Equal(0, GameManager.Manager.adcounter);
			// Escape is passed to the ad SDK before the game handles it
			Assert.Contains("ad Mobilecore back button: no ad", Run("key Escape"));
		}

		[Fact]
		public void TheMapsAdsGiveCoinsAndALifeSaved()
		{
			// LastMinutes set to now so the refill timer gives no life back during the test
			StartSaved(game => { game.PlayerCurrentLives = 3; game.LastMinutes = NowMinutes; });
			Run("click GuiManager.showads", "click GuiManager.showadsNoMoreLives");
			Assert.Equal(1f, Time.timeScale);
			// a new start reads the save, so the rewards below must have been saved
			Start();
			// 7500 coins from the coin video; one life from the lives video, 3 to 4
			Assert.Equal(7500, GameManager.Manager.Totalcoins);
			Assert.Equal(4, GameManager.Manager.PlayerCurrentLives);
			// two more videos give only one life, so lives stop at 5
			Run("click GuiManager.showadsNoMoreLives", "click GuiManager.showadsNoMoreLives");
			Assert.Equal(5, GameManager.Manager.PlayerCurrentLives);
		}

		[Fact]
		public void TheLevelsAdsGiveCoinsBallsTimeAndThreeTimesTheCoins()
		{
			Start();
			LoadLevel(2);
			Play();
			GamePlayStatus level = GamePlayStatus.Manager;
			Run("click GamePlayStatus.showadsingamemoney");
			Assert.Equal(7500, GameManager.Manager.Totalcoins);
			// no balls left brings up the panel the ball video closes
			level.PlayerInitBalls = 0;
			Run("wait 0.1");
			Assert.Equal(new[] { "animation Nomoreballspanel: loseballpanelout" }, Run("click GamePlayStatus.showadsingameballs").FindAll(line => line.Contains("Nomoreballspanel")));
			// the ball video gives 2 balls and turns time back on
			Assert.Equal(new object[] { 2, 1f, true }, new object[] { level.PlayerInitBalls, Time.timeScale, level.Loseballs });
			level.Clock = 0f;
			Assert.Contains("shown Nomoretimepanel", Run("wait 0.1"));
			Assert.Equal(new[] { "hidden Nomoretimepanel", "animation Nomoretimepanel: losetimepanelout" }, Run("click GamePlayStatus.showadsingametime").FindAll(line => line.Contains("Nomoretimepanel")));
			// the time video sets the clock to 20 s; a frame may already have taken a little off
			Assert.InRange(level.Clock, 19.9f, 20f);
			Assert.Equal(new object[] { 1f, true }, new object[] { Time.timeScale, level.Losetime });
			GameManager.Manager.Coins = 100;
			Run("click GamePlayStatus.MultiplyCoins");
			// the level's coins are tripled, 100 to 300, and only the 200 extra go to the total:
			// 7500 + 200 = 7700
			Assert.Equal(new[] { 300, 7700 }, new[] { GameManager.Manager.Coins, GameManager.Manager.Totalcoins });
			Start();
			Assert.Equal(7700, GameManager.Manager.Totalcoins);
		}

		[Fact]
		public void WithNoVideoReadyTheMapAndLevelButtonsShowTheirScreensPanelAndGiveNothing()
		{
			Start();
			// the ad state is static and shared by every test, so finally puts it back
			Advertisement.ready = false;
			try
			{
				Assert.DoesNotContain(Run("click GuiManager.showads"), line => line.StartsWith("ad "));
				Assert.True(GuiManager.Manager.NoMorevideos.activeSelf);
				LoadLevel(2);
				Play();
				Assert.DoesNotContain(Run("click GamePlayStatus.showadsingameballs"), line => line.StartsWith("ad "));
				Assert.True(GamePlayStatus.Manager.NoMorevideos.activeSelf);
			}
			finally
			{
				Advertisement.ready = true;
			}
			// no coins, and the level keeps its starting 3 balls
			Assert.Equal(new[] { 0, 3 }, new[] { GameManager.Manager.Totalcoins, GamePlayStatus.Manager.PlayerInitBalls });
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void ASkippedAdGivesNothing()
		{
			Start();
			// shared like ready above, so it is put back in finally
			Advertisement.answer = ShowResult.Skipped;
			try
			{
				Assert.Contains("ad Unity Ads video (default placement): Skipped", Run("click GuiManager.showads", "click StoreManager.FreeCoinPackOneStore"));
			}
			finally
			{
				Advertisement.answer = ShowResult.Finished;
			}
			// the free coin pack counter is not advanced by a skipped video either
			Assert.Equal(new[] { 0, 0 }, new[] { GameManager.Manager.Totalcoins, GameManager.Manager.AdsPackOneCounter });
		}
	}
}
