/*
 * Tests the store by clicking StoreManager methods by name through Run and then reading
 * GameManager and StoreManager singleton fields through reflection, along with which scene objects
 * are shown. Field, button and panel names are built by joining strings from the theory data, so a
 * misspelt part only fails when the test runs. BuyFor is shared by the ship, upgrade, skin and
 * item tests: it checks a refused purchase first, then a paid one. Tests that need a saved state
 * before the game begins use StartSaved with a lambda instead of Start.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace PixkelsAdventures.Tests
{
	public class StoreTests : GameTest
	{
		/// <summary>
		/// GetField only finds public fields, so a private or misspelt name gives null and GetValue
		/// throws NullReferenceException.
		/// </summary>
		static object Saved(string field) { return typeof(GameManager).GetField(field).GetValue(GameManager.Manager); }

		/// <summary>
		/// The value must match the field's type, such as a boxed int for an int field, or SetValue
		/// throws ArgumentException.
		/// </summary>
		static void Save(string field, object value) { typeof(GameManager).GetField(field).SetValue(GameManager.Manager, value); }

		/// <summary>
		/// The named StoreManager field must hold a Button, or the cast throws; only its
		/// interactable flag is returned.
		/// </summary>
		static bool On(string button) { return ((Button)typeof(StoreManager).GetField(button).GetValue(StoreManager.Manager)).interactable; }

		// too few coins: the no-more-coins panel and nothing bought; then bought for the price
		void BuyFor(string method, string price, string bought)
		{
			// One coin short of the saved price: a price of 1000 leaves 999.
			GameManager.Manager.Totalcoins = (int)Saved(price) - 1;
			Assert.Contains("shown NoMoreCoinsPanel", Run("click StoreManager." + method));
			Assert.False((bool)Saved(bought));
			// Closes the panel the refused click opened, so the paid click starts from the same
			// scene state.
			Named("NoMoreCoinsPanel").SetActive(false);
			GameManager.Manager.Totalcoins = (int)Saved(price);
			Run("click StoreManager." + method);
			Assert.True((bool)Saved(bought));
			// Coins set to exactly the price must end at 0, so the whole price was taken and no
			// more.
			Assert.Equal(0, GameManager.Manager.Totalcoins);
		}

		/// <summary>
		/// Columns are the unlock method, the prefix of the saved fields (Boatship gives
		/// BoatshipPrice and BoatshipUnlocked) and the prefix of the panel names, which for the
		/// boat differs from its saved prefix.
		/// </summary>
		[Theory]
		[InlineData("UnlockBoat", "Boatship", "Boat")]
		[InlineData("UnlockPirateShip", "Pirateship", "Pirateship")]
		[InlineData("UnlockWhaleShip", "Whaleship", "Whaleship")]
		public void AShipIsBoughtForItsPriceAndItsLockedAndBuyPanelsHide(string method, string ship, string panels)
		{
			Start();
			BuyFor(method, ship + "Price", ship + "Unlocked");
			Assert.False(Shown(panels + "lockedpanel"));
			Assert.False(Shown(panels + "buypanel"));
		}

		[Fact]
		public void TheEquippedShipIsTheOnlyOneMarkedAndTheNextLevelSpawnsIt()
		{
			Start();
			Run("click StoreManager.SetPlayerPirateActiveteShip");
			// Both arrays are in the order balsa, boat, pirate ship, whale, so only the third
			// entry may be set.
			Assert.Equal(new[] { false, false, true, false }, new[] { "BalsaEquiped", "BoatEquiped", "PirateShipEquiped", "WhaleEquiped" }.Select(Shown));
			Assert.Equal(new[] { false, false, true, false }, new[] { "PlayerbalsaActive", "PlayerboteActive", "PlayerbarcopirateActive", "PlayerballenaActive" }.Select(f => (bool)Saved(f)));
			// Equipping the boat after the pirate ship shows that the last choice is the one level
			// 2 spawns.
			Run("click StoreManager.SetPlayerBoteActiveteShip");
			LoadLevel(2);
			Play();
			Assert.Contains("spawned Boat(Clone)", Output);
		}

		[Theory]
		[InlineData("Balsa", "Balsaship")]
		[InlineData("Boat", "Boatship")]
		[InlineData("Pirate", "Pirateship")]
		[InlineData("Whale", "Whaleship")]
		public void TheSpeedUpgradesAreBoughtInTurnAndTheEnergyUpgradesSwitchTheSameWay(string ship, string saved)
		{
			Start();
			// BuyFor asserts the flag is still false after the refused click, so the first speed
			// level is forced locked whatever the saved default is.
			Save(saved + "SpeedUpgradeOneUnlocked", false);
			string[] levels = { "One", "Two", "Tree" };
			// Levels are bought in order, because each one turns on the button of the next.
			for (int i = 0; i < 3; i++)
			{
				string level = levels[i];
				BuyFor("UpgradeSpeed" + level + ship + "Activated", saved + "SpeedUpgrade" + level + "Price", saved + "SpeedUpgrade" + level + "Unlocked");
				// The active speed counts the levels bought: 1 after the first, 3 after the last.
				Assert.Equal(i + 1, (int)Saved(ship + "ActiveSpeed"));
				Assert.False(On(ship + "Speed" + level + "UpgradeButton"));
				Assert.True(Shown(ship + "Speed" + level + "Upgrade" + level + "ImageOn") && Shown(ship + "StatsSpeed" + level + "Upgrade" + level + "ImageOn"));
				Assert.False(Shown(ship + "Speed" + level + "Upgrade" + level + "ImageOff") || Shown(ship + "StatsSpeed" + level + "Upgrade" + level + "ImageOff"));
				// The last level has no next button to check.
				if (i < 2) Assert.True(On(ship + "Speed" + levels[i + 1] + "UpgradeButton"));
				// Coins are 0 here after BuyFor, yet the test expects the energy level to unlock.
				Run("click StoreManager.UpgradeEnergy" + level + ship + "Activated");
				Assert.True((bool)Saved(saved + "EnergyUpgrade" + level + "Unlocked"));
				Assert.Equal(i + 1, (int)Saved(ship + "ActiveEnergy"));
				Assert.False(On(ship + "Energy" + level + "UpgradeButton"));
				Assert.True(Shown(ship + "Energy" + level + "Upgrade" + level + "ImageOn") && !Shown(ship + "StatsEnergy" + level + "Upgrade" + level + "ImageOff"));
			}
		}

		[Theory]
		[InlineData("Pirate")]
		[InlineData("FlowerPower")]
		[InlineData("Ninja")]
		[InlineData("Santa")]
		[InlineData("Super")]
		[InlineData("Indian")]
		[InlineData("Chief")]
		[InlineData("Diver")]
		public void APixkelSkinIsBoughtAndEquippedAlone(string pixkel)
		{
			Start();
			BuyFor("Unlock" + pixkel + "Pixkel", pixkel + "PixkelPrice", pixkel + "PixkelUnlocked");
			Assert.False(Shown(pixkel + "PixkelBuyPanel") || Shown(pixkel + "PixkelLockedPanel"));
			// Sailor is not in the theory data because it is never bought; it is only re-equipped
			// below to show the switch back.
			Run("click StoreManager.SetPlayer" + pixkel + "PixkelActive");
			string[] all = { "Sailor", "Pirate", "FlowerPower", "Ninja", "Santa", "Super", "Indian", "Chief", "Diver" };
			// Exactly one of the nine flags may be true, the one for the skin just equipped.
			Assert.Equal(all.Select(p => p == pixkel), all.Select(p => (bool)Saved(p + "PixkelActive")));
			Assert.Equal(all.Select(p => p == pixkel), all.Select(p => Shown(p + "PixkelEquiped")));
			Run("click StoreManager.SetPlayerSailorPixkelActive");
			Assert.Equal(all.Select(p => p == "Sailor"), all.Select(p => (bool)Saved(p + "PixkelActive")));
		}

		/// <summary>
		/// Columns are the method stem, the suffix of the ownership field, the stem of the price
		/// field and the StoreManager button field.
		/// </summary>
		[Theory]
		[InlineData("Paracaidas", "Paracaidas", "Paracaidas", "ParachuteButton")]
		[InlineData("Salvavidas", "Salvavidas", "Salvavidas", "SalvavidasButton")]
		[InlineData("SuperPiskel", "SuperPiskel", "SuperPiskel", "SuperpiskelButton")]
		[InlineData("DolphinNet", "DolphinNet", "DolphinNet", "DolphinNetButton")]
		[InlineData("Fireball", "Fireball", "Fireball", "FireBallButton")]
		[InlineData("Multiball", "Multiball", "Multiball", "MultiballButton")]
		[InlineData("BigBall", "BigBall", "BigBall", "BigballButton")]
		[InlineData("BigBallItemTutorial", "BigBallTutorial", "BigBallPriceTutorial", "BigballButtonTutorial")]
		[InlineData("FastBall", "FastBall", "FastBall", "FastballButton")]
		[InlineData("SlowBall", "SlowBall", "SlowBall", "SlowballButton")]
		[InlineData("SmallBall", "SmallBall", "SmallBall", "SmallballButton")]
		[InlineData("HoldBall", "HoldBall", "HoldBall", "HoldballButton")]
		[InlineData("ShootingBall", "ShootingdBall", "ShootingBall", "ShootingballButton")]
		[InlineData("BigShip", "LargeBoat", "LargeBoat", "BigshipButton")]
		[InlineData("SmallShip", "SmallBoat", "SmallBoat", "SmallshipButton")]
		[InlineData("FastShip", "FastBoat", "FastBoat", "FastshipButton")]
		[InlineData("SlowShip", "SlowBoat", "SlowBoat", "SlowshipButton")]
		[InlineData("ShieldShip", "ShieldBoat", "ShieldBoat", "ShieldShipButton")]
		[InlineData("MoreEnergyShip", "MoreEnergy", "MoreEnergy", "MoreenergyButton")]
		[InlineData("MoreTime", "MoreTime", "MoreTime", "MoretimeButton")]
		[InlineData("TimeStop", "TimeStop", "TimeStop", "TimestopButton")]
		[InlineData("CoinFactory", "CoinFactory", "CoinFactory", "CoinfactoryButton")]
		[InlineData("MaxLives", "MAXLives", "MAXLives", "MaxlivesButton")]
		[InlineData("NoMoreAds", "NoMoreAds", "NoMoreAds", "NomoreadsButton")]
		[InlineData("DestroyAllScenery", "DestroyAllScenery", "DestroyAllScenery", "DestroyallsceneryButton")]
		[InlineData("DestroyAllEnemys", "DestroyAllEnemys", "DestroyAllEnemys", "DestroyallenemysButton")]
		public void AnItemIsBoughtOnceAndItsButtonTurnsOff(string method, string item, string price, string button)
		{
			Start();
			// Fireball gives ActivateFireballItemPowerUpInGame; the tutorial row already ends in
			// Tutorial and gets no Item, giving ActivateBigBallItemTutorialPowerUpInGame.
			string buy = "Activate" + method + (method.EndsWith("Tutorial") ? "" : "Item") + "PowerUpInGame";
			// Fireball gives PlayerItemFireballPrice; BigBallPriceTutorial gives
			// PlayerItemBigBallPriceTutorial with no Price suffix.
			string priceField = price.EndsWith("Tutorial") ? "PlayerItem" + price : "PlayerItem" + price + "Price";
			if (method == "ShootingBall") priceField = "PlayerItemShootingBallPrice";
			// A fixed price of 1000 gives every item the same known amount, so the one-short step
			// in BuyFor never goes below zero.
			Save(priceField, 1000);
			BuyFor(buy, priceField, "PlayerItem" + item);
			Assert.False(On(button));
			// A second click with plenty of coins must leave the total at 5000, so an owned item
			// is never paid for twice.
			GameManager.Manager.Totalcoins = 5000;
			Run("click StoreManager." + buy);
			Assert.Equal(5000, GameManager.Manager.Totalcoins);
			// Buying MaxLives sets both the maximum and the current lives to 10.
			if (item == "MAXLives") Assert.Equal(new[] { 10, 10 }, new[] { GameManager.Manager.PlayerMaxCurrentLives, GameManager.Manager.PlayerCurrentLives });
		}

		[Fact]
		public void StartTurnsOffTheButtonsOfOwnedItemsTheTutorialBigBallIncluded()
		{
			// The lambda sets saved fields before the store starts, so the buttons reflect items
			// owned at load.
			StartSaved(game => { game.PlayerItemFireball = true; game.PlayerItemBigBallTutorial = true; });
			Assert.False(On("FireBallButton") || On("BigballButtonTutorial"));
			Assert.True(On("MultiballButton"));
			// Starting again with the tutorial flag cleared turns its button back on.
			StartSaved(game => game.PlayerItemBigBallTutorial = false);
			Assert.True(On("BigballButtonTutorial"));
		}

		[Fact]
		public void CheckItemsActiveHidesTheLockedAndBuyPanelsOfWhatIsUnlocked()
		{
			StartSaved(game => { game.WhaleshipUnlocked = true; game.NinjaPixkelUnlocked = true; game.BoatshipSpeedUpgradeOneUnlocked = true; game.BoatshipSpeedUpgradeTwoUnlocked = true; });
			Run("click StoreManager.checkItemsActive");
			// Boat and Santa were not unlocked, so their panels stay shown while the unlocked ones
			// are hidden.
			Assert.Equal(new[] { false, false, false, false, true, true }, new[] { "Whaleshiplockedpanel", "Whaleshipbuypanel", "NinjaPixkelLockedPanel",
				"BoatSpeedTwoUpgradeTwoImageOff", "Boatlockedpanel", "SantaPixkelBuyPanel" }.Select(Shown));
			// Two owned speed levels give an active speed of 2 and turn on the third level's
			// button.
			Assert.Equal(2, GameManager.Manager.BoatActiveSpeed);
			Assert.True(On("BoatSpeedTreeUpgradeButton"));
		}

		[Fact]
		public void TheStoreAndItsPanelsShowAndHide()
		{
			Start();
			Named("Store").SetActive(false);
			// The output must be exactly these two lines in this order.
			Assert.Equal(new[] { "shown Store", "animation Store: StoreAnimation" }, Run("click StoreManager.ActivateStorePanel"));
			string[] store = { "SelectShipPanel", "SelectPiskelPanel", "SelectItemPanel", "SelectGoldPanel" };
			string[] ships = { "BalsaInfoPanel", "BoatInfoPanel", "PirateShipInfoPanel", "WhaleInfoPanel" };
			string[] pixkels = { "SailorPixkelInfoPanel", "PiratePixkelInfoPanel", "FlowerPowerPixkelInfoPanel", "NinjaPixkelInfoPanel", "SantaPixkelInfoPanel",
				"SuperPixkelInfoPanel", "IndianPixkelInfoPanel", "ChiefPixkelInfoPanel", "DiverPixkelInfoPanel" };
			// Every panel is turned on first, so each Disable call must report a hidden line for
			// each of its panels, in array order.
			foreach (string panel in store.Concat(ships).Concat(pixkels)) Named(panel).SetActive(true);
			Assert.Equal(store.Select(p => "hidden " + p), Run("click StoreManager.DisableStorePanels"));
			Assert.Equal(ships.Select(p => "hidden " + p), Run("click StoreManager.DisableShipsInfoPanels"));
			Assert.Equal(pixkels.Select(p => "hidden " + p), Run("click StoreManager.DisablePiskelInfoPanels"));
		}

		[Theory]
		[InlineData("One", 5, 40000)]
		[InlineData("Two", 10, 90000)]
		[InlineData("Tree", 15, 150000)]
		public void AFreeCoinPackShowsAnAdWhileShortThenPaysAndResets(string pack, int videos, int coins)
		{
			Start();
			// Each click below the video count plays an ad and raises the counter by one: pack One
			// needs 5 clicks.
			for (int i = 1; i <= videos; i++)
			{
				Assert.Contains("ad Unity Ads video (default placement): Finished", Run("click StoreManager.FreeCoinPack" + pack + "Store"));
				Assert.Equal(i, (int)Saved("AdsPack" + pack + "Counter"));
			}
			// The click after the count is reached gives no output, pays the pack and resets the
			// counter to 0.
			Assert.Empty(Run("click StoreManager.FreeCoinPack" + pack + "Store"));
			Assert.Equal(new[] { 0, coins }, new[] { (int)Saved("AdsPack" + pack + "Counter"), GameManager.Manager.Totalcoins });
			// Starting again keeps the coins, so the payout was saved.
			Start();
			Assert.Equal(coins, GameManager.Manager.Totalcoins);
		}

		[Fact]
		public void TheTutorialGiftSetsTheTutorialsCoins()
		{
			Start();
			// The amount after the method name is passed as the argument; after a fresh Start the
			// total must equal it.
			Run("click StoreManager.FreeCoinsTutorialGift 30000");
			Assert.Equal(30000, GameManager.Manager.Totalcoins);
		}
	}
}
