/*
 * Checks the start of the game and the map scene. This covers the binary save written on first
 * start and read on the next, and a save holding the wrong type. It also checks the logo timing,
 * the stats sent from the save, the music and sound settings, the gates and level marks set from
 * stars, touch-spawned bricks, the map's moving platform and scenery, and particles that run while
 * time is stopped. Each test uses its own save folder, so a new game starts from defaults.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class MapTests : GameTest
	{
		/// <summary>
		/// The save's file name inside the test's own folder.
		/// </summary>
		string SaveFile { get { return Path.Combine(DataPath, "PlayerInfoPiskelAdventures.dat"); } }

		[Fact]
		public void FirstStartWritesTheSaveAndTheNextStartLoadsIt()
		{
			Start();
			// A new game writes its save at once, and a saved change survives the restart.
			Assert.True(File.Exists(SaveFile));
			GameManager.Manager.Totalcoins = 777;
			Run("click GameManager.Save", "quit");
			Start();
			Assert.Equal(777, GameManager.Manager.Totalcoins);
		}

		[Fact]
		public void ASaveFileHoldingAnotherTypeIsRefusedClosedAndTheGameStartsOnItsDefaults()
		{
			Directory.CreateDirectory(DataPath);
			// A save holding a serialized List<string> in place of the game's data.
			using (FileStream file = File.Create(SaveFile)) new BinaryFormatter().Serialize(file, new List<string> { "coins" });
			Start();
			// The game falls back to its defaults, 0 coins.
			Assert.Equal(0, GameManager.Manager.Totalcoins);
			// Opening with FileShare.None succeeds only if the game has closed the file.
			using (File.Open(SaveFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
			// Startup carries on as usual and hides the logo.
			Assert.Contains("hidden CompanyLogo", Run("wait 3.5"));
		}

		[Fact]
		public void TheLogoPlaysThenHidesAndTheSavedStatsAreSent()
		{
			Start();
			GameManager.Manager.TotalStarsLevel[2] = 3;
			GameManager.Manager.Totalcoins = 900;
			Run("click GameManager.Save");
			Start();
			Assert.Contains(Output, line => line.StartsWith("analytics LEVELNUM {") && line.Contains("Level2: 3,"));
			// Analytics sent at startup carry the saved stars and coins.
			Assert.Contains(Output, line => line.StartsWith("analytics Stats {") && line.Contains("Totalcoins: 900,"));
			Assert.DoesNotContain("animation CompanylogoAnimator: CompanyLogo", Run("wait 2.3"));
			// The logo animation starts between 2.3 and 2.6 seconds, and the logo hides within a
			// second after.
			Assert.Contains("animation CompanylogoAnimator: CompanyLogo", Run("wait 0.3"));
			Assert.Contains("hidden CompanyLogo", Run("wait 1"));
		}

		[Fact]
		public void TheSceneMusicPlaysAndTheSliderAndMuteFlagsSetTheVolumes()
		{
			Start();
			Assert.Contains("music MapMusic (volume 1, pitch 1)", Output);
			Assert.Contains("music volume 0.4", Run("slide volumeslider 0.4"));
			Assert.Equal(0.4f, GameManager.Manager.MusicVolume);
			Run("click GameManager.Save");
			Start();
			// The slider's volume is saved and read back.
			Assert.Equal(0.4f, GameManager.Manager.MusicVolume);
			// Passing false to both mute setters silences the music and the listener and stores
			// false in both flags.
			Run("click SoundManager.SetBgMusicMute false", "click SoundManager.SetFxMusicMute false");
			Assert.Equal(0f, SoundManager.Manager.Audiosourcemusic.volume);
			Assert.Equal(0f, AudioListener.volume);
			Assert.False(GameManager.Manager.MusicMute);
			Assert.False(GameManager.Manager.SoundFxMute);
		}

		[Fact]
		public void PlayFxPlaysTheClipUnderFxAndRemovesItsPlayerAfterTheClip()
		{
			Start();
			SoundManager.Manager.PlayFx(SoundManager.Manager.BallHit, 1f, 1.2f, false);
			Assert.Contains("sound BallHit (volume 1, pitch 1.2)", Output);
			GameObject player = Named("fx1");
			Assert.Same(SoundManager.Manager.Fx.transform, player.transform.parent);
			Assert.True(player.GetComponent<AudioSource>().isPlaying);
			Run("wait 1.1");
			// fx1 sits under Fx and is destroyed after the clip; a destroyed GameObject compares
			// equal to null.
			Assert.True(player == null);
		}

		[Theory]
		[InlineData(13, false, false)]
		[InlineData(14, true, false)]
		[InlineData(34, true, true)]
		public void TheStarsOfTheLevelsOpenTheGates(int levelsWithThreeStars, bool gateOneOpen, bool gateTwoOpen)
		{
			Start();
			// 13 levels give 39 stars and keep gate one shut, 14 give 42 and open it, and 34 give
			// 102 and open gate two as well. An open gate is an inactive object.
			for (int level = 1; level <= levelsWithThreeStars; level++) GameManager.Manager.TotalStarsLevel[level] = 3;
			Run("click GameManager.Save");
			Start();
			Assert.Equal(3 * levelsWithThreeStars, GameManager.Manager.TotalStarsWorld);
			Assert.Equal(gateOneOpen, !Named("GateOne").activeSelf);
			Assert.Equal(gateTwoOpen, !Named("GateTwo").activeSelf);
		}

		[Fact]
		public void TheMapShowsTheStarsAndTreasuresOfEachLevelAndMovesTheMarker()
		{
			Start();
			GameManager.Manager.TotalStarsLevel[1] = 3;
			GameManager.Manager.TotalStarsLevel[2] = 1;
			GameManager.Manager.TotalStarsLevel[3] = 2;
			GameManager.Manager.TotalTrophiesLevel[2] = 1;
			Run("click GameManager.Save");
			Start();
			bool[] shown = new[] { "Levelonestar[0]", "Leveltreestar[0]", "Levelonestar[1]", "Leveltwostar[1]", "LevelUnlocked[2]", "Leveltreasurewin[1]", "LeveltreasureMapswin[1]" }
				.Select(name => Named(name).activeSelf).ToArray();
			// Level 1 has 3 stars and level 2 has 1 star and a treasure. So level 3, index 2, is
			// unlocked, and the marker stands on it.
			Assert.Equal(new[] { true, true, true, false, true, true, true }, shown);
			Assert.False(Named("LevelUnlock[2]").activeSelf);
			Assert.False(Named("Leveltreasurelose[1]").activeSelf);
			Assert.Equal(Named("LevelUnlocked[2]").transform.position, Named("MapMarker").transform.position);
			Named("StarsManager").transform.position = new Vector3(0f, 5f, 0f);
			StarsManager.Manager.unlockparticles.transform.position = new Vector3(9f, 9f, 0f);
			// TotalStarsLevelCount plays the unlock particles and moves them to level 1's marker.
			Assert.Contains("particles unlockparticles", Run("click StarsManager.TotalStarsLevelCount"));
			Assert.Equal(Named("LevelUnlocked[0]").transform.position, StarsManager.Manager.unlockparticles.transform.position);
			Assert.False(Named("Leveltreestarlevelpanel[0]").activeSelf);
			// The level panel's stars are set only by Totalstarstlevelpanel.
			Run("click StarsManager.Totalstarstlevelpanel");
			Assert.True(Named("Leveltreestarlevelpanel[0]").activeSelf);
			Assert.False(Named("Leveltwostarlevelpanel[1]").activeSelf);
			LoadLevel(4);
			Play();
			GamePlayStatus.Manager.treasurefound = true;
			// Winning level 4 with its treasure moves the marker there and shows its treasure
			// marks.
			Run("touch", "wait 0.1", "contact Exit", "wait 0.1", "click GamePlayStatus.LoadMapState LoadMapScreen", "wait 3");
			Assert.Equal(Named("LevelUnlocked[3]").transform.position, Named("MapMarker").transform.position);
			Assert.True(Shown("Leveltreasurewin[3]") && Shown("LeveltreasureMapswin[3]"));
		}

		[Fact]
		public void ATouchSpawnsABrickAtThePointerThatIsGoneAfterItsTime()
		{
			Start();
			// Screen point (784, 432) becomes world point (2, 1).
			Assert.Contains("spawned Brick(Clone) at (2.00, 1.00, 0.00)", Run("touch 784 432"));
			GameObject brick = Named("Brick(Clone)");
			Vector3 size = brick.transform.localScale;
			Assert.InRange(size.x, 0.4f, 0.8f);
			// Mass is the area times 5; for example, 0.5 by 0.5 gives 1.25.
			Assert.Equal(size.x * size.y * 5, brick.GetComponent<Rigidbody2D>().mass);
			// The brick is removed within 1.4 seconds.
			Assert.Contains("removed Brick(Clone)", Run("wait 1.4"));
		}

		[Fact]
		public void ThePlatformTurnsTheSceneryStopsAndTheMarkerMovesToTheLevelGiven()
		{
			Start();
			// Checked midway after one second, and again when the marker reaches the level three
			// seconds later.
			Run("click MoveInMapToNextLevel.MoveOnNextLevel LevelUnlocked[2]", "wait 1");
			Assert.InRange(Named("rotateplatform").transform.rotation.eulerAngles.z, -95f, -85f);
			Assert.InRange(Named("target[1]").transform.localPosition.x, -1.1f, -0.9f);
			Assert.InRange(Named("MapMarker").transform.position.x, 3.9f, 4f);
			Run("wait 3");
			Assert.InRange(Named("target[1]").transform.localPosition.x, -3.1f, -3f);
			Assert.Equal(Named("LevelUnlocked[2]").transform.position, Named("MapMarker").transform.position);
			MoveSceneryUpDown scenery = Object.FindObjectOfType<MoveSceneryUpDown>();
			scenery.moveleft = false;
			scenery.moveup = scenery.moverigth = true;
			// Set to move up and right with stop 1, target[1] ends near (1, 1) after five seconds.
			scenery.stop = 1f;
			Run("wait 5");
			Assert.InRange(Named("target[1]").transform.localPosition.x, 1f, 1.1f);
			Assert.InRange(Named("target[1]").transform.localPosition.y, 1f, 1.1f);
		}

		[Fact]
		public void TheParticlesStepOnUnscaledTime()
		{
			Start();
			// With time stopped, the particles still advance about one second per second of wait.
			Time.timeScale = 0f;
			float before = Named("MapParticles").GetComponent<ParticleSystem>().time;
			Run("wait 1");
			Assert.InRange(Named("MapParticles").GetComponent<ParticleSystem>().time - before, 0.95f, 1.05f);
		}
	}
}
