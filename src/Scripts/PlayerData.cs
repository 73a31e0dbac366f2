/*
 * Holds the player's saved state as one flat object: per-level progress, lives and timers, audio
 * settings, ships, characters, shop items, collectibles, lifetime statistics and coins. It has no
 * methods, so every rule about these values lives in the code that reads and writes its public
 * fields. A new instance takes its values from the field initializers, which act as first-run
 * defaults, and fields without one start at C#'s 0 or false. The Serializable attribute marks the
 * type for .NET and Unity serialization of those public fields.
 */
using UnityEngine;

[System.Serializable]
public class PlayerData
{
	/// <summary>
	/// Both save-location strings start as the text "0" rather than null, so a fresh instance never
	/// holds null here.
	/// </summary>
	public string savelocation = "0";
	public string savelocation2 = "0";
	public bool rateus = true;
	public int AdsPackOneCounter = 0;
	public int AdsPackTwoCounter = 0;
	public int AdsPackTreeCounter = 0;
	public int adcounter = 0;
	/// <summary>
	/// 0F is a float literal widened to double, so both timers start at exactly 0.0.
	/// </summary>
	public double LastMinutes = 0F;
	public double Timeleft = 0F;
	/// <summary>
	/// Lives start at 5 current out of 5, with a ceiling field of 10. Nothing in this class keeps
	/// PlayerCurrentLives at or below either maximum, so code that adds lives has to clamp them
	/// itself.
	/// </summary>
	public int LivesGiven = 5;
	public bool tutorialshow = true;
	public bool tutorialstoreshow = true;
	public int PlayerStartPoints = 0;
	public int PlayerStartFriends = 0;
	public int PlayerMaxLives = 10;

	public int PlayerMaxCurrentLives = 5;
	public int PlayerCurrentLives = 5;

	public int FinalScore = 0;
	public int FinalTrophie = 0;
	/// <summary>
	/// The four per-level arrays have 500 slots, so valid level indices run from 0 to 499, and
	/// index 500 throws IndexOutOfRangeException. The int entries start at 0 and the
	/// ShowTrophieLevel entries at false.
	/// </summary>
	public int[] HighScoreLevel = new int[500];
	public int[] TotalStarsLevel = new int[500];
	public int TotalStarsWorld = 0;
	public int[] TotalTrophiesLevel = new int[500];
	public int TotalTrophiesWorld = 0;
	public bool[] ShowTrophieLevel = new bool[500];

	/// <summary>
	/// Volumes start at full scale 1.0f, and both mute flags start true.
	/// </summary>
	public float MusicVolume = 1.0f;
	public float SoundFxVolume = 1.0f;
	public bool MusicMute = true;
	public bool SoundFxMute = true;

	/// <summary>
	/// Only the first ship's active flag is true by default, and the other three default to false.
	/// The class does not stop more than one from being set, so code that switches ships must clear
	/// the others.
	/// </summary>
	public bool PlayerbalsaActive = true;
	public bool PlayerboteActive;
	public bool PlayerbarcopirateActive;
	public bool PlayerballenaActive;
	/// <summary>
	/// Each ship block has the same shape: an unlocked flag and a purchase price, three speed and
	/// three energy upgrade flags with rising prices, and two ints for active speed and energy that
	/// start at 0. The starting ship has no price field and begins unlocked.
	/// </summary>
	public bool BalsashipUnlocked = true;
	public bool BalsashipSpeedUpgradeOneUnlocked = false;
	public bool BalsashipSpeedUpgradeTwoUnlocked = false;
	public bool BalsashipSpeedUpgradeTreeUnlocked = false;
	public int BalsashipSpeedUpgradeOnePrice = 5000;
	public int BalsashipSpeedUpgradeTwoPrice = 10000;
	public int BalsashipSpeedUpgradeTreePrice = 15000;
	public bool BalsashipEnergyUpgradeOneUnlocked = false;
	public bool BalsashipEnergyUpgradeTwoUnlocked = false;
	public bool BalsashipEnergyUpgradeTreeUnlocked = false;
	public int BalsashipEnergyUpgradeOnePrice = 5000;
	public int BalsashipEnergyUpgradeTwoPrice = 10000;
	public int BalsashipEnergyUpgradeTreePrice = 15000;
	public int BalsaActiveSpeed = 0;
	public int BalsaActiveEnergy = 0;

