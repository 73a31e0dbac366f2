/*
 * Keeps the player's whole progress in one GameObject that survives scene loads: lives, per-level
 * scores, ship and character unlocks, item purchases and prices, collected hats and treasures, and
 * running stats. Other scripts read and write these as public fields. In Awake the first instance
 * becomes the shared one behind Manager, then either reads the binary save under the platform's
 * persistent data path or, when there is none, writes one from the field defaults. Save copies
 * each persisted field into a PlayerData object and serializes it with BinaryFormatter. Load reads
 * it back through a type-checking binder and copies each value back, and Start reports star counts
 * and unlock flags to Unity Analytics.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Load overwrites nearly every public field from the save file. Inspector and initializer values
/// therefore reach a player only on a first run, or when the save cannot be read. A persisted field
/// must be declared here, copied in Save, copied back in Load, and matched by a member of
/// PlayerData.
/// </summary>
public class GameManager : MonoBehaviour
{

    // singleton lazy patterm
    private static GameManager _manager;
    /// <summary>
    /// Returns the cached instance and falls back to a scene search while nothing is cached yet.
    /// That happens when another script reads Manager before this component's Awake has run.
    /// </summary>
    public static GameManager Manager
    {
        get
        {
            // After this lookup caches an instance, that instance's own Awake finds _manager
            // already equal to itself. It neither destroys itself nor calls DontDestroyOnLoad a
            // second time, which is why the lookup branch must do that call itself.
            if (_manager == null)
            {
               // FindObjectOfType returns an active GameManager from the loaded scenes. The one it
               // picks is the one every later Manager call will return.
               _manager = FindObjectOfType<GameManager>();
               // Marking the whole GameObject, not just the component, keeps the object and its
               // fields alive across scene changes, so progress is not lost on a level switch.
               DontDestroyOnLoad(_manager.gameObject);
            }
            // Once set, _manager is returned without any further scene search. If the object is
            // later destroyed, Unity's overloaded null check makes it compare equal to null again,
            // and the search runs anew.
            return _manager;
        }
    }

    //Normal Values
    public int AdsPackOneCounter;
    public int AdsPackTwoCounter;
    public int AdsPackTreeCounter;
    /// <summary>
    /// Both location strings start as "0" and are written and read back unchanged. string is one of
    /// the types the binder lets through, so they round-trip.
    /// </summary>
    public string savelocation = "0";
    public string savelocation2 = "0";
    /// <summary>
    /// CompanyLogo and CompanylogoAnimator are scene references used only by ShowLogo. Save does
    /// not write them, so they must be assigned in the Inspector.
    /// </summary>
    public GameObject CompanyLogo;
    public Animator CompanylogoAnimator;
    public int adcounter;
    public bool rateus = true;
    public bool tutorialshow = true;
    public bool tutorialstoreshow = true;
    /// <summary>
    /// The lives fields default to 5 given, 10 maximum, 5 current maximum and 5 current. All four
    /// are persisted, so after the first save a new initializer value no longer reaches an existing
    /// player.
    /// </summary>
    public int LivesGiven = 5;
    public int PlayerMaxLives = 10;
    public int PlayerMaxCurrentLives = 5;
    public int PlayerCurrentLives = 5;
    /// <summary>
    /// NoMoreLivesPanel is a scene reference that Save does not write.
    /// </summary>
    public GameObject NoMoreLivesPanel;
    /// <summary>
    /// Save does not write PlayerRefillLives, so its value always comes from this initializer or
    /// the Inspector. Changing it here therefore affects existing players too, unlike the persisted
    /// fields.
    /// </summary>
    public int PlayerRefillLives = 50000;
    /// <summary>
    /// LastMinutes and Timeleft are persisted as doubles. double is a primitive type, so the binder
    /// accepts them.
    /// </summary>
    public double LastMinutes;
    public double Timeleft;
    public int PlayerStartPoints;
    public int PlayerStartFriends;
    public int FinalScore;
    public int FinalTrophie;
    public int TotalStarsWorld;
    public int TotalTrophiesWorld;
    /// <summary>
    /// Each of the four per-level arrays starts with 500 entries. Save hands the same array objects
    /// to PlayerData, and Load replaces them with the deserialized arrays. After a load their
    /// length is whatever was saved, not necessarily 500.
    /// </summary>
    public int[] HighScoreLevel = new int[500];
    public int[] TotalStarsLevel = new int[500];
    public int[] TotalTrophiesLevel = new int[500];
    /// <summary>
    /// bool[] passes the binder because its element type, bool, is primitive.
    /// </summary>
    public bool[] ShowTrophieLevel = new bool[500];
    /// <summary>
    /// Volumes default to 1 and the mute flags to true. All four are persisted, so the saved values
    /// win over these initializers after the first run.
    /// </summary>
    public float MusicVolume = 1f;
    public float SoundFxVolume = 1f;
    public bool MusicMute = true;
    public bool SoundFxMute = true;
    /// <summary>
    /// Four ship selection flags start with only the first one true.
    /// </summary>
    public bool PlayerbalsaActive = true;
    public bool PlayerboteActive = false;
    public bool PlayerbarcopirateActive = false;
    public bool PlayerballenaActive = false;
    //Balsa Upgrades
    public bool BalsashipUnlocked = true;
    /// <summary>
    /// The first ship starts unlocked together with its first speed tier. Its tier prices rise by
    /// 5000 per step: 15000, 20000, 25000.
    /// </summary>
    public bool BalsashipSpeedUpgradeOneUnlocked = true;
    public bool BalsashipSpeedUpgradeTwoUnlocked = false;
    public bool BalsashipSpeedUpgradeTreeUnlocked = false;
    public int BalsashipSpeedUpgradeOnePrice = 15000;
    public int BalsashipSpeedUpgradeTwoPrice = 20000;
    public int BalsashipSpeedUpgradeTreePrice = 25000;
    public bool BalsashipEnergyUpgradeOneUnlocked = false;
    public bool BalsashipEnergyUpgradeTwoUnlocked = false;
    public bool BalsashipEnergyUpgradeTreeUnlocked = false;
    public int BalsashipEnergyUpgradeOnePrice = 15000;
    public int BalsashipEnergyUpgradeTwoPrice = 20000;
    public int BalsashipEnergyUpgradeTreePrice = 25000;
    /// <summary>
    /// The Active speed and energy counters start at 0 for every ship and are persisted with the
    /// unlock flags.
    /// </summary>
    public int BalsaActiveSpeed = 0;
    public int BalsaActiveEnergy = 0;
    //Boatship Upgrades
    public bool BoatshipUnlocked = false;
    /// <summary>
    /// The second ship costs 100000, and its tiers run 20000, 25000, 30000. Each ship's tier-one
    /// price is 5000 above the previous ship's: 15000, 20000, 25000, 30000.
    /// </summary>
    public int BoatshipPrice = 100000;
    public bool BoatshipSpeedUpgradeOneUnlocked = false;
    public bool BoatshipSpeedUpgradeTwoUnlocked = false;
    public bool BoatshipSpeedUpgradeTreeUnlocked = false;
    public int BoatshipSpeedUpgradeOnePrice = 20000;
    public int BoatshipSpeedUpgradeTwoPrice = 25000;
    public int BoatshipSpeedUpgradeTreePrice = 30000;
    public bool BoatshipEnergyUpgradeOneUnlocked = false;
    public bool BoatshipEnergyUpgradeTwoUnlocked = false;
    public bool BoatshipEnergyUpgradeTreeUnlocked = false;
    public int BoatshipEnergyUpgradeOnePrice = 20000;
    public int BoatshipEnergyUpgradeTwoPrice = 25000;
    public int BoatshipEnergyUpgradeTreePrice = 30000;
    public int BoatActiveSpeed = 0;
    public int BoatActiveEnergy = 0;
    //Pirateship Upgrades
    public bool PirateshipUnlocked = false;
    /// <summary>
    /// The third ship costs 200000, with tiers 25000, 30000, 35000.
    /// </summary>
    public int PirateshipPrice = 200000;
    public bool PirateshipSpeedUpgradeOneUnlocked = false;
    public bool PirateshipSpeedUpgradeTwoUnlocked = false;
    public bool PirateshipSpeedUpgradeTreeUnlocked = false;
    public int PirateshipSpeedUpgradeOnePrice = 25000;
    public int PirateshipSpeedUpgradeTwoPrice = 30000;
    public int PirateshipSpeedUpgradeTreePrice = 35000;
    public bool PirateshipEnergyUpgradeOneUnlocked = false;
    public bool PirateshipEnergyUpgradeTwoUnlocked = false;
    public bool PirateshipEnergyUpgradeTreeUnlocked = false;
    public int PirateshipEnergyUpgradeOnePrice = 25000;
    public int PirateshipEnergyUpgradeTwoPrice = 30000;
    public int PirateshipEnergyUpgradeTreePrice = 35000;
    public int PirateActiveSpeed = 0;
    public int PirateActiveEnergy = 0;
    //Whaleship Upgrades
    public bool WhaleshipUnlocked = false;
    /// <summary>
    /// The fourth ship costs 500000, with tiers 30000, 35000, 40000. Its energy tiers carry the
    /// same prices as its speed tiers, as for every ship here.
    /// </summary>
    public int WhaleshipPrice = 500000;
    public bool WhaleshipSpeedUpgradeOneUnlocked = false;
    public bool WhaleshipSpeedUpgradeTwoUnlocked = false;
    public bool WhaleshipSpeedUpgradeTreeUnlocked = false;
    public int WhaleshipSpeedUpgradeOnePrice = 30000;
    public int WhaleshipSpeedUpgradeTwoPrice = 35000;
    public int WhaleshipSpeedUpgradeTreePrice = 40000;
    public bool WhaleshipEnergyUpgradeOneUnlocked = false;
    public bool WhaleshipEnergyUpgradeTwoUnlocked = false;
    public bool WhaleshipEnergyUpgradeTreeUnlocked = false;
    public int WhaleshipEnergyUpgradeOnePrice = 30000;
    public int WhaleshipEnergyUpgradeTwoPrice = 35000;
    public int WhaleshipEnergyUpgradeTreePrice = 40000;
    public int WhaleActiveSpeed = 0;
    public int WhaleActiveEnergy = 0;
    //Pixkels
    public bool SailorPixkelActive = true;
    /// <summary>
    /// SailorPixkelActive starts true and has no Unlocked or Price field. Each of the other eight
    /// pixkels has Active, Unlocked and Price fields. Prices rise by 10000 in declaration order,
    /// from 20000 to 90000.
    /// </summary>
    public bool PiratePixkelActive = false;
    public bool PiratePixkelUnlocked = false;
    public int PiratePixkelPrice = 20000;
    public bool FlowerPowerPixkelActive = false;
    public bool FlowerPowerPixkelUnlocked = false;
    public int FlowerPowerPixkelPrice = 30000;
    public bool NinjaPixkelActive = false;
    public bool NinjaPixkelUnlocked = false;
    public int NinjaPixkelPrice = 40000;
    public bool SantaPixkelActive = false;
    public bool SantaPixkelUnlocked = false;
    public int SantaPixkelPrice = 50000;
    public bool SuperPixkelActive = false;
    public bool SuperPixkelUnlocked = false;
    public int SuperPixkelPrice = 60000;
    public bool IndianPixkelActive = false;
    public bool IndianPixkelUnlocked = false;
    public int IndianPixkelPrice = 70000;
    public bool ChiefPixkelActive = false;
    public bool ChiefPixkelUnlocked = false;
    public int ChiefPixkelPrice = 80000;
    public bool DiverPixkelActive = false;
    public bool DiverPixkelUnlocked = false;
    public int DiverPixkelPrice = 90000;

    //Player Upgrades
    public bool PlayerItemDolphinNet = false;
    /// <summary>
    /// Each purchasable item has a bool flag here and a Price field below. Save and Load copy the
    /// two as a pair.
    /// </summary>
    public bool PlayerItemParacaidas = false;
    public bool PlayerItemSuperPiskel= false;
    public bool PlayerItemSalvavidas = false;
    public bool PlayerItemMultiball = false; // More balls
    public bool PlayerItemFireball = false; //more damage
    public bool PlayerItemFastBall = false; //more speed
    public bool PlayerItemSlowBall = false;
    public bool PlayerItemSmallBall = false;
    public bool PlayerItemSmallBoat = false;
    public bool PlayerItemLargeBoat = false;
    public bool PlayerItemFastBoat = false;
    public bool PlayerItemSlowBoat = false;
    public bool PlayerItemBigBall = false;
    public bool PlayerItemBigBallTutorial = false;
    /// <summary>
    /// The tutorial big-ball entry is priced 0, and its flag and price are stored separately from
    /// the regular big-ball item.
    /// </summary>
    public int PlayerItemBigBallPriceTutorial = 0;
    public bool PlayerItemHoldBall = false;
    public bool PlayerItemShootingdBall = false;
    public bool PlayerItemShieldBoat = false;
    public bool PlayerItemMoreEnergy = false;
    public bool PlayerItemMoreTime = false;
    public bool PlayerItemLessTime = false;
    public bool PlayerItemTimeStop = false;
    public bool PlayerItemCoinFactory = false;
    public bool PlayerItemExtraBall = false;
    public bool PlayerItemExtraLive = false;
    public bool PlayerItemMAXLives = false;
    public bool PlayerItemNoMoreAds = false;
    public bool PlayerItemDestroyAllScenery = false;
    public bool PlayerItemDestroyAllEnemys = false;

    /// <summary>
    /// Item prices are written to and read from the save file. Once a player has a save, the stored
    /// price overrides any new initializer value here.
    /// </summary>
    public int PlayerItemDolphinNetPrice = 20000;
    public int PlayerItemParacaidasPrice = 90000;
    public int PlayerItemSuperPiskelPrice = 50000;
    public int PlayerItemSalvavidasPrice = 250000;
    public int PlayerItemMultiballPrice = 15000;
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
    public int PlayerItemMoreEnergyPrice = 30000;
    public int PlayerItemMoreTimePrice = 50000;
    public int PlayerItemLessTimePrice = 15000;
    public int PlayerItemTimeStopPrice = 50000;
    /// <summary>
    /// CoinFactory and NoMoreAds are priced at 1000000 each, the highest item prices in the list.
    /// Both fit comfortably in an int, whose limit is about 2.1 billion.
    /// </summary>
    public int PlayerItemCoinFactoryPrice = 1000000;
    public int PlayerItemExtraballPrice = 5000;
    public int PlayerItemExtraLivePrice = 10000;
    public int PlayerItemMAXLivesPrice = 500000;
    public int PlayerItemNoMoreAdsPrice = 1000000;
    public int PlayerItemDestroyAllSceneryPrice = 900000;
    public int PlayerItemDestroyAllEnemysPrice = 900000;
    ///Finish Upgrades

    //Treasures and hats 

    //Treasures 
    public int sailorhats;
    /// <summary>
    /// There are nine hat-and-treasure counter pairs, one for each pixkel declared above. All are
    /// plain ints persisted as is.
    /// </summary>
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

    //Stats
    public int FriendsTotalRescued;
    /// <summary>
    /// The running stats are cumulative counters and flags persisted with everything else. The one
    /// exception in name is FriendsCurrentLostByDrowned, which is saved the same way as the totals.
    /// </summary>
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
    /// There are seven per-world boss flags, all false until set by other scripts.
    /// </summary>
    public bool BossWorld1Destroyed = false;
    public bool BossWorld2Destroyed = false;
    public bool BossWorld3Destroyed = false;
    public bool BossWorld4Destroyed = false;
    public bool BossWorld5Destroyed = false;
    public bool BossWorld6Destroyed = false;
    public bool BossWorld7Destroyed = false;
    /// <summary>
    /// Coins and Totalcoins are stored separately. Only Totalcoins is sent in the Stats analytics
    /// event.
    /// </summary>
    public int Coins;
    public int Totalcoins;

    // only lets the save data type and plain values be read back from the save file
    private sealed class PlayerDataBinder : SerializationBinder
    {
        /// <summary>
        /// BinaryFormatter calls this for every type named in the stream. It returns the type to
        /// build, or throws to stop deserialization. Load catches that SerializationException and
        /// keeps the current field values.
        /// </summary>
        public override System.Type BindToType(string assemblyName, string typeName)
        {
            // PlayerData is matched by its full type name alone, and the recorded assembly name is
            // ignored. A save therefore still resolves if the assembly name written into the file
            // differs from the running one.
            if (typeName == typeof(PlayerData).FullName)
            {
                return typeof(PlayerData);
            }
            // Type.GetType takes an assembly-qualified name, for example "System.Int32, mscorlib".
            // It returns null when the type cannot be resolved, and that null falls through to the
            // throw below.
            System.Type type = System.Type.GetType(typeName + ", " + assemblyName);
            // For arrays the element type is checked instead. For example, "System.Int32[]"
            // resolves to int[], whose element is int, so the int[] score arrays are accepted.
            System.Type element = (type != null && type.IsArray) ? type.GetElementType() : type;
            // Primitive covers bool, int, float, double and the other built-in numeric types.
            // decimal, DateTime, enums and generic collections are not primitive, so a PlayerData
            // member of those types would make every load fail here.
            if (element != null && (element.IsPrimitive || element == typeof(string)))
            {
                // The resolved type itself is returned, for example int[] rather than int, so
                // arrays are rebuilt as arrays.
                return type;
            }
            // Any other name, or one that could not be resolved, ends deserialization with this
            // exception type. That is the one type Load catches.
            throw new SerializationException("Unexpected type in save file: " + typeName);
        }
    }

    /// <summary>
    /// Awake runs before any Start in the scene. Other scripts' Start methods can therefore rely on
    /// the loaded values, but their Awake methods cannot.
    /// </summary>
    void Awake()
    {
        // if the singleton hasn't been initialized yet
        if (_manager == null)
        {
            // The first instance to wake becomes the shared one. DontDestroyOnLoad on a component
            // applies to its whole GameObject.
            _manager = this;
            DontDestroyOnLoad(this);
        }
        else
        {
            // Reaching here with this == _manager means the Manager getter already cached this
            // instance.
            if (this != _manager)
            {  // avoid double
                // Destroy takes effect at the end of the frame. The load-or-save and ShowLogo
                // statements below are outside this if/else and still run for this instance.
                Destroy(gameObject);
            }
        }

        // The file name must match the one in Save and Load exactly. Otherwise an existing save
        // would be missed and overwritten with defaults.
        if (File.Exists(Application.persistentDataPath + "/PlayerInfoPiskelAdventures.dat"))
        {
            // When the save is unreadable, Load returns without writing anything, so the old file
            // stays until the next call to Save replaces it.
            Load();
            // Debug.isDebugBuild is true in the Editor and in development builds, so the save
            // folder path is printed only there.
            if (Debug.isDebugBuild)
            {
                print(Application.persistentDataPath);
            }
        }
        else
        {
            // On a first run the defaults are written straight away, so the next launch finds a
            // file and takes the Load branch.
            Save();
        }
        // The coroutine belongs to this component, so it stops if this GameObject is destroyed or
        // disabled before it finishes.
        StartCoroutine(ShowLogo());
    }

    /// <summary>
    /// Start reads through _manager rather than this. For the surviving instance the two are the
    /// same object, and by now Awake has already loaded the save.
    /// </summary>
    void Start()
    {
        // LEVELNUM sends the stars for TotalStarsLevel indices 1 through 50 as Level1 to Level50.
        // Index 0 is never reported, and indices above 50 are never sent even though the array
        // holds 500 entries.
        Analytics.CustomEvent("LEVELNUM", new Dictionary<string, object>
        {
            { "Level1", _manager.TotalStarsLevel[1] },
            { "Level2", _manager.TotalStarsLevel[2] },
            { "Level3", _manager.TotalStarsLevel[3] },
            { "Level4", _manager.TotalStarsLevel[4] },
            { "Level5", _manager.TotalStarsLevel[5] },
            { "Level6", _manager.TotalStarsLevel[6] },
            { "Level7", _manager.TotalStarsLevel[7] },
            { "Level8", _manager.TotalStarsLevel[8] },
            { "Level9", _manager.TotalStarsLevel[9] },
            { "Level10", _manager.TotalStarsLevel[10] },
            { "Level11", _manager.TotalStarsLevel[11] },
            { "Level12", _manager.TotalStarsLevel[12] },
            { "Level13", _manager.TotalStarsLevel[13] },
            { "Level14", _manager.TotalStarsLevel[14] },
            { "Level15", _manager.TotalStarsLevel[15] },
            { "Level16", _manager.TotalStarsLevel[16] },
            { "Level17", _manager.TotalStarsLevel[17] },
            { "Level18", _manager.TotalStarsLevel[18] },
            { "Level19", _manager.TotalStarsLevel[19] },
            { "Level20", _manager.TotalStarsLevel[20] },
            { "Level21", _manager.TotalStarsLevel[21] },
            { "Level22", _manager.TotalStarsLevel[22] },
            { "Level23", _manager.TotalStarsLevel[23] },
            { "Level24", _manager.TotalStarsLevel[24] },
            { "Level25", _manager.TotalStarsLevel[25] },
            { "Level26", _manager.TotalStarsLevel[26] },
            { "Level27", _manager.TotalStarsLevel[27] },
            { "Level28", _manager.TotalStarsLevel[28] },
            { "Level29", _manager.TotalStarsLevel[29] },
            { "Level30", _manager.TotalStarsLevel[30] },
            { "Level31", _manager.TotalStarsLevel[31] },
            { "Level32", _manager.TotalStarsLevel[32] },
            { "Level33", _manager.TotalStarsLevel[33] },
            { "Level34", _manager.TotalStarsLevel[34] },
            { "Level35", _manager.TotalStarsLevel[35] },
            { "Level36", _manager.TotalStarsLevel[36] },
            { "Level37", _manager.TotalStarsLevel[37] },
            { "Level38", _manager.TotalStarsLevel[38] },
            { "Level39", _manager.TotalStarsLevel[39] },
            { "Level40", _manager.TotalStarsLevel[40] },
            { "Level41", _manager.TotalStarsLevel[41] },
            { "Level42", _manager.TotalStarsLevel[42] },
            { "Level43", _manager.TotalStarsLevel[43] },
            { "Level44", _manager.TotalStarsLevel[44] },
            { "Level45", _manager.TotalStarsLevel[45] },
            { "Level46", _manager.TotalStarsLevel[46] },
            { "Level47", _manager.TotalStarsLevel[47] },
            { "Level48", _manager.TotalStarsLevel[48] },
            { "Level49", _manager.TotalStarsLevel[49] },
            { "Level50", _manager.TotalStarsLevel[50] },
    });
        // Stats mixes int counters with bool unlock flags in one parameter dictionary. It covers
        // three of the four ships, leaving out the first, which starts unlocked, and all eight
        // purchasable pixkels.
        Analytics.CustomEvent("Stats", new Dictionary<string, object>
        {
    { "Totalstars", _manager.TotalStarsWorld },
    { "Totalcoins", _manager.Totalcoins },
    { "TotalTrophiesWorld", _manager.TotalTrophiesWorld },
    { "Totalfriends", _manager.FriendsTotalRescued },
    { "BoatShipUnlocked", _manager.BoatshipUnlocked },
    { "PirateShipUnlocked", _manager.PirateshipUnlocked },
    { "WhaleShipUnlocked", _manager.WhaleshipUnlocked },
    { "PiratePixkelUnlocked", _manager.PiratePixkelUnlocked },
    { "ChiefPixkelUnlocked", _manager.ChiefPixkelUnlocked },
    { "DiverPixkelUnlocked", _manager.DiverPixkelUnlocked },
    { "FlowerPowerPixkelUnlocked", _manager.FlowerPowerPixkelUnlocked },
    { "IndianPixkelUnlocked", _manager.IndianPixkelUnlocked },
    { "NinjaPixkelUnlocked", _manager.NinjaPixkelUnlocked },
    { "SantaPixkelUnlocked", _manager.SantaPixkelUnlocked },
    { "SuperPixkelUnlocked", _manager.SuperPixkelUnlocked },
    });
    }

    /// <summary>
    /// Started once from Awake, this coroutine shows the logo animation and then hides the logo
    /// object.
    /// </summary>
    public IEnumerator ShowLogo()
    {
        // WaitForSeconds counts scaled time. If Time.timeScale is 0, the coroutine will not get
        // past this wait.
        yield return new WaitForSeconds(2.5f);
        // Animator.Play jumps to the state named "CompanyLogo" on the base layer. That state must
        // exist in the assigned controller.
        CompanylogoAnimator.Play("CompanyLogo");
        // The 0.80 s wait gives the animation time to play. The logo is hidden about 3.3 s after
        // Awake started the coroutine (2.5 + 0.8).
        yield return new WaitForSeconds(.80f);
        CompanyLogo.SetActive(false);
    }
    
    /// <summary>
    /// Save writes one complete snapshot of every persisted field, replacing the previous file.
    /// Calling it often costs a full rewrite each time.
    /// </summary>
    public void Save()
    {
        // This formatter has no binder because writing needs none. Only Load restricts which types
        // are accepted.
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create makes the file or truncates an existing one to zero length. The old save is
        // therefore gone as soon as this line runs.
        FileStream file = File.Create(Application.persistentDataPath
                                    + "/PlayerInfoPiskelAdventures.dat");
        // Every PlayerData member assigned below must also be read back in Load. Otherwise a value
        // would be saved but never restored.
        PlayerData data = new PlayerData();
        // The first block covers ad counters, tutorial and rating flags, lives, timers, scores,
        // audio settings and ship selection, in the same order as Load.
        data.AdsPackOneCounter = AdsPackOneCounter;
        data.AdsPackTwoCounter = AdsPackTwoCounter;
        data.AdsPackTreeCounter = AdsPackTreeCounter;
        data.savelocation = savelocation;
        data.savelocation2 = savelocation2;
        data.rateus = rateus;
        data.adcounter = adcounter;
        data.tutorialshow = tutorialshow;
        data.tutorialstoreshow = tutorialstoreshow;
        data.LastMinutes = LastMinutes;
        data.Timeleft = Timeleft;
        data.LivesGiven = LivesGiven;
        data.PlayerMaxLives = PlayerMaxLives;
        data.PlayerMaxCurrentLives = PlayerMaxCurrentLives;
        data.PlayerCurrentLives = PlayerCurrentLives;
        data.PlayerStartPoints = PlayerStartPoints;
        data.PlayerStartFriends = PlayerStartFriends;
        data.FinalScore = FinalScore;
        data.FinalTrophie = FinalTrophie;
        // The four arrays are assigned by reference, not copied. The serializer then writes their
        // current contents, including all 500 entries of each.
        data.HighScoreLevel = HighScoreLevel;
        data.TotalStarsLevel = TotalStarsLevel;
        data.TotalTrophiesLevel = TotalTrophiesLevel;
        data.ShowTrophieLevel = ShowTrophieLevel;
        data.TotalStarsWorld = TotalStarsWorld;
        data.TotalTrophiesWorld = TotalTrophiesWorld;
        data.MusicVolume = MusicVolume;
        data.SoundFxVolume = SoundFxVolume;
        data.MusicMute = MusicMute;
        data.SoundFxMute = SoundFxMute;
        data.PlayerbalsaActive = PlayerbalsaActive;
        data.PlayerboteActive = PlayerboteActive;
        data.PlayerbarcopirateActive = PlayerbarcopirateActive;
        data.PlayerballenaActive = PlayerballenaActive;


        // This ship block holds unlock flags, tier prices and active levels for the first ship.
        // Each Unlocked flag is followed by the price of that tier.
        data.BalsashipUnlocked = BalsashipUnlocked;
        data.BalsashipSpeedUpgradeOneUnlocked = BalsashipSpeedUpgradeOneUnlocked;
        data.BalsashipSpeedUpgradeOnePrice = BalsashipSpeedUpgradeOnePrice;
        data.BalsashipSpeedUpgradeTwoUnlocked = BalsashipSpeedUpgradeTwoUnlocked;
        data.BalsashipSpeedUpgradeTwoPrice = BalsashipSpeedUpgradeTwoPrice;
        data.BalsashipSpeedUpgradeTreeUnlocked = BalsashipSpeedUpgradeTreeUnlocked;
        data.BalsashipSpeedUpgradeTreePrice = BalsashipSpeedUpgradeTreePrice;
        data.BalsashipEnergyUpgradeOneUnlocked = BalsashipEnergyUpgradeOneUnlocked;
        data.BalsashipEnergyUpgradeOnePrice = BalsashipEnergyUpgradeOnePrice;
        data.BalsashipEnergyUpgradeTwoUnlocked = BalsashipEnergyUpgradeTwoUnlocked;
        data.BalsashipEnergyUpgradeTwoPrice = BalsashipEnergyUpgradeTwoPrice;
        data.BalsashipEnergyUpgradeTreeUnlocked = BalsashipEnergyUpgradeTreeUnlocked;
        data.BalsashipEnergyUpgradeTreePrice = BalsashipEnergyUpgradeTreePrice;
        data.BalsaActiveSpeed = BalsaActiveSpeed;
        data.BalsaActiveEnergy = BalsaActiveEnergy;

        // The second ship's block is the same as the first's, plus its purchase price.
        data.BoatshipUnlocked = BoatshipUnlocked;
        data.BoatshipPrice = BoatshipPrice;
        data.BoatshipSpeedUpgradeOneUnlocked = BoatshipSpeedUpgradeOneUnlocked;
        data.BoatshipSpeedUpgradeOnePrice = BoatshipSpeedUpgradeOnePrice;
        data.BoatshipSpeedUpgradeTwoUnlocked = BoatshipSpeedUpgradeTwoUnlocked;
        data.BoatshipSpeedUpgradeTwoPrice = BoatshipSpeedUpgradeTwoPrice;
        data.BoatshipSpeedUpgradeTreeUnlocked = BoatshipSpeedUpgradeTreeUnlocked;
        data.BoatshipSpeedUpgradeTreePrice = BoatshipSpeedUpgradeTreePrice;
        data.BoatshipEnergyUpgradeOneUnlocked = BoatshipEnergyUpgradeOneUnlocked;
        data.BoatshipEnergyUpgradeOnePrice = BoatshipEnergyUpgradeOnePrice;
        data.BoatshipEnergyUpgradeTwoUnlocked = BoatshipEnergyUpgradeTwoUnlocked;
        data.BoatshipEnergyUpgradeTwoPrice = BoatshipEnergyUpgradeTwoPrice;
        data.BoatshipEnergyUpgradeTreeUnlocked = BoatshipEnergyUpgradeTreeUnlocked;
        data.BoatshipEnergyUpgradeTreePrice = BoatshipEnergyUpgradeTreePrice;
        data.BoatActiveSpeed = BoatActiveSpeed;
        data.BoatActiveEnergy = BoatActiveEnergy;

        // The third ship's block follows the same layout as the second's.
        data.PirateshipUnlocked = PirateshipUnlocked;
        data.PirateshipPrice = PirateshipPrice;
        data.PirateshipSpeedUpgradeOneUnlocked = PirateshipSpeedUpgradeOneUnlocked;
        data.PirateshipSpeedUpgradeOnePrice = PirateshipSpeedUpgradeOnePrice;
        data.PirateshipSpeedUpgradeTwoUnlocked = PirateshipSpeedUpgradeTwoUnlocked;
        data.PirateshipSpeedUpgradeTwoPrice = PirateshipSpeedUpgradeTwoPrice;
        data.PirateshipSpeedUpgradeTreeUnlocked = PirateshipSpeedUpgradeTreeUnlocked;
        data.PirateshipSpeedUpgradeTreePrice = PirateshipSpeedUpgradeTreePrice;
        data.PirateshipEnergyUpgradeOneUnlocked = PirateshipEnergyUpgradeOneUnlocked;
        data.PirateshipEnergyUpgradeOnePrice = PirateshipEnergyUpgradeOnePrice;
        data.PirateshipEnergyUpgradeTwoUnlocked = PirateshipEnergyUpgradeTwoUnlocked;
        data.PirateshipEnergyUpgradeTwoPrice = PirateshipEnergyUpgradeTwoPrice;
        data.PirateshipEnergyUpgradeTreeUnlocked = PirateshipEnergyUpgradeTreeUnlocked;
        data.PirateshipEnergyUpgradeTreePrice = PirateshipEnergyUpgradeTreePrice;
        data.PirateActiveSpeed = PirateActiveSpeed;
        data.PirateActiveEnergy = PirateActiveEnergy;

        // The fourth ship's block follows the same layout, with its 500000 purchase price.
        data.WhaleshipUnlocked = WhaleshipUnlocked;
        data.WhaleshipPrice = WhaleshipPrice;
        data.WhaleshipSpeedUpgradeOneUnlocked = WhaleshipSpeedUpgradeOneUnlocked;
        data.WhaleshipSpeedUpgradeOnePrice = WhaleshipSpeedUpgradeOnePrice;
        data.WhaleshipSpeedUpgradeTwoUnlocked = WhaleshipSpeedUpgradeTwoUnlocked;
        data.WhaleshipSpeedUpgradeTwoPrice = WhaleshipSpeedUpgradeTwoPrice;
        data.WhaleshipSpeedUpgradeTreeUnlocked = WhaleshipSpeedUpgradeTreeUnlocked;
        data.WhaleshipSpeedUpgradeTreePrice = WhaleshipSpeedUpgradeTreePrice;
        data.WhaleshipEnergyUpgradeOneUnlocked = WhaleshipEnergyUpgradeOneUnlocked;
        data.WhaleshipEnergyUpgradeOnePrice = WhaleshipEnergyUpgradeOnePrice;
        data.WhaleshipEnergyUpgradeTwoUnlocked = WhaleshipEnergyUpgradeTwoUnlocked;
        data.WhaleshipEnergyUpgradeTwoPrice = WhaleshipEnergyUpgradeTwoPrice;
        data.WhaleshipEnergyUpgradeTreeUnlocked = WhaleshipEnergyUpgradeTreeUnlocked;
        data.WhaleshipEnergyUpgradeTreePrice = WhaleshipEnergyUpgradeTreePrice;
        data.WhaleActiveSpeed = WhaleActiveSpeed;
        data.WhaleActiveEnergy = WhaleActiveEnergy;

        // The pixkel selection flags come first, then each purchasable pixkel's Active, Unlocked
        // and Price values.
        data.SailorPixkelActive = SailorPixkelActive;
        data.PiratePixkelActive = PiratePixkelActive;
        data.PiratePixkelUnlocked = PiratePixkelUnlocked;
        data.PiratePixkelPrice = PiratePixkelPrice;
        data.FlowerPowerPixkelActive = FlowerPowerPixkelActive;
        data.FlowerPowerPixkelUnlocked = FlowerPowerPixkelUnlocked;
        data.FlowerPowerPixkelPrice = FlowerPowerPixkelPrice;
        data.NinjaPixkelActive = NinjaPixkelActive;
        data.NinjaPixkelUnlocked = NinjaPixkelUnlocked;
        data.NinjaPixkelPrice = NinjaPixkelPrice;
        data.SantaPixkelActive = SantaPixkelActive;
        data.SantaPixkelUnlocked = SantaPixkelUnlocked;
        data.SantaPixkelPrice = SantaPixkelPrice;
        data.SuperPixkelActive = SuperPixkelActive;
        data.SuperPixkelUnlocked = SuperPixkelUnlocked;
        data.SuperPixkelPrice = SuperPixkelPrice;
        data.IndianPixkelActive = IndianPixkelActive;
        data.IndianPixkelUnlocked = IndianPixkelUnlocked;
        data.IndianPixkelPrice = IndianPixkelPrice;
        data.ChiefPixkelActive = ChiefPixkelActive;
        data.ChiefPixkelUnlocked = ChiefPixkelUnlocked;
        data.ChiefPixkelPrice = ChiefPixkelPrice;
        data.DiverPixkelActive = DiverPixkelActive;
        data.DiverPixkelUnlocked = DiverPixkelUnlocked;
        data.DiverPixkelPrice = DiverPixkelPrice;

        // Item flags and prices are written as pairs, flag first.
        data.PlayerItemDolphinNet = PlayerItemDolphinNet ;
        data.PlayerItemDolphinNetPrice = PlayerItemDolphinNetPrice;
        data.PlayerItemParacaidas = PlayerItemParacaidas;
        data.PlayerItemParacaidasPrice = PlayerItemParacaidasPrice;
        data.PlayerItemSuperPiskel = PlayerItemSuperPiskel;
        data.PlayerItemSuperPiskelPrice = PlayerItemSuperPiskelPrice;
        data.PlayerItemSalvavidas = PlayerItemSalvavidas;
        data.PlayerItemSalvavidasPrice = PlayerItemSalvavidasPrice;
        data.PlayerItemMultiball = PlayerItemMultiball;
        data.PlayerItemMultiballPrice = PlayerItemMultiballPrice;
        data.PlayerItemFireball = PlayerItemFireball;
        data.PlayerItemFireballPrice = PlayerItemFireballPrice;
        data.PlayerItemFastBall = PlayerItemFastBall;
        data.PlayerItemFastBallPrice = PlayerItemFastBallPrice;
        data.PlayerItemSlowBall = PlayerItemSlowBall;
        data.PlayerItemSlowBallPrice = PlayerItemSlowBallPrice;
        data.PlayerItemSmallBall = PlayerItemSmallBall;
        data.PlayerItemSmallBallPrice = PlayerItemSmallBallPrice;
        data.PlayerItemSmallBoat = PlayerItemSmallBoat;
        data.PlayerItemSmallBoatPrice = PlayerItemSmallBoatPrice;
        data.PlayerItemLargeBoat = PlayerItemLargeBoat;
        data.PlayerItemLargeBoatPrice = PlayerItemLargeBoatPrice;
        data.PlayerItemFastBoat = PlayerItemFastBoat;
        data.PlayerItemFastBoatPrice = PlayerItemFastBoatPrice;
        data.PlayerItemSlowBoat = PlayerItemSlowBoat;
        data.PlayerItemSlowBoatPrice = PlayerItemSlowBoatPrice;
        data.PlayerItemBigBall = PlayerItemBigBall;
        data.PlayerItemBigBallPrice = PlayerItemBigBallPrice;
        // The tutorial big-ball pair is stored apart from the regular big-ball pair just above it.
        data.PlayerItemBigBallTutorial = PlayerItemBigBallTutorial;
        data.PlayerItemBigBallPriceTutorial = PlayerItemBigBallPriceTutorial;
        data.PlayerItemHoldBall = PlayerItemHoldBall;
        data.PlayerItemHoldBallPrice = PlayerItemHoldBallPrice;
        // The flag and price names differ in spelling here ("Shootingd" versus "Shooting"). Both
        // are copied under those exact names, and Load uses the same ones.
        data.PlayerItemShootingdBall = PlayerItemShootingdBall;
        data.PlayerItemShootingBallPrice = PlayerItemShootingBallPrice;
        data.PlayerItemShieldBoat = PlayerItemShieldBoat;
        data.PlayerItemShieldBoatPrice = PlayerItemShieldBoatPrice;
        data.PlayerItemMoreEnergy = PlayerItemMoreEnergy;
        data.PlayerItemMoreEnergyPrice = PlayerItemMoreEnergyPrice;
        data.PlayerItemMoreTime = PlayerItemMoreTime;
        data.PlayerItemMoreTimePrice = PlayerItemMoreTimePrice;
        data.PlayerItemLessTime = PlayerItemLessTime;
        data.PlayerItemLessTimePrice = PlayerItemLessTimePrice;
        data.PlayerItemTimeStop = PlayerItemTimeStop;
        data.PlayerItemTimeStopPrice = PlayerItemTimeStopPrice;
        data.PlayerItemCoinFactory = PlayerItemCoinFactory;
        data.PlayerItemCoinFactoryPrice = PlayerItemCoinFactoryPrice;
        data.PlayerItemExtraBall = PlayerItemExtraBall;
        // The price field is spelled "Extraball" while the flag is "ExtraBall". PlayerData uses
        // the same spellings.
        data.PlayerItemExtraballPrice = PlayerItemExtraballPrice;
        data.PlayerItemExtraLive = PlayerItemExtraLive;
        data.PlayerItemExtraLivePrice = PlayerItemExtraLivePrice;
        data.PlayerItemMAXLives = PlayerItemMAXLives;
        data.PlayerItemMAXLivesPrice = PlayerItemMAXLivesPrice;
        data.PlayerItemNoMoreAds = PlayerItemNoMoreAds;
        data.PlayerItemNoMoreAdsPrice = PlayerItemNoMoreAdsPrice;
        data.PlayerItemDestroyAllScenery = PlayerItemDestroyAllScenery;
        data.PlayerItemDestroyAllSceneryPrice = PlayerItemDestroyAllSceneryPrice;
        data.PlayerItemDestroyAllEnemys = PlayerItemDestroyAllEnemys;
        data.PlayerItemDestroyAllEnemysPrice = PlayerItemDestroyAllEnemysPrice;


        //Treasures and Hats//
        //Treasures 
        data.sailorhats = sailorhats;
        // These are the nine hat and treasure counters, one pair per pixkel.
        data.sailortreasures = sailortreasures;
        data.piratehats = piratehats;
        data.piratetreasures = piratetreasures;
        data.ninjahats = ninjahats;
        data.ninjatreasures = ninjatreasures;
        data.flowerpowerhats = flowerpowerhats;
        data.flowerpowertreasures = flowerpowertreasures;
        data.superpixkelhats = superpixkelhats;
        data.superpixkeltreasures = superpixkeltreasures;
        data.santahats = santahats;
        data.santatreasures = santatreasures;
        data.indianhats = indianhats;
        data.indiantreasures = indiantreasures;
        data.chiefhats = chiefhats;
        data.chieftreasures = chieftreasures;
        data.diverhats = diverhats;
        data.divertreasures = divertreasures;


        //Stats
        data.FriendsTotalRescued = FriendsTotalRescued;
        // The stats block writes counters, block tallies, the seven boss flags and both coin
        // totals last.
        data.FriendsTotalLostByDrowned = FriendsTotalLostByDrowned;
        data.FriendsCurrentLostByDrowned = FriendsCurrentLostByDrowned;
        data.FriendsTotalLostByEnemyKill = FriendsTotalLostByEnemyKill;
        data.FriendsTotalLostByTraps = FriendsTotalLostByTraps;
        data.TotalBallsLost = TotalBallsLost;
        data.TotalBallsWin = TotalBallsWin;
        data.TotalEnemyskill = TotalEnemyskill;
        data.TotalShipsLost = TotalShipsLost;
        data.TotalDesertBlockDestroyed = TotalDesertBlockDestroyed;
        data.TotalStoneBlockDestroyed = TotalStoneBlockDestroyed;
        data.TotalWoodBlockDestroyed = TotalWoodBlockDestroyed;
        data.TotalNatureBlockDestroyed = TotalNatureBlockDestroyed;
        data.TotalIceBlockDestroyed = TotalIceBlockDestroyed;
        data.TotalSnowBlockDestroyed = TotalSnowBlockDestroyed;
        data.TotalBoneBlockDestroyed = TotalBoneBlockDestroyed;
        data.TotalBossDestroyed = TotalBossDestroyed;
        data.BossWorld1Destroyed = BossWorld1Destroyed;
        data.BossWorld2Destroyed = BossWorld2Destroyed;
        data.BossWorld3Destroyed = BossWorld3Destroyed;
        data.BossWorld4Destroyed = BossWorld4Destroyed;
        data.BossWorld5Destroyed = BossWorld5Destroyed;
        data.BossWorld6Destroyed = BossWorld6Destroyed;
        data.BossWorld7Destroyed = BossWorld7Destroyed;
        // Coins and Totalcoins are written as two separate values.
        data.Coins = Coins;
        data.Totalcoins = Totalcoins;

        // Serialization writes the whole object graph at once, including the PlayerData instance
        // and its arrays. The binder check on the read side covers every type written here.
        bf.Serialize(file, data);
        // Closing flushes the data and releases the file handle, so a later Load or Save can open
        // the same path.
        file.Close();
    }
    
    /// <summary>
    /// Load restores every persisted field from the save file. If there is no file, or it fails to
    /// deserialize, every field keeps its current value.
    /// </summary>
    public void Load()
    {
        // Load is public and may be called from places other than Awake, so it checks for the file
        // itself rather than relying on Awake's check.
        if (File.Exists(Application.persistentDataPath
                       + "/PlayerInfoPiskelAdventures.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The binder must be set before Deserialize. It vets each type name in the stream as
            // it is read, before any object of that type is built.
            bf.Binder = new PlayerDataBinder();
            // FileMode.Open opens an existing file and does not create one.
            FileStream file = File.Open(Application.persistentDataPath
                                      + "/PlayerInfoPiskelAdventures.dat", FileMode.Open);
            // data is assigned only inside try. The catch returns early, so the copying below
            // always sees a deserialized object.
            PlayerData data;
            try
            {
                // The cast expects the root object to be a PlayerData. A root that the binder
                // accepted but that is of another type, such as a string, throws
                // InvalidCastException, which this catch does not handle.
                data = (PlayerData)bf.Deserialize(file);
            }
            catch (SerializationException)
            {
                // a corrupt save, or one of another build: the game starts on its defaults
                return;
            }
            finally
            {
                // finally closes the stream after success, after the caught exception's early
                // return, and before any other exception propagates to the caller.
                file.Close();
            }
            // From here every persisted field is overwritten in the same order Save wrote it.
            // Fields that Save never writes, such as PlayerRefillLives, keep their values.
            AdsPackOneCounter = data.AdsPackOneCounter;
            AdsPackTwoCounter = data.AdsPackTwoCounter;
            AdsPackTreeCounter = data.AdsPackTreeCounter;
            savelocation = data.savelocation;
            savelocation2 = data.savelocation2;
            rateus = data.rateus;
            adcounter = data.adcounter;
            tutorialshow = data.tutorialshow;
            tutorialstoreshow = data.tutorialstoreshow;
            LastMinutes = data.LastMinutes;
            Timeleft = data.Timeleft;
            LivesGiven = data.LivesGiven;
            PlayerMaxLives = data.PlayerMaxLives;
            PlayerMaxCurrentLives = data.PlayerMaxCurrentLives;
            PlayerCurrentLives = data.PlayerCurrentLives;
            PlayerStartPoints = data.PlayerStartPoints;
            PlayerStartFriends = data.PlayerStartFriends;
            FinalScore = data.FinalScore;
            FinalTrophie = data.FinalTrophie;
            // The per-level arrays are replaced by the deserialized ones, so any earlier reference
            // another script held to the old arrays no longer sees updates.
            HighScoreLevel = data.HighScoreLevel;
            TotalStarsLevel = data.TotalStarsLevel;
            TotalTrophiesLevel = data.TotalTrophiesLevel;
            ShowTrophieLevel = data.ShowTrophieLevel;
            TotalStarsWorld = data.TotalStarsWorld;
            TotalTrophiesWorld = data.TotalTrophiesWorld;
            MusicVolume = data.MusicVolume;
            SoundFxVolume = data.SoundFxVolume;
            MusicMute = data.MusicMute;
            SoundFxMute = data.SoundFxMute;
            PlayerbalsaActive = data.PlayerbalsaActive;
            PlayerboteActive = data.PlayerboteActive;
            PlayerbarcopirateActive = data.PlayerbarcopirateActive;
            PlayerballenaActive = data.PlayerballenaActive;

            // The first ship's unlock flags, tier prices and active levels are restored here.
            BalsashipUnlocked = data.BalsashipUnlocked;
            BalsashipSpeedUpgradeOneUnlocked = data.BalsashipSpeedUpgradeOneUnlocked;
            BalsashipSpeedUpgradeOnePrice = data.BalsashipSpeedUpgradeOnePrice;
            BalsashipSpeedUpgradeTwoUnlocked = data.BalsashipSpeedUpgradeTwoUnlocked;
            BalsashipSpeedUpgradeTwoPrice = data.BalsashipSpeedUpgradeTwoPrice;
            BalsashipSpeedUpgradeTreeUnlocked = data.BalsashipSpeedUpgradeTreeUnlocked;
            BalsashipSpeedUpgradeTreePrice = data.BalsashipSpeedUpgradeTreePrice;
            BalsashipEnergyUpgradeOneUnlocked = data.BalsashipEnergyUpgradeOneUnlocked;
            BalsashipEnergyUpgradeOnePrice = data.BalsashipEnergyUpgradeOnePrice;
            BalsashipEnergyUpgradeTwoUnlocked = data.BalsashipEnergyUpgradeTwoUnlocked;
            BalsashipEnergyUpgradeTwoPrice = data.BalsashipEnergyUpgradeTwoPrice;
            BalsashipEnergyUpgradeTreeUnlocked = data.BalsashipEnergyUpgradeTreeUnlocked;
            BalsashipEnergyUpgradeTreePrice = data.BalsashipEnergyUpgradeTreePrice;
            BalsaActiveSpeed = data.BalsaActiveSpeed;
            BalsaActiveEnergy = data.BalsaActiveEnergy;

            // The second ship's values are restored, including its purchase price.
            BoatshipUnlocked = data.BoatshipUnlocked;
            BoatshipPrice = data.BoatshipPrice;
            BoatshipSpeedUpgradeOneUnlocked = data.BoatshipSpeedUpgradeOneUnlocked;
            BoatshipSpeedUpgradeOnePrice = data.BoatshipSpeedUpgradeOnePrice;
            BoatshipSpeedUpgradeTwoUnlocked = data.BoatshipSpeedUpgradeTwoUnlocked;
            BoatshipSpeedUpgradeTwoPrice = data.BoatshipSpeedUpgradeTwoPrice;
            BoatshipSpeedUpgradeTreeUnlocked = data.BoatshipSpeedUpgradeTreeUnlocked;
            BoatshipSpeedUpgradeTreePrice = data.BoatshipSpeedUpgradeTreePrice;
            BoatshipEnergyUpgradeOneUnlocked = data.BoatshipEnergyUpgradeOneUnlocked;
            BoatshipEnergyUpgradeOnePrice = data.BoatshipEnergyUpgradeOnePrice;
            BoatshipEnergyUpgradeTwoUnlocked = data.BoatshipEnergyUpgradeTwoUnlocked;
            BoatshipEnergyUpgradeTwoPrice = data.BoatshipEnergyUpgradeTwoPrice;
            BoatshipEnergyUpgradeTreeUnlocked = data.BoatshipEnergyUpgradeTreeUnlocked;
            BoatshipEnergyUpgradeTreePrice = data.BoatshipEnergyUpgradeTreePrice;
            BoatActiveSpeed = data.BoatActiveSpeed;
            BoatActiveEnergy = data.BoatActiveEnergy;

            // The third ship's values are restored here.
            PirateshipUnlocked = data.PirateshipUnlocked;
            PirateshipPrice = data.PirateshipPrice;
            PirateshipSpeedUpgradeOneUnlocked = data.PirateshipSpeedUpgradeOneUnlocked;
            PirateshipSpeedUpgradeOnePrice = data.PirateshipSpeedUpgradeOnePrice;
            PirateshipSpeedUpgradeTwoUnlocked = data.PirateshipSpeedUpgradeTwoUnlocked;
            PirateshipSpeedUpgradeTwoPrice = data.PirateshipSpeedUpgradeTwoPrice;
            PirateshipSpeedUpgradeTreeUnlocked = data.PirateshipSpeedUpgradeTreeUnlocked;
            PirateshipSpeedUpgradeTreePrice = data.PirateshipSpeedUpgradeTreePrice;
            PirateshipEnergyUpgradeOneUnlocked = data.PirateshipEnergyUpgradeOneUnlocked;
            PirateshipEnergyUpgradeOnePrice = data.PirateshipEnergyUpgradeOnePrice;
            PirateshipEnergyUpgradeTwoUnlocked = data.PirateshipEnergyUpgradeTwoUnlocked;
            PirateshipEnergyUpgradeTwoPrice = data.PirateshipEnergyUpgradeTwoPrice;
            PirateshipEnergyUpgradeTreeUnlocked = data.PirateshipEnergyUpgradeTreeUnlocked;
            PirateshipEnergyUpgradeTreePrice = data.PirateshipEnergyUpgradeTreePrice;
            PirateActiveSpeed = data.PirateActiveSpeed;
            PirateActiveEnergy = data.PirateActiveEnergy;

            // The fourth ship's values are restored here.
            WhaleshipUnlocked = data.WhaleshipUnlocked;
            WhaleshipPrice = data.WhaleshipPrice;
            WhaleshipSpeedUpgradeOneUnlocked = data.WhaleshipSpeedUpgradeOneUnlocked;
            WhaleshipSpeedUpgradeOnePrice = data.WhaleshipSpeedUpgradeOnePrice;
            WhaleshipSpeedUpgradeTwoUnlocked = data.WhaleshipSpeedUpgradeTwoUnlocked;
            WhaleshipSpeedUpgradeTwoPrice = data.WhaleshipSpeedUpgradeTwoPrice;
            WhaleshipSpeedUpgradeTreeUnlocked = data.WhaleshipSpeedUpgradeTreeUnlocked;
            WhaleshipSpeedUpgradeTreePrice = data.WhaleshipSpeedUpgradeTreePrice;
            WhaleshipEnergyUpgradeOneUnlocked = data.WhaleshipEnergyUpgradeOneUnlocked;
            WhaleshipEnergyUpgradeOnePrice = data.WhaleshipEnergyUpgradeOnePrice;
            WhaleshipEnergyUpgradeTwoUnlocked = data.WhaleshipEnergyUpgradeTwoUnlocked;
            WhaleshipEnergyUpgradeTwoPrice = data.WhaleshipEnergyUpgradeTwoPrice;
            WhaleshipEnergyUpgradeTreeUnlocked = data.WhaleshipEnergyUpgradeTreeUnlocked;
            WhaleshipEnergyUpgradeTreePrice = data.WhaleshipEnergyUpgradeTreePrice;
            WhaleActiveSpeed = data.WhaleActiveSpeed;
            WhaleActiveEnergy = data.WhaleActiveEnergy;

            // Selection flags come first, then each purchasable pixkel's Active, Unlocked and
            // Price values.
            SailorPixkelActive = data.SailorPixkelActive;
            PiratePixkelActive = data.PiratePixkelActive;
            PiratePixkelUnlocked = data.PiratePixkelUnlocked;
            PiratePixkelPrice = data.PiratePixkelPrice;
            FlowerPowerPixkelActive = data.FlowerPowerPixkelActive;
            FlowerPowerPixkelUnlocked = data.FlowerPowerPixkelUnlocked;
            FlowerPowerPixkelPrice = data.FlowerPowerPixkelPrice;
            NinjaPixkelActive = data.NinjaPixkelActive;
            NinjaPixkelUnlocked = data.NinjaPixkelUnlocked;
            NinjaPixkelPrice = data.NinjaPixkelPrice;
            SantaPixkelActive = data.SantaPixkelActive;
            SantaPixkelUnlocked = data.SantaPixkelUnlocked;
            SantaPixkelPrice = data.SantaPixkelPrice;
            SuperPixkelActive = data.SuperPixkelActive;
            SuperPixkelUnlocked = data.SuperPixkelUnlocked;
            SuperPixkelPrice = data.SuperPixkelPrice;
            IndianPixkelActive = data.IndianPixkelActive;
            IndianPixkelUnlocked = data.IndianPixkelUnlocked;
            IndianPixkelPrice = data.IndianPixkelPrice;
            ChiefPixkelActive = data.ChiefPixkelActive;
            ChiefPixkelUnlocked = data.ChiefPixkelUnlocked;
            ChiefPixkelPrice = data.ChiefPixkelPrice;
            DiverPixkelActive = data.DiverPixkelActive;
            DiverPixkelUnlocked = data.DiverPixkelUnlocked;
            DiverPixkelPrice = data.DiverPixkelPrice;

            // The first four item flag and price pairs are restored here.
            PlayerItemDolphinNet = data.PlayerItemDolphinNet;
            PlayerItemDolphinNetPrice = data.PlayerItemDolphinNetPrice;
            PlayerItemParacaidas = data.PlayerItemParacaidas;
            PlayerItemParacaidasPrice = data.PlayerItemParacaidasPrice;
            PlayerItemSuperPiskel = data.PlayerItemSuperPiskel;
            PlayerItemSuperPiskelPrice = data.PlayerItemSuperPiskelPrice;
            PlayerItemSalvavidas = data.PlayerItemSalvavidas;
            PlayerItemSalvavidasPrice = data.PlayerItemSalvavidasPrice;
           
            // The remaining item flag and price pairs are restored in the same order Save wrote
            // them.
            PlayerItemMultiball = data.PlayerItemMultiball;
            PlayerItemMultiballPrice = data.PlayerItemMultiballPrice;
            PlayerItemFireball = data.PlayerItemFireball;
            PlayerItemFireballPrice = data.PlayerItemFireballPrice;
            PlayerItemFastBall = data.PlayerItemFastBall;
            PlayerItemFastBallPrice = data.PlayerItemFastBallPrice;
            PlayerItemSlowBall = data.PlayerItemSlowBall;
            PlayerItemSlowBallPrice = data.PlayerItemSlowBallPrice;
            PlayerItemSmallBall = data.PlayerItemSmallBall;
            PlayerItemSmallBallPrice = data.PlayerItemSmallBallPrice;
            PlayerItemSmallBoat = data.PlayerItemSmallBoat;
            PlayerItemSmallBoatPrice = data.PlayerItemSmallBoatPrice;
            PlayerItemLargeBoat = data.PlayerItemLargeBoat;
            PlayerItemLargeBoatPrice = data.PlayerItemLargeBoatPrice;
            PlayerItemFastBoat = data.PlayerItemFastBoat;
            PlayerItemFastBoatPrice = data.PlayerItemFastBoatPrice;
            PlayerItemSlowBoat = data.PlayerItemSlowBoat;
            PlayerItemSlowBoatPrice = data.PlayerItemSlowBoatPrice;
            PlayerItemBigBall = data.PlayerItemBigBall;
            PlayerItemBigBallPrice = data.PlayerItemBigBallPrice;
            // The tutorial big-ball flag and its price are restored separately from the regular
            // big-ball pair.
            PlayerItemBigBallTutorial = data.PlayerItemBigBallTutorial;
            PlayerItemBigBallPriceTutorial = data.PlayerItemBigBallPriceTutorial;
           PlayerItemHoldBall = data.PlayerItemHoldBall;
            PlayerItemHoldBallPrice = data.PlayerItemHoldBallPrice;
            // The same differing names as in Save are used, so the flag and price map onto the
            // matching PlayerData members.
            PlayerItemShootingdBall = data.PlayerItemShootingdBall;
            PlayerItemShootingBallPrice = data.PlayerItemShootingBallPrice;
            PlayerItemShieldBoat = data.PlayerItemShieldBoat;
            PlayerItemShieldBoatPrice = data.PlayerItemShieldBoatPrice;
            PlayerItemMoreEnergy = data.PlayerItemMoreEnergy;
            PlayerItemMoreEnergyPrice = data.PlayerItemMoreEnergyPrice;
            PlayerItemMoreTime = data.PlayerItemMoreTime;
            PlayerItemMoreTimePrice = data.PlayerItemMoreTimePrice;
            PlayerItemLessTime = data.PlayerItemLessTime;
            PlayerItemLessTimePrice = data.PlayerItemLessTimePrice;
            PlayerItemTimeStop = data.PlayerItemTimeStop;
            PlayerItemTimeStopPrice = data.PlayerItemTimeStopPrice;
            PlayerItemCoinFactory = data.PlayerItemCoinFactory;
            PlayerItemCoinFactoryPrice = data.PlayerItemCoinFactoryPrice;
            PlayerItemExtraBall = data.PlayerItemExtraBall;
            // The "Extraball" spelling of the price field matches the one used in Save.
            PlayerItemExtraballPrice = data.PlayerItemExtraballPrice;
            PlayerItemExtraLive = data.PlayerItemExtraLive;
            PlayerItemExtraLivePrice = data.PlayerItemExtraLivePrice;
            PlayerItemMAXLives = data.PlayerItemMAXLives;
            PlayerItemMAXLivesPrice = data.PlayerItemMAXLivesPrice;
            PlayerItemNoMoreAds = data.PlayerItemNoMoreAds;
            PlayerItemNoMoreAdsPrice = data.PlayerItemNoMoreAdsPrice;
            PlayerItemDestroyAllScenery = data.PlayerItemDestroyAllScenery;
            PlayerItemDestroyAllSceneryPrice = data.PlayerItemDestroyAllSceneryPrice;
            PlayerItemDestroyAllEnemys = data.PlayerItemDestroyAllEnemys;
            PlayerItemDestroyAllEnemysPrice = data.PlayerItemDestroyAllEnemysPrice;


            //Treasures and Hats//
            //Treasures 
            sailorhats = data.sailorhats;
            // The nine hat and treasure counter pairs are restored here.
            sailortreasures = data.sailortreasures;
            piratehats = data.piratehats;
            piratetreasures = data.piratetreasures;
            ninjahats = data.ninjahats;
            ninjatreasures = data.ninjatreasures;
            flowerpowerhats = data.flowerpowerhats;
            flowerpowertreasures = data.flowerpowertreasures;
            superpixkelhats = data.superpixkelhats;
            superpixkeltreasures = data.superpixkeltreasures;
            santahats = data.santahats;
            santatreasures = data.santatreasures;
            indianhats = data.indianhats;
            indiantreasures = data.indiantreasures;
            chiefhats = data.chiefhats;
            chieftreasures = data.chieftreasures;
            diverhats = data.diverhats;
            divertreasures = data.divertreasures;

            //Stats
            FriendsTotalRescued = data.FriendsTotalRescued;
            // The stats counters are restored in the same order Save wrote them.
            FriendsTotalLostByDrowned = data.FriendsTotalLostByDrowned;
            FriendsCurrentLostByDrowned = data.FriendsCurrentLostByDrowned;
            FriendsTotalLostByEnemyKill = data.FriendsTotalLostByEnemyKill;
            FriendsTotalLostByTraps = data.FriendsTotalLostByTraps;
            TotalBallsLost = data.TotalBallsLost;
            TotalBallsWin = data.TotalBallsWin;
            TotalEnemyskill = data.TotalEnemyskill;
            TotalShipsLost = data.TotalShipsLost;
            TotalDesertBlockDestroyed = data.TotalDesertBlockDestroyed;
            TotalStoneBlockDestroyed = data.TotalStoneBlockDestroyed;
            TotalWoodBlockDestroyed = data.TotalWoodBlockDestroyed;
            TotalNatureBlockDestroyed = data.TotalNatureBlockDestroyed;
            TotalIceBlockDestroyed = data.TotalIceBlockDestroyed;
            TotalSnowBlockDestroyed = data.TotalSnowBlockDestroyed;
            TotalBoneBlockDestroyed = data.TotalBoneBlockDestroyed;
            TotalBossDestroyed = data.TotalBossDestroyed;
            // The seven boss flags are restored one by one.
            BossWorld1Destroyed = data.BossWorld1Destroyed;
            BossWorld2Destroyed = data.BossWorld2Destroyed;
            BossWorld3Destroyed = data.BossWorld3Destroyed;
            BossWorld4Destroyed = data.BossWorld4Destroyed;
            BossWorld5Destroyed = data.BossWorld5Destroyed;
            BossWorld6Destroyed = data.BossWorld6Destroyed;
            BossWorld7Destroyed = data.BossWorld7Destroyed;
            // Both coin totals are restored last. Nothing here checks them against each other or
            // against zero.
            Coins = data.Coins;
            Totalcoins = data.Totalcoins;
        }
    }
   
}