	public bool BoatshipUnlocked = false;
	/// <summary>
	/// Purchase prices rise from 50000 to 100000 to 250000 across the three buyable ships. Their
	/// upgrade tiers cost more too, for example 8000, 12000 and 18000 here against 5000, 10000 and
	/// 15000 for the starting ship.
	/// </summary>
	public int BoatshipPrice = 50000;
	public bool BoatshipSpeedUpgradeOneUnlocked = false;
	public bool BoatshipSpeedUpgradeTwoUnlocked = false;
	public bool BoatshipSpeedUpgradeTreeUnlocked = false;
	public int BoatshipSpeedUpgradeOnePrice = 8000;
	public int BoatshipSpeedUpgradeTwoPrice = 12000;
	public int BoatshipSpeedUpgradeTreePrice = 18000;
	public bool BoatshipEnergyUpgradeOneUnlocked = false;
	public bool BoatshipEnergyUpgradeTwoUnlocked = false;
	public bool BoatshipEnergyUpgradeTreeUnlocked = false;
	public int BoatshipEnergyUpgradeOnePrice = 8000;
	public int BoatshipEnergyUpgradeTwoPrice = 12000;
	public int BoatshipEnergyUpgradeTreePrice = 18000;
	public int BoatActiveSpeed = 0;
	public int BoatActiveEnergy = 0;

	public bool PirateshipUnlocked = false;
	public int PirateshipPrice = 100000;
	public bool PirateshipSpeedUpgradeOneUnlocked = false;
	public bool PirateshipSpeedUpgradeTwoUnlocked = false;
	public bool PirateshipSpeedUpgradeTreeUnlocked = false;
	public int PirateshipSpeedUpgradeOnePrice = 10000;
	public int PirateshipSpeedUpgradeTwoPrice = 15000;
	public int PirateshipSpeedUpgradeTreePrice = 20000;
	public bool PirateshipEnergyUpgradeOneUnlocked = false;
	public bool PirateshipEnergyUpgradeTwoUnlocked = false;
	public bool PirateshipEnergyUpgradeTreeUnlocked = false;
	public int PirateshipEnergyUpgradeOnePrice = 10000;
	public int PirateshipEnergyUpgradeTwoPrice = 15000;
	public int PirateshipEnergyUpgradeTreePrice = 20000;
	public int PirateActiveSpeed = 0;
	public int PirateActiveEnergy = 0;

	public bool WhaleshipUnlocked = false;
	public int WhaleshipPrice = 250000;
	public bool WhaleshipSpeedUpgradeOneUnlocked = false;
	public bool WhaleshipSpeedUpgradeTwoUnlocked = false;
	public bool WhaleshipSpeedUpgradeTreeUnlocked = false;
	public int WhaleshipSpeedUpgradeOnePrice = 12000;
	public int WhaleshipSpeedUpgradeTwoPrice = 18000;
	public int WhaleshipSpeedUpgradeTreePrice = 22000;
	public bool WhaleshipEnergyUpgradeOneUnlocked = false;
	public bool WhaleshipEnergyUpgradeTwoUnlocked = false;
	public bool WhaleshipEnergyUpgradeTreeUnlocked = false;
	public int WhaleshipEnergyUpgradeOnePrice = 12000;
	public int WhaleshipEnergyUpgradeTwoPrice = 18000;
	public int WhaleshipEnergyUpgradeTreePrice = 22000;
	public int WhaleActiveSpeed = 0;
	public int WhaleActiveEnergy = 0;

	/// <summary>
	/// The Sailor character is active from the start and has no unlocked or price field. Each other
	/// character has an active flag, an unlocked flag and a price, ranging from 20000 up to 70000.
	/// </summary>
	public bool SailorPixkelActive = true;

	public bool PiratePixkelActive = false;
	public bool PiratePixkelUnlocked = false;
	public int PiratePixkelPrice = 20000;

	public bool FlowerPowerPixkelActive = false;
	public bool FlowerPowerPixkelUnlocked = false;
	public int FlowerPowerPixkelPrice = 25000;

	public bool NinjaPixkelActive = false;
	public bool NinjaPixkelUnlocked = false;
	public int NinjaPixkelPrice = 30000;

	public bool SantaPixkelActive = false;
	public bool SantaPixkelUnlocked = false;
	public int SantaPixkelPrice = 35000;

	public bool SuperPixkelActive = false;
	public bool SuperPixkelUnlocked = false;
	public int SuperPixkelPrice = 40000;

	public bool IndianPixkelActive = false;
	public bool IndianPixkelUnlocked = false;
	public int IndianPixkelPrice = 45000;

	public bool ChiefPixkelActive = false;
	public bool ChiefPixkelUnlocked = false;
	public int ChiefPixkelPrice = 50000;

	public bool DiverPixkelActive = false;
	public bool DiverPixkelUnlocked = false;
	public int DiverPixkelPrice = 70000;

	/// <summary>
	/// Item ownership flags have no initializers, so every item starts as false.
	/// </summary>
	public bool PlayerItemDolphinNet;
	public bool PlayerItemParacaidas;
	public bool PlayerItemSuperPiskel;
	public bool PlayerItemSalvavidas;
	public bool PlayerItemMultiball;
	public bool PlayerItemFireball;
	public bool PlayerItemFastBall;
	public bool PlayerItemSlowBall;
	public bool PlayerItemSmallBall;
	public bool PlayerItemSmallBoat;
	public bool PlayerItemLargeBoat;
	public bool PlayerItemFastBoat;
	public bool PlayerItemSlowBoat;
	public bool PlayerItemBigBall;
	public bool PlayerItemBigBallTutorial;
	/// <summary>
	/// Unlike PlayerItemBigBallPrice below, this tutorial price has no initializer and starts at 0.
	/// </summary>
	public int PlayerItemBigBallPriceTutorial;
	public bool PlayerItemHoldBall;
	public bool PlayerItemShootingdBall;
	public bool PlayerItemShieldBoat;
	public bool PlayerItemMoreEnergy;
	public bool PlayerItemMoreTime;
	public bool PlayerItemLessTime;
	public bool PlayerItemTimeStop;
	public bool PlayerItemCoinFactory;
	public bool PlayerItemExtraBall;
	public bool PlayerItemExtraLive;
	public bool PlayerItemMAXLives;
	public bool PlayerItemNoMoreAds;
	public bool PlayerItemDestroyAllScenery;
	public bool PlayerItemDestroyAllEnemys;

	/// <summary>
	/// These prices are matched to the flags above only by name, and the class holds no link
	/// between them.
	/// </summary>
	public int PlayerItemDolphinNetPrice = 15000;
	public int PlayerItemParacaidasPrice = 25000;
	public int PlayerItemSuperPiskelPrice = 30000;
	public int PlayerItemSalvavidasPrice = 25000;
	public int PlayerItemMultiballPrice = 20000;
	public int PlayerItemFireballPrice = 10000;
	public int PlayerItemFastBallPrice = 12000;
	public int PlayerItemSlowBallPrice = 10000;
	public int PlayerItemSmallBallPrice = 8000;
	public int PlayerItemSmallBoatPrice = 8000;
	public int PlayerItemLargeBoatPrice = 12000;
	public int PlayerItemFastBoatPrice = 10000;
	public int PlayerItemSlowBoatPrice = 5000;
	public int PlayerItemBigBallPrice = 8000;
	public int PlayerItemHoldBallPrice = 12000;
	public int PlayerItemShootingBallPrice = 20000;
	public int PlayerItemShieldBoatPrice = 20000;
	public int PlayerItemMoreEnergyPrice = 15000;
	public int PlayerItemMoreTimePrice = 15000;
	public int PlayerItemLessTimePrice = 15000;
	public int PlayerItemTimeStopPrice = 15000;
	public int PlayerItemCoinFactoryPrice = 150000;
	public int PlayerItemExtraballPrice = 5000;
	public int PlayerItemExtraLivePrice = 10000;
	public int PlayerItemMAXLivesPrice = 150000;
	public int PlayerItemNoMoreAdsPrice = 150000;
	public int PlayerItemDestroyAllSceneryPrice = 25000;
	public int PlayerItemDestroyAllEnemysPrice = 25000;

	/// <summary>
	/// Hat and treasure counts are kept for each character, including the starting Sailor, and all
	/// start at 0.
	/// </summary>
	public int sailorhats;
	public int sailortreasures;

	public int piratehats;
	public int piratetreasures;

	public int ninjahats;
	public int ninjatreasures;

	public int flowerpowerhats;
	public int flowerpowertreasures;

	public int superpixkelhats;
	public int superpixkeltreasures;

	public int santahats;
	public int santatreasures;

	public int indianhats;
	public int indiantreasures;

	public int chiefhats;
	public int chieftreasures;

	public int diverhats;
	public int divertreasures;

	/// <summary>
	/// Lifetime statistics are plain ints starting at 0. In C#'s default unchecked context, a count
	/// pushed past int.MaxValue wraps to a negative value instead of throwing.
	/// </summary>
	public int FriendsTotalRescued;
	public int FriendsTotalLostByDrowned;
	public int FriendsCurrentLostByDrowned;
	public int FriendsTotalLostByEnemyKill;
	public int FriendsTotalLostByTraps;
	public int TotalBallsLost;
	public int TotalBallsWin;
	public int TotalEnemyskill;
	public int TotalShipsLost;
	public int TotalDesertBlockDestroyed;
	public int TotalStoneBlockDestroyed;
	public int TotalWoodBlockDestroyed;
	public int TotalNatureBlockDestroyed;
	public int TotalIceBlockDestroyed;
	public int TotalSnowBlockDestroyed;
	public int TotalBoneBlockDestroyed;
	public int TotalBossDestroyed;
	/// <summary>
	/// There is one flag for each of seven worlds. TotalBossDestroyed above is a separate counter
	/// and is not computed from these flags.
	/// </summary>
	public bool BossWorld1Destroyed;
	public bool BossWorld2Destroyed;
	public bool BossWorld3Destroyed;
	public bool BossWorld4Destroyed;
	public bool BossWorld5Destroyed;
	public bool BossWorld6Destroyed;
	public bool BossWorld7Destroyed;

	/// <summary>
	/// Coins and Totalcoins are stored independently, and nothing here keeps one in step with the
	/// other.
	/// </summary>
	public int Coins = 0;
	public int Totalcoins = 0;

}
