/*
 * Runs the in-game store as one persistent instance that reads and writes player progress kept on
 * GameManager.Manager: the coin balance, ship and skin unlock flags, upgrade tiers and
 * single-purchase item flags. Scene buttons call its public methods. Each coin purchase compares
 * Totalcoins with a price read from GameManager, then either deducts it, sets the matching flag
 * and updates the UI, or shows NoMoreCoinsPanel. Start disables buttons for items already owned,
 * and checkItemsActive replays saved unlocks and tiers onto the panels. The equip methods keep one
 * ship flag and one skin flag true, and the ad packs grant coins once a counter reaches its
 * threshold.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds inspector references to every store panel, button and tier image. No method looks any of
/// them up or checks them for null, so each must be assigned in the scene before the method that
/// uses it runs.
/// </summary>
public class StoreManager : MonoBehaviour {
    /// <summary>
    /// Cached shared instance. Awake fills it with the first StoreManager to wake, and the Manager
    /// getter fills it lazily if it is read earlier. The equip methods write through this field
    /// rather than this; on the surviving instance both refer to the same object.
    /// </summary>
    private static StoreManager _manager;

    /// <summary>
    /// Every method here that checks a coin price shows this panel when Totalcoins is below that
    /// price. No method in this class hides it again, so closing it is left to the panel's own
    /// controls.
    /// </summary>
    public GameObject NoMoreCoinsPanel;
    /// <summary>
    /// DisableStorePanels hides these four tab panels together. No method here ever shows one of
    /// them, so opening a tab happens outside these methods, normally after the others have been
    /// hidden.
    /// </summary>
    public GameObject SelectShipPanel;
    public GameObject SelectPiskelPanel;
    public GameObject SelectItemPanel;
    public GameObject SelectGoldPanel;

    //Pantallas de información de las naves
    public GameObject BalsaInfoPanel;
    /// <summary>
    /// With BalsaInfoPanel above, these four info panels are hidden together by
    /// DisableShipsInfoPanels. Balsa has no buy or locked panel and no unlock method, unlike the
    /// other three ships.
    /// </summary>
    public GameObject BoatInfoPanel;
    public GameObject PirateShipInfoPanel;
    public GameObject WhaleInfoPanel;

    //Pantallas de desbloqueado de naves
    public GameObject Boatlockedpanel;
    /// <summary>
    /// Each purchasable ship has a buy panel and a locked panel. Both are switched off together
    /// when the ship is unlocked, either at purchase time in an Unlock method or when
    /// checkItemsActive replays a saved flag. Nothing here switches them back on.
    /// </summary>
    public GameObject Boatbuypanel;
    public GameObject Pirateshiplockedpanel;
    public GameObject Pirateshipbuypanel;
    public GameObject Whaleshiplockedpanel;
    public GameObject Whaleshipbuypanel;

    //Asignar skins activas en juego
    public GameObject BalsaEquiped;
    /// <summary>
    /// Equipped markers, one per ship, counting BalsaEquiped above. Each SetPlayer...ActiveteShip
    /// method turns exactly one marker on and the other three off, mirroring the four
    /// Player...Active flags it writes on GameManager.
    /// </summary>
    public GameObject BoatEquiped;
    public GameObject PirateShipEquiped;
    public GameObject WhaleEquiped;

    //Skins Piskel panel info panel
    public GameObject SailorPixkelEquiped;
    /// <summary>
    /// The sailor skin has only an equipped marker and an info panel. It has no buy or locked panel
    /// and no unlock method, so nothing here gates it behind coins.
    /// </summary>
    public GameObject SailorPixkelInfoPanel;
    /// <summary>
    /// Each of the other eight skins uses four objects: a buy panel and a locked panel, both hidden
    /// on unlock; an equipped marker driven by the SetPlayer...PixkelActive methods; and an info
    /// panel that DisablePiskelInfoPanels hides.
    /// </summary>
    public GameObject PiratePixkelBuyPanel;
    public GameObject PiratePixkelLockedPanel;
    public GameObject PiratePixkelEquiped;
    public GameObject PiratePixkelInfoPanel;
    public GameObject FlowerPowerPixkelBuyPanel;
    public GameObject FlowerPowerPixkelLockedPanel;
    public GameObject FlowerPowerPixkelEquiped;
    public GameObject FlowerPowerPixkelInfoPanel;
    public GameObject NinjaPixkelBuyPanel;
    public GameObject NinjaPixkelLockedPanel;
    public GameObject NinjaPixkelEquiped;
    public GameObject NinjaPixkelInfoPanel;
    public GameObject SantaPixkelBuyPanel;
    public GameObject SantaPixkelLockedPanel;
    public GameObject SantaPixkelEquiped;
    public GameObject SantaPixkelInfoPanel;
    public GameObject SuperPixkelBuyPanel;
    public GameObject SuperPixkelLockedPanel;
    public GameObject SuperPixkelEquiped;
    public GameObject SuperPixkelInfoPanel;
    public GameObject IndianPixkelBuyPanel;
    public GameObject IndianPixkelLockedPanel;
    public GameObject IndianPixkelEquiped;
    public GameObject IndianPixkelInfoPanel;
    public GameObject ChiefPixkelBuyPanel;
    public GameObject ChiefPixkelLockedPanel;
    public GameObject ChiefPixkelEquiped;
    public GameObject ChiefPixkelInfoPanel;
    public GameObject DiverPixkelBuyPanel;
    public GameObject DiverPixkelLockedPanel;
    public GameObject DiverPixkelEquiped;
    public GameObject DiverPixkelInfoPanel;

    // Buttons Items inUnlocked
    public Button ParachuteButton;
    /// <summary>
    /// Item buttons, with ParachuteButton above, one per single-purchase item. Start disables those
    /// whose GameManager flag is already true, and each Activate...PowerUpInGame method disables
    /// its own button after a successful purchase. The only re-enabling in this class is for the
    /// tutorial big-ball button.
    /// </summary>
    public Button SalvavidasButton;
    public Button SuperpiskelButton;
    public Button DolphinNetButton;
    public Button FireBallButton;
    public Button MultiballButton;
    public Button BigballButton;
    /// <summary>
    /// A second button for the big-ball item, tied to PlayerItemBigBallTutorial and its own
    /// tutorial price. Start changes it only while both tutorial flags on GameManager are true.
    /// </summary>
    public Button BigballButtonTutorial;
    public Button FastballButton;
    public Button SlowballButton;
    public Button SmallballButton;
    public Button HoldballButton;
    public Button ShootingballButton;
    public Button BigshipButton;
    public Button SmallshipButton;
    public Button FastshipButton;
    public Button SlowshipButton;
    public Button ShieldShipButton;
    public Button MoreenergyButton;
    public Button MoretimeButton;
    public Button TimestopButton;
    public Button CoinfactoryButton;
    public Button MaxlivesButton;
    public Button NomoreadsButton;
    public Button DestroyallsceneryButton;
    public Button DestroyallenemysButton;

    // Buttons Upgrades
    public Button BalsaSpeedOneUpgradeButton;
    /// <summary>
    /// Every ship and stat (speed, energy) has tiers One, Two and Tree, and each tier has a Button,
    /// an ImageOn/ImageOff pair and a matching Stats ImageOn/ImageOff pair. A tier is shown as
    /// bought when its button is not interactable and, in both pairs, On is active while Off is
    /// inactive.
    /// </summary>
    public GameObject BalsaSpeedOneUpgradeOneImageOn;
    public GameObject BalsaSpeedOneUpgradeOneImageOff;

    /// <summary>
    /// The Stats pair repeats the tier indicator in a second place. Every path that flips the
    /// upgrade images flips these in the same step, so the two displays always agree after any
    /// method here.
    /// </summary>
    public GameObject BalsaStatsSpeedOneUpgradeOneImageOn;
    public GameObject BalsaStatsSpeedOneUpgradeOneImageOff;

    /// <summary>
    /// Tier Two's button is set interactable only after tier One is bought or replayed by
    /// checkItemsActive. Before that it keeps whatever state the scene gives it.
    /// </summary>
    public Button BalsaSpeedTwoUpgradeButton;
    public GameObject BalsaSpeedTwoUpgradeTwoImageOn;
    public GameObject BalsaSpeedTwoUpgradeTwoImageOff;

    public GameObject BalsaStatsSpeedTwoUpgradeTwoImageOn;
    public GameObject BalsaStatsSpeedTwoUpgradeTwoImageOff;

    /// <summary>
    /// Tier Tree follows the same rule one step later: it is opened only once tier Two is recorded,
    /// and no later tier exists to open after it.
    /// </summary>
    public Button BalsaSpeedTreeUpgradeButton;
    public GameObject BalsaSpeedTreeUpgradeTreeImageOn;
    public GameObject BalsaSpeedTreeUpgradeTreeImageOff;

    public GameObject BalsaStatsSpeedTreeUpgradeTreeImageOn;
    public GameObject BalsaStatsSpeedTreeUpgradeTreeImageOff;

    /// <summary>
    /// Balsa energy tiers use the same layout. checkItemsActive drives them from the
    /// BalsashipEnergyUpgrade...Unlocked flags and writes BalsaActiveEnergy.
    /// </summary>
    public Button BalsaEnergyOneUpgradeButton;
    public GameObject BalsaEnergyOneUpgradeOneImageOn;
    public GameObject BalsaEnergyOneUpgradeOneImageOff;

    public GameObject BalsaStatsEnergyOneUpgradeOneImageOn;
    public GameObject BalsaStatsEnergyOneUpgradeOneImageOff;

    public Button BalsaEnergyTwoUpgradeButton;
    public GameObject BalsaEnergyTwoUpgradeTwoImageOn;
    public GameObject BalsaEnergyTwoUpgradeTwoImageOff;

    public GameObject BalsaStatsEnergyTwoUpgradeTwoImageOn;
    public GameObject BalsaStatsEnergyTwoUpgradeTwoImageOff;

    public Button BalsaEnergyTreeUpgradeButton;
    public GameObject BalsaEnergyTreeUpgradeTreeImageOn;
    public GameObject BalsaEnergyTreeUpgradeTreeImageOff;

    public GameObject BalsaStatsEnergyTreeUpgradeTreeImageOn;
    public GameObject BalsaStatsEnergyTreeUpgradeTreeImageOff;

    /// <summary>
    /// The same six-tier layout for Boat, driven by the BoatshipSpeed and BoatshipEnergy upgrade
    /// flags and written back as BoatActiveSpeed and BoatActiveEnergy.
    /// </summary>
    public Button BoatSpeedOneUpgradeButton;
    public GameObject BoatSpeedOneUpgradeOneImageOn;
    public GameObject BoatSpeedOneUpgradeOneImageOff;

    public GameObject BoatStatsSpeedOneUpgradeOneImageOn;
    public GameObject BoatStatsSpeedOneUpgradeOneImageOff;

    public Button BoatSpeedTwoUpgradeButton;
    public GameObject BoatSpeedTwoUpgradeTwoImageOn;
    public GameObject BoatSpeedTwoUpgradeTwoImageOff;

    public GameObject BoatStatsSpeedTwoUpgradeTwoImageOn;
    public GameObject BoatStatsSpeedTwoUpgradeTwoImageOff;

    public Button BoatSpeedTreeUpgradeButton;
    public GameObject BoatSpeedTreeUpgradeTreeImageOn;
    public GameObject BoatSpeedTreeUpgradeTreeImageOff;

    public GameObject BoatStatsSpeedTreeUpgradeTreeImageOn;
    public GameObject BoatStatsSpeedTreeUpgradeTreeImageOff;

    public Button BoatEnergyOneUpgradeButton;
    public GameObject BoatEnergyOneUpgradeOneImageOn;
    public GameObject BoatEnergyOneUpgradeOneImageOff;

    public GameObject BoatStatsEnergyOneUpgradeOneImageOn;
    public GameObject BoatStatsEnergyOneUpgradeOneImageOff;

    public Button BoatEnergyTwoUpgradeButton;
    public GameObject BoatEnergyTwoUpgradeTwoImageOn;
    public GameObject BoatEnergyTwoUpgradeTwoImageOff;

    public GameObject BoatStatsEnergyTwoUpgradeTwoImageOn;
    public GameObject BoatStatsEnergyTwoUpgradeTwoImageOff;

    public Button BoatEnergyTreeUpgradeButton;
    public GameObject BoatEnergyTreeUpgradeTreeImageOn;
    public GameObject BoatEnergyTreeUpgradeTreeImageOff;

    public GameObject BoatStatsEnergyTreeUpgradeTreeImageOn;
    public GameObject BoatStatsEnergyTreeUpgradeTreeImageOff;


    /// <summary>
    /// The same six-tier layout for Pirate, tied to the PirateshipSpeed and PirateshipEnergy
    /// upgrade flags and to PirateActiveSpeed and PirateActiveEnergy.
    /// </summary>
    public Button PirateSpeedOneUpgradeButton;
    public GameObject PirateSpeedOneUpgradeOneImageOn;
    public GameObject PirateSpeedOneUpgradeOneImageOff;

    public GameObject PirateStatsSpeedOneUpgradeOneImageOn;
    public GameObject PirateStatsSpeedOneUpgradeOneImageOff;

    public Button PirateSpeedTwoUpgradeButton;
    public GameObject PirateSpeedTwoUpgradeTwoImageOn;
    public GameObject PirateSpeedTwoUpgradeTwoImageOff;

    public GameObject PirateStatsSpeedTwoUpgradeTwoImageOn;
    public GameObject PirateStatsSpeedTwoUpgradeTwoImageOff;

    public Button PirateSpeedTreeUpgradeButton;
    public GameObject PirateSpeedTreeUpgradeTreeImageOn;
    public GameObject PirateSpeedTreeUpgradeTreeImageOff;

    public GameObject PirateStatsSpeedTreeUpgradeTreeImageOn;
    public GameObject PirateStatsSpeedTreeUpgradeTreeImageOff;

    public Button PirateEnergyOneUpgradeButton;
    public GameObject PirateEnergyOneUpgradeOneImageOn;
    public GameObject PirateEnergyOneUpgradeOneImageOff;

    public GameObject PirateStatsEnergyOneUpgradeOneImageOn;
    public GameObject PirateStatsEnergyOneUpgradeOneImageOff;

    public Button PirateEnergyTwoUpgradeButton;
    public GameObject PirateEnergyTwoUpgradeTwoImageOn;
    public GameObject PirateEnergyTwoUpgradeTwoImageOff;

    public GameObject PirateStatsEnergyTwoUpgradeTwoImageOn;
    public GameObject PirateStatsEnergyTwoUpgradeTwoImageOff;

    public Button PirateEnergyTreeUpgradeButton;
    public GameObject PirateEnergyTreeUpgradeTreeImageOn;
    public GameObject PirateEnergyTreeUpgradeTreeImageOff;

    public GameObject PirateStatsEnergyTreeUpgradeTreeImageOn;
    public GameObject PirateStatsEnergyTreeUpgradeTreeImageOff;


    /// <summary>
    /// The same six-tier layout for Whale, tied to the WhaleshipSpeed and WhaleshipEnergy upgrade
    /// flags and to WhaleActiveSpeed and WhaleActiveEnergy.
    /// </summary>
    public Button WhaleSpeedOneUpgradeButton;
    public GameObject WhaleSpeedOneUpgradeOneImageOn;
    public GameObject WhaleSpeedOneUpgradeOneImageOff;

    public GameObject WhaleStatsSpeedOneUpgradeOneImageOn;
    public GameObject WhaleStatsSpeedOneUpgradeOneImageOff;

    public Button WhaleSpeedTwoUpgradeButton;
    public GameObject WhaleSpeedTwoUpgradeTwoImageOn;
    public GameObject WhaleSpeedTwoUpgradeTwoImageOff;

    public GameObject WhaleStatsSpeedTwoUpgradeTwoImageOn;
    public GameObject WhaleStatsSpeedTwoUpgradeTwoImageOff;

    public Button WhaleSpeedTreeUpgradeButton;
    public GameObject WhaleSpeedTreeUpgradeTreeImageOn;
    public GameObject WhaleSpeedTreeUpgradeTreeImageOff;

    public GameObject WhaleStatsSpeedTreeUpgradeTreeImageOn;
    public GameObject WhaleStatsSpeedTreeUpgradeTreeImageOff;

    public Button WhaleEnergyOneUpgradeButton;
    public GameObject WhaleEnergyOneUpgradeOneImageOn;
    public GameObject WhaleEnergyOneUpgradeOneImageOff;

    public GameObject WhaleStatsEnergyOneUpgradeOneImageOn;
    public GameObject WhaleStatsEnergyOneUpgradeOneImageOff;

    public Button WhaleEnergyTwoUpgradeButton;
    public GameObject WhaleEnergyTwoUpgradeTwoImageOn;
    public GameObject WhaleEnergyTwoUpgradeTwoImageOff;

    public GameObject WhaleStatsEnergyTwoUpgradeTwoImageOn;
    public GameObject WhaleStatsEnergyTwoUpgradeTwoImageOff;

    public Button WhaleEnergyTreeUpgradeButton;
    public GameObject WhaleEnergyTreeUpgradeTreeImageOn;
    public GameObject WhaleEnergyTreeUpgradeTreeImageOff;

    public GameObject WhaleStatsEnergyTreeUpgradeTreeImageOn;
    public GameObject WhaleStatsEnergyTreeUpgradeTreeImageOff;

    //Main store panel
    public GameObject Store;

    //Animation store
    public Animator storeanimator;



    /// <summary>
    /// Lazy accessor. It returns the cached instance and searches the loaded scene with
    /// FindObjectOfType only while the cache is null. That search returns null when no active
    /// StoreManager exists, so the result can be null.
    /// </summary>
    public static StoreManager Manager
    {
        get
        {
            // Unity objects overload ==, so a destroyed cached instance compares equal to null
            // here and the next read searches again instead of returning the dead object.
            if (_manager == null)
            {
                _manager = FindObjectOfType<StoreManager>();
            }

            return _manager;
        }
    }


    /// <summary>
    /// Keeps a single store across scene loads. The first instance to wake claims _manager and is
    /// kept with DontDestroyOnLoad, and any later instance destroys its own GameObject. The inner
    /// check compares with this, so an instance the Manager getter already cached by search is not
    /// destroyed.
    /// </summary>
    void Awake()
    {
        if (_manager == null)
        {
            _manager = this;
            // Marks the GameObject holding this component to survive scene loads, so the instance
            // and its cached references outlive the scene that created it.
            DontDestroyOnLoad(this);
        }
        else
        {
            if (this != _manager)
            {
                // Destroys the whole duplicate GameObject, including its children, not just this
                // component. The instance already held in _manager stays the one every caller
                // reaches.
                Destroy(this.gameObject);
            }

        }
    }

    // Use this for initialization
    void Start()

    {
        // Start runs once for each instance. It disables the button of every item whose flag is
        // already true, so an owned single-purchase item cannot be offered again. It only ever
        // sets interactable to false; a button for an unowned item keeps the state the scene gave
        // it.
        if (GameManager.Manager.PlayerItemParacaidas)
        {
            ParachuteButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemSalvavidas)
        {
            SalvavidasButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemSuperPiskel)
        {
            SuperpiskelButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemDolphinNet)
        {
            DolphinNetButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemFireball)
        {
            FireBallButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemMultiball)
        {
            MultiballButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemBigBall)
        {
            BigballButton.interactable = false;
        }

        // Runs only while both tutorial flags are true. A disabled tutorial button is re-enabled
        // if the tutorial big ball has not been bought, and stays disabled if it has. An already
        // interactable button is left alone. Example: button off and PlayerItemBigBallTutorial
        // false gives button on; button off and flag true stays off.
        if (GameManager.Manager.tutorialshow && GameManager.Manager.tutorialstoreshow )
        {
            if (!BigballButtonTutorial.interactable && !GameManager.Manager.PlayerItemBigBallTutorial)
            {
                BigballButtonTutorial.interactable = true;
            }
            else if (!BigballButtonTutorial.interactable && GameManager.Manager.PlayerItemBigBallTutorial)
            {
                // This branch only fires when the button is already non-interactable, so the
                // assignment keeps it disabled rather than changing it.
                BigballButtonTutorial.interactable = false;
            }
        }

        if (GameManager.Manager.PlayerItemFastBall)
        {
            FastballButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemSlowBall)
        {
            SlowballButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemSmallBall)
        {
            SmallballButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemHoldBall)
        {
            HoldballButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemShootingdBall)
        {
            ShootingballButton.interactable = false;
        }


        // The ship-modifier items follow the same rule as the ball items above, one flag per
        // button, checked independently, so any mix of owned items is handled.
        if (GameManager.Manager.PlayerItemLargeBoat)
        {
            BigshipButton.interactable = false;
        }

        if (GameManager.Manager.PlayerItemSmallBoat)
        {
            SmallshipButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemFastBoat)
        {
            FastshipButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemSlowBoat)
        {
            SlowshipButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemShieldBoat)
        {
            ShieldShipButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemMoreEnergy)
        {
            MoreenergyButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemMoreTime)
        {
            MoretimeButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemTimeStop)
        {
            TimestopButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemCoinFactory)
        {
            CoinfactoryButton.interactable = false;

        }

        // Max lives goes through the same button rule. Its effect on the life counts is applied
        // once, at purchase time, in ActivateMaxLivesItemPowerUpInGame, not here.
        if (GameManager.Manager.PlayerItemMAXLives)
        {
            MaxlivesButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemNoMoreAds)
        {
            NomoreadsButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemDestroyAllScenery)
        {
            DestroyallsceneryButton.interactable = false;

        }

        if (GameManager.Manager.PlayerItemDestroyAllEnemys)
        {
            DestroyallenemysButton.interactable = false;

        }
    }

    /// <summary>
    /// Opens the store by activating the Store root object and then playing the state named
    /// StoreAnimation on storeanimator. That name must match a state in the animator's controller
    /// for anything to play.
    /// </summary>
    public void ActivateStorePanel()
    {
        Store.SetActive(true);
        storeanimator.Play("StoreAnimation");
    }

    /// <summary>
    /// Replays saved progress onto the store UI. It first hides the overlays of unlocked ships and
    /// skins. Then, for each ship and stat, it walks the three tiers in order, and each later block
    /// repeats the earlier tiers' changes and raises the active level, so the last block that
    /// passes wins. It only moves the UI toward the bought state and never re-shows a panel, so
    /// calling it again gives the same result.
    /// </summary>
    public void checkItemsActive()
    {
        // An unlocked ship loses both its buy and locked overlays. A locked ship keeps whatever
        // the scene shows, because no branch here turns an overlay on.
        if (GameManager.Manager.BoatshipUnlocked)
        {
            Boatbuypanel.SetActive(false);
            Boatlockedpanel.SetActive(false);
        }

        if (GameManager.Manager.PirateshipUnlocked)
        {
            Pirateshipbuypanel.SetActive(false);
            Pirateshiplockedpanel.SetActive(false);
        }

        if (GameManager.Manager.WhaleshipUnlocked)
        {
            Whaleshipbuypanel.SetActive(false);
            Whaleshiplockedpanel.SetActive(false);
        }

        //Desbloquear SkinsPiskel
        if (GameManager.Manager.PiratePixkelUnlocked)
        {
            // Skin unlocks are replayed the same way, one independent check per skin. The sailor
            // skin is not listed because it has no overlays.
            PiratePixkelBuyPanel.SetActive(false);
            PiratePixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.FlowerPowerPixkelUnlocked)
        {
            FlowerPowerPixkelBuyPanel.SetActive(false);
            FlowerPowerPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.NinjaPixkelUnlocked)
        {
            NinjaPixkelBuyPanel.SetActive(false);
            NinjaPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.SantaPixkelUnlocked)
        {
            SantaPixkelBuyPanel.SetActive(false);
            SantaPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.SuperPixkelUnlocked)
        {
            SuperPixkelBuyPanel.SetActive(false);
            SuperPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.IndianPixkelUnlocked)
        {
            IndianPixkelBuyPanel.SetActive(false);
            IndianPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.ChiefPixkelUnlocked)
        {
            ChiefPixkelBuyPanel.SetActive(false);
            ChiefPixkelLockedPanel.SetActive(false);
        }

        if (GameManager.Manager.DiverPixkelUnlocked)
        {
            DiverPixkelBuyPanel.SetActive(false);
            DiverPixkelLockedPanel.SetActive(false);
        }

        ///Mejoras de velocidad Balsa
        if (GameManager.Manager.BalsashipSpeedUpgradeOneUnlocked)
        {
            // Tier One recorded: level 1, its button disabled, both indicator pairs switched to
            // bought, and tier Two's button opened for purchase.
            GameManager.Manager.BalsaActiveSpeed = 1;
            BalsaSpeedOneUpgradeButton.interactable = false;
            BalsaSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaSpeedTwoUpgradeButton.interactable = true;
        }

        // Tier Two needs tier One's flag as well, so a saved Two flag without One does nothing.
        // Trace with One and Two true and Tree false: the first block sets level 1 and opens Two;
        // this block sets level 2, disables Two and opens Tree; the third block is skipped. The
        // result is level 2 with only Tree purchasable.
        if (GameManager.Manager.BalsashipSpeedUpgradeOneUnlocked && GameManager.Manager.BalsashipSpeedUpgradeTwoUnlocked)
        {
            GameManager.Manager.BalsaActiveSpeed = 2;
            BalsaSpeedOneUpgradeButton.interactable = false;
            BalsaSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaSpeedTwoUpgradeButton.interactable = false;
            BalsaSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaSpeedTreeUpgradeButton.interactable = true;
        }

        // With all three flags set, the level becomes 3 and every tier shows as bought; no button
        // is opened because there is no fourth tier. If only One and Tree are true, this block is
        // skipped and the level stays 1.
        if (GameManager.Manager.BalsashipSpeedUpgradeOneUnlocked && GameManager.Manager.BalsashipSpeedUpgradeTwoUnlocked && GameManager.Manager.BalsashipSpeedUpgradeTreeUnlocked)
        {
            GameManager.Manager.BalsaActiveSpeed = 3;
            BalsaSpeedOneUpgradeButton.interactable = false;
            BalsaSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaSpeedTwoUpgradeButton.interactable = false;
            BalsaSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaSpeedTreeUpgradeButton.interactable = false;
            BalsaSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BalsaSpeedTreeUpgradeTreeImageOff.SetActive(false);

            BalsaStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BalsaStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);

        }

        //Mejoras de energia balsa
        if (GameManager.Manager.BalsashipEnergyUpgradeOneUnlocked)
        {
            // The same cascade for Balsa energy, writing BalsaActiveEnergy. If no energy flag is
            // set, no block runs and BalsaActiveEnergy keeps whatever value GameManager already
            // holds; it is not reset to 0.
            GameManager.Manager.BalsaActiveEnergy = 1;
            BalsaEnergyOneUpgradeButton.interactable = false;
            BalsaEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaEnergyTwoUpgradeButton.interactable = true;
        }

        // Level 2 needs both the One and Two energy flags. The earlier tier's images are set again
        // here so this block gives the full result even when read on its own.
        if (GameManager.Manager.BalsashipEnergyUpgradeOneUnlocked && GameManager.Manager.BalsashipEnergyUpgradeTwoUnlocked)
        {
            GameManager.Manager.BalsaActiveEnergy = 2;
            BalsaEnergyOneUpgradeButton.interactable = false;
            BalsaEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaEnergyTwoUpgradeButton.interactable = false;
            BalsaEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BalsaEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BalsaStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BalsaStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BalsaEnergyTreeUpgradeButton.interactable = true;
        }

        // The highest energy tier: level 3, all three energy tiers shown bought, and every energy
        // button left disabled.
        if (GameManager.Manager.BalsashipEnergyUpgradeOneUnlocked && GameManager.Manager.BalsashipEnergyUpgradeTwoUnlocked && GameManager.Manager.BalsashipEnergyUpgradeTreeUnlocked)
        {
            GameManager.Manager.BalsaActiveEnergy = 3;
            BalsaEnergyOneUpgradeButton.interactable = false;
            BalsaEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BalsaEnergyTwoUpgradeButton.interactable = false;
            BalsaEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BalsaEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BalsaStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BalsaStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BalsaEnergyTreeUpgradeButton.interactable = false;
            BalsaEnergyTreeUpgradeTreeImageOn.SetActive(true);
            BalsaEnergyTreeUpgradeTreeImageOff.SetActive(false);

            BalsaStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
            BalsaStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);

        }


        //Mejoras de velocidad bote
        if (GameManager.Manager.BoatshipSpeedUpgradeOneUnlocked)
        {
            // Boat speed cascade, the same three steps as Balsa. Each step needs every lower flag,
            // and BoatActiveSpeed ends at the highest consecutive tier recorded from One upward.
            GameManager.Manager.BoatActiveSpeed = 1;
            BoatSpeedOneUpgradeButton.interactable = false;
            BoatSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatSpeedTwoUpgradeButton.interactable = true;
        }

        // Example: One true, Two true, Tree true. This block briefly sets BoatActiveSpeed to 2 and
        // opens Tree's button, and the next block then overwrites both, ending at 3 with Tree
        // disabled.
        if (GameManager.Manager.BoatshipSpeedUpgradeOneUnlocked && GameManager.Manager.BoatshipSpeedUpgradeTwoUnlocked)
        {
            GameManager.Manager.BoatActiveSpeed = 2;
            BoatSpeedOneUpgradeButton.interactable = false;
            BoatSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatSpeedTwoUpgradeButton.interactable = false;
            BoatSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatSpeedTreeUpgradeButton.interactable = true;
        }

        // All three Boat speed tiers recorded; every Boat speed button ends non-interactable.
        if (GameManager.Manager.BoatshipSpeedUpgradeOneUnlocked && GameManager.Manager.BoatshipSpeedUpgradeTwoUnlocked && GameManager.Manager.BoatshipSpeedUpgradeTreeUnlocked)
        {
            GameManager.Manager.BoatActiveSpeed = 3;
            BoatSpeedOneUpgradeButton.interactable = false;
            BoatSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatSpeedTwoUpgradeButton.interactable = false;
            BoatSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatSpeedTreeUpgradeButton.interactable = false;
            BoatSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BoatSpeedTreeUpgradeTreeImageOff.SetActive(false);

            BoatStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BoatStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        //Mejoras de energia bote
        if (GameManager.Manager.BoatshipEnergyUpgradeOneUnlocked)
        {
            // Boat energy cascade. With no flags set, BoatActiveEnergy is left untouched and no
            // energy button is changed.
            GameManager.Manager.BoatActiveEnergy = 1;
            BoatEnergyOneUpgradeButton.interactable = false;
            BoatEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatEnergyTwoUpgradeButton.interactable = true;
        }

        if (GameManager.Manager.BoatshipEnergyUpgradeOneUnlocked && GameManager.Manager.BoatshipEnergyUpgradeTwoUnlocked)
        {
            GameManager.Manager.BoatActiveEnergy = 2;
            BoatEnergyOneUpgradeButton.interactable = false;
            BoatEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatEnergyTwoUpgradeButton.interactable = false;
            BoatEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BoatEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BoatStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BoatStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BoatEnergyTreeUpgradeButton.interactable = true;
        }

        // All Boat energy tiers recorded, so the energy level becomes 3.
        if (GameManager.Manager.BoatshipEnergyUpgradeOneUnlocked && GameManager.Manager.BoatshipEnergyUpgradeTwoUnlocked && GameManager.Manager.BoatshipEnergyUpgradeTreeUnlocked)
        {
            GameManager.Manager.BoatActiveEnergy = 3;
            BoatEnergyOneUpgradeButton.interactable = false;
            BoatEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            BoatStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            BoatEnergyTwoUpgradeButton.interactable = false;
            BoatEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BoatEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BoatStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            BoatStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            BoatEnergyTreeUpgradeButton.interactable = false;
            BoatEnergyTreeUpgradeTreeImageOn.SetActive(true);
            BoatEnergyTreeUpgradeTreeImageOff.SetActive(false);

            BoatStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
            BoatStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
        }


        //Mejoras de velocidad pirata
        if (GameManager.Manager.PirateshipSpeedUpgradeOneUnlocked)
        {
            // Pirate speed cascade. A saved Two or Tree flag counts only when every lower tier's
            // flag is also true.
            GameManager.Manager.PirateActiveSpeed = 1;
            PirateSpeedOneUpgradeButton.interactable = false;
            PirateSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateSpeedTwoUpgradeButton.interactable = true;
        }

        // Pirate level 2 also opens tier Tree's button, which the following block disables again
        // if Tree is recorded too.
        if (GameManager.Manager.PirateshipSpeedUpgradeOneUnlocked && GameManager.Manager.PirateshipSpeedUpgradeTwoUnlocked)
        {
            GameManager.Manager.PirateActiveSpeed = 2;
            PirateSpeedOneUpgradeButton.interactable = false;
            PirateSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateSpeedTwoUpgradeButton.interactable = false;
            PirateSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateSpeedTreeUpgradeButton.interactable = true;
        }

        if (GameManager.Manager.PirateshipSpeedUpgradeOneUnlocked && GameManager.Manager.PirateshipSpeedUpgradeTwoUnlocked && GameManager.Manager.PirateshipSpeedUpgradeTreeUnlocked)
        {
            GameManager.Manager.PirateActiveSpeed = 3;
            PirateSpeedOneUpgradeButton.interactable = false;
            PirateSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateSpeedTwoUpgradeButton.interactable = false;
            PirateSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateSpeedTreeUpgradeButton.interactable = false;
            PirateSpeedTreeUpgradeTreeImageOn.SetActive(true);
            PirateSpeedTreeUpgradeTreeImageOff.SetActive(false);

            PirateStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            PirateStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        //Mejoras de energia pirata
        if (GameManager.Manager.PirateshipEnergyUpgradeOneUnlocked)
        {
            // Pirate energy cascade, writing PirateActiveEnergy through the same three levels 1, 2
            // and 3.
            GameManager.Manager.PirateActiveEnergy = 1;
            PirateEnergyOneUpgradeButton.interactable = false;
            PirateEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateEnergyTwoUpgradeButton.interactable = true;
        }

        if (GameManager.Manager.PirateshipEnergyUpgradeOneUnlocked && GameManager.Manager.PirateshipEnergyUpgradeTwoUnlocked)
        {
            GameManager.Manager.PirateActiveEnergy = 2;
            PirateEnergyOneUpgradeButton.interactable = false;
            PirateEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateEnergyTwoUpgradeButton.interactable = false;
            PirateEnergyTwoUpgradeTwoImageOn.SetActive(true);
            PirateEnergyTwoUpgradeTwoImageOff.SetActive(false);

            PirateStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            PirateStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            PirateEnergyTreeUpgradeButton.interactable = true;
        }

        // The top Pirate energy tier; its block runs last, so its level of 3 is the final value.
        if (GameManager.Manager.PirateshipEnergyUpgradeOneUnlocked && GameManager.Manager.PirateshipEnergyUpgradeTwoUnlocked && GameManager.Manager.PirateshipEnergyUpgradeTreeUnlocked)
        {
            GameManager.Manager.PirateActiveEnergy = 3;
            PirateEnergyOneUpgradeButton.interactable = false;
            PirateEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            PirateStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            PirateEnergyTwoUpgradeButton.interactable = false;
            PirateEnergyTwoUpgradeTwoImageOn.SetActive(true);
            PirateEnergyTwoUpgradeTwoImageOff.SetActive(false);

            PirateStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            PirateStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            PirateEnergyTreeUpgradeButton.interactable = false;
            PirateEnergyTreeUpgradeTreeImageOn.SetActive(true);
            PirateEnergyTreeUpgradeTreeImageOff.SetActive(false);

            PirateStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
            PirateStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
        }


        //Mejoras de velocidad ballena
        if (GameManager.Manager.WhaleshipSpeedUpgradeOneUnlocked)
        {
            // Whale speed cascade. WhaleActiveSpeed becomes 1, 2 or 3 according to how many
            // consecutive flags from One are true; if One is false it is not written at all.
            GameManager.Manager.WhaleActiveSpeed = 1;
            WhaleSpeedOneUpgradeButton.interactable = false;
            WhaleSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleSpeedTwoUpgradeButton.interactable = true;
        }

        if (GameManager.Manager.WhaleshipSpeedUpgradeOneUnlocked && GameManager.Manager.WhaleshipSpeedUpgradeTwoUnlocked)
        {
            GameManager.Manager.WhaleActiveSpeed = 2;
            WhaleSpeedOneUpgradeButton.interactable = false;
            WhaleSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleSpeedTwoUpgradeButton.interactable = false;
            WhaleSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleSpeedTreeUpgradeButton.interactable = true;
        }

        // All three Whale speed tiers recorded; no Whale speed button stays interactable.
        if (GameManager.Manager.WhaleshipSpeedUpgradeOneUnlocked && GameManager.Manager.WhaleshipSpeedUpgradeTwoUnlocked && GameManager.Manager.WhaleshipSpeedUpgradeTreeUnlocked)
        {
            GameManager.Manager.WhaleActiveSpeed = 3;
            WhaleSpeedOneUpgradeButton.interactable = false;
            WhaleSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleSpeedTwoUpgradeButton.interactable = false;
            WhaleSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleSpeedTreeUpgradeButton.interactable = false;
            WhaleSpeedTreeUpgradeTreeImageOn.SetActive(true);
            WhaleSpeedTreeUpgradeTreeImageOff.SetActive(false);

            WhaleStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            WhaleStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }


        //Mejoras de energia ballena
        if (GameManager.Manager.WhaleshipEnergyUpgradeOneUnlocked)
        {
            // Whale energy cascade, the last group this method replays. The same order rules apply
            // as for the other ships.
            GameManager.Manager.WhaleActiveEnergy = 1;
            WhaleEnergyOneUpgradeButton.interactable = false;
            WhaleEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleEnergyTwoUpgradeButton.interactable = true;
        }

        if (GameManager.Manager.WhaleshipEnergyUpgradeOneUnlocked && GameManager.Manager.WhaleshipEnergyUpgradeTwoUnlocked)
        {
            GameManager.Manager.WhaleActiveEnergy = 2;
            WhaleEnergyOneUpgradeButton.interactable = false;
            WhaleEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleEnergyTwoUpgradeButton.interactable = false;
            WhaleEnergyTwoUpgradeTwoImageOn.SetActive(true);
            WhaleEnergyTwoUpgradeTwoImageOff.SetActive(false);

            WhaleStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            WhaleStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            WhaleEnergyTreeUpgradeButton.interactable = true;
        }

        // The top Whale energy tier: level 3 and every Whale energy indicator shown as bought.
        if (GameManager.Manager.WhaleshipEnergyUpgradeOneUnlocked && GameManager.Manager.WhaleshipEnergyUpgradeTwoUnlocked && GameManager.Manager.WhaleshipEnergyUpgradeTreeUnlocked)
        {
            GameManager.Manager.WhaleActiveEnergy = 3;
            WhaleEnergyOneUpgradeButton.interactable = false;
            WhaleEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsEnergyOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsEnergyOneUpgradeOneImageOff.SetActive(false);

            WhaleEnergyTwoUpgradeButton.interactable = false;
            WhaleEnergyTwoUpgradeTwoImageOn.SetActive(true);
            WhaleEnergyTwoUpgradeTwoImageOff.SetActive(false);

            WhaleStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
            WhaleStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);

            WhaleEnergyTreeUpgradeButton.interactable = false;
            WhaleEnergyTreeUpgradeTreeImageOn.SetActive(true);
            WhaleEnergyTreeUpgradeTreeImageOff.SetActive(false);

            WhaleStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
            WhaleStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the info panel of all nine skins, sailor included, without touching buy, locked or
    /// equipped objects. Showing a single skin's info is done outside these methods.
    /// </summary>
    public void DisablePiskelInfoPanels()
    {
        SailorPixkelInfoPanel.SetActive(false);
        PiratePixkelInfoPanel.SetActive(false);
        FlowerPowerPixkelInfoPanel.SetActive(false);
        NinjaPixkelInfoPanel.SetActive(false);
        SantaPixkelInfoPanel.SetActive(false);
        SuperPixkelInfoPanel.SetActive(false);
        IndianPixkelInfoPanel.SetActive(false);
        ChiefPixkelInfoPanel.SetActive(false);
        DiverPixkelInfoPanel.SetActive(false);
    }

    /// <summary>
    /// Hides all four store tabs at once. Store itself stays active, so only the tab content
    /// disappears.
    /// </summary>
    public void DisableStorePanels()
    {
        SelectShipPanel.SetActive(false);
        SelectPiskelPanel.SetActive(false);
        SelectItemPanel.SetActive(false);
        SelectGoldPanel.SetActive(false);
    }

    /// <summary>
    /// Hides the four ship info panels, leaving the overlays and equipped markers as they are.
    /// </summary>
    public void DisableShipsInfoPanels()
    {
        BalsaInfoPanel.SetActive(false);
        BoatInfoPanel.SetActive(false);
        PirateShipInfoPanel.SetActive(false);
        WhaleInfoPanel.SetActive(false);
    }

    /// <summary>
    /// Equips Balsa. Each GameManager flag and its marker are set in the same step, and afterwards
    /// exactly one of the four ship flags is true.
    /// </summary>
    public void SetPlayerBalsaActiveteShip()
    {
        GameManager.Manager.PlayerbalsaActive = true;
        // This writes through _manager, which on the persistent instance is this same object, so
        // the inspector references are the ones assigned to it.
        _manager.BalsaEquiped.SetActive(true);

        GameManager.Manager.PlayerboteActive = false;
        _manager.BoatEquiped.SetActive(false);

        GameManager.Manager.PlayerbarcopirateActive = false;
        _manager.PirateShipEquiped.SetActive(false);

        GameManager.Manager.PlayerballenaActive = false;
        _manager.WhaleEquiped.SetActive(false);
    }

    /// <summary>
    /// Equips Boat. It reads no unlock flag, so callers must only offer it once BoatshipUnlocked is
    /// true.
    /// </summary>
    public void SetPlayerBoteActiveteShip()
    {
        GameManager.Manager.PlayerbalsaActive = false;
        _manager.BalsaEquiped.SetActive(false);

        GameManager.Manager.PlayerboteActive = true;
        _manager.BoatEquiped.SetActive(true);

        GameManager.Manager.PlayerbarcopirateActive = false;
        _manager.PirateShipEquiped.SetActive(false);

        GameManager.Manager.PlayerballenaActive = false;
        _manager.WhaleEquiped.SetActive(false);
    }

    /// <summary>
    /// Equips the Pirate ship by the same rule: PlayerbarcopirateActive on and the other three off,
    /// each paired with its marker.
    /// </summary>
    public void SetPlayerPirateActiveteShip()
    {
        GameManager.Manager.PlayerbalsaActive = false;
        _manager.BalsaEquiped.SetActive(false);

        GameManager.Manager.PlayerboteActive = false;
        _manager.BoatEquiped.SetActive(false);

        GameManager.Manager.PlayerbarcopirateActive = true;
        _manager.PirateShipEquiped.SetActive(true);

        GameManager.Manager.PlayerballenaActive = false;
        _manager.WhaleEquiped.SetActive(false);
    }

    /// <summary>
    /// Equips Whale. Calling it again while Whale is already equipped writes the same values and
    /// changes nothing.
    /// </summary>
    public void SetPlayerBallenaActiveteShip()
    {
        GameManager.Manager.PlayerbalsaActive = false;
        _manager.BalsaEquiped.SetActive(false);

        GameManager.Manager.PlayerboteActive = false;
        _manager.BoatEquiped.SetActive(false);

        GameManager.Manager.PlayerbarcopirateActive = false;
        _manager.PirateShipEquiped.SetActive(false);

        GameManager.Manager.PlayerballenaActive = true;
        _manager.WhaleEquiped.SetActive(true);
    }

    /// <summary>
    /// Equips the sailor skin. Like every skin method here, it writes all nine flags and markers,
    /// so exactly one skin flag is true afterwards whatever the previous state was.
    /// </summary>
    public void SetPlayerSailorPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = true;
        _manager.SailorPixkelEquiped.SetActive(true);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Pirate skin. It does not read PiratePixkelUnlocked, so ownership must be checked
    /// before this is reachable.
    /// </summary>
    public void SetPlayerPiratePixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = true;
        _manager.PiratePixkelEquiped.SetActive(true);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);
    }

    /// <summary>
    /// Equips the FlowerPower skin; the other eight flags and markers are cleared in a fixed order.
    /// </summary>
    public void SetPlayerFlowerPowerPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = true;
        _manager.FlowerPowerPixkelEquiped.SetActive(true);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Ninja skin, leaving NinjaPixkelActive as the only true skin flag.
    /// </summary>
    public void SetPlayerNinjaPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = true;
        _manager.NinjaPixkelEquiped.SetActive(true);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Santa skin; every other skin's marker is deactivated in the same call.
    /// </summary>
    public void SetPlayerSantaPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = true;
        _manager.SantaPixkelEquiped.SetActive(true);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);
    }

    /// <summary>
    /// Equips the Super skin. It only touches the skin flags, which are separate from the
    /// PlayerItemSuperPiskel item flag.
    /// </summary>
    public void SetPlayerSuperPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = true;
        _manager.SuperPixkelEquiped.SetActive(true);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Indian skin by setting IndianPixkelActive and clearing the other eight.
    /// </summary>
    public void SetPlayerIndianPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = true;
        _manager.IndianPixkelEquiped.SetActive(true);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Chief skin; calling it twice gives the same state.
    /// </summary>
    public void SetPlayerChiefPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = true;
        _manager.ChiefPixkelEquiped.SetActive(true);

        GameManager.Manager.DiverPixkelActive = false;
        _manager.DiverPixkelEquiped.SetActive(false);

    }

    /// <summary>
    /// Equips the Diver skin, which is the last of the nine skin-exclusive setters.
    /// </summary>
    public void SetPlayerDiverPixkelActive()
    {
        GameManager.Manager.SailorPixkelActive = false;
        _manager.SailorPixkelEquiped.SetActive(false);

        GameManager.Manager.PiratePixkelActive = false;
        _manager.PiratePixkelEquiped.SetActive(false);

        GameManager.Manager.FlowerPowerPixkelActive = false;
        _manager.FlowerPowerPixkelEquiped.SetActive(false);

        GameManager.Manager.NinjaPixkelActive = false;
        _manager.NinjaPixkelEquiped.SetActive(false);

        GameManager.Manager.SantaPixkelActive = false;
        _manager.SantaPixkelEquiped.SetActive(false);

        GameManager.Manager.SuperPixkelActive = false;
        _manager.SuperPixkelEquiped.SetActive(false);

        GameManager.Manager.IndianPixkelActive = false;
        _manager.IndianPixkelEquiped.SetActive(false);

        GameManager.Manager.ChiefPixkelActive = false;
        _manager.ChiefPixkelEquiped.SetActive(false);

        GameManager.Manager.DiverPixkelActive = true;
        _manager.DiverPixkelEquiped.SetActive(true);
    }


    /// <summary>
    /// Buys Balsa speed tier One. If Totalcoins covers BalsashipSpeedUpgradeOnePrice, it deducts
    /// the price, sets the flag and level 1, shows both pairs as bought and opens tier Two;
    /// otherwise it shows NoMoreCoinsPanel. It reads no unlocked flag, so only the disabled button
    /// prevents a second charge. Example: 1200 coins at price 1000 leaves 200, while 999 coins
    /// shows the panel.
    /// </summary>
    public void UpgradeSpeedOneBalsaActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BalsashipSpeedUpgradeOnePrice)
        {
            // The check and the deduction read the same price field, so the balance left after
            // subtracting is at least zero.
            GameManager.Manager.Totalcoins -= GameManager.Manager.BalsashipSpeedUpgradeOnePrice;

            GameManager.Manager.BalsashipSpeedUpgradeOneUnlocked = true;
            GameManager.Manager.BalsaActiveSpeed = 1;
            BalsaSpeedOneUpgradeButton.interactable = false;
            BalsaSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BalsaStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BalsaSpeedTwoUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BalsashipSpeedUpgradeOnePrice)
        {
            // The else-if tests the opposite comparison to the branch above. Here no flag, level
            // or image changes, only the panel appears.
            NoMoreCoinsPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Buys Balsa speed tier Two at BalsashipSpeedUpgradeTwoPrice and sets the level to 2. It does
    /// not read tier One's flag itself; the Two button is opened only after tier One, which
    /// enforces the order.
    /// </summary>
    public void UpgradeSpeedTwoBalsaActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BalsashipSpeedUpgradeTwoPrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.BalsashipSpeedUpgradeTwoPrice;

            GameManager.Manager.BalsashipSpeedUpgradeTwoUnlocked = true;
            GameManager.Manager.BalsaActiveSpeed = 2;
            BalsaSpeedTwoUpgradeButton.interactable = false;
            BalsaSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BalsaStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BalsaSpeedTreeUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BalsashipSpeedUpgradeTwoPrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Buys Balsa speed tier Tree and sets the level to 3. No further button is opened because Tree
    /// is the last tier.
    /// </summary>
    public void UpgradeSpeedTreeBalsaActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BalsashipSpeedUpgradeTreePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.BalsashipSpeedUpgradeTreePrice;

            GameManager.Manager.BalsashipSpeedUpgradeTreeUnlocked = true;
            GameManager.Manager.BalsaActiveSpeed = 3;
            BalsaSpeedTreeUpgradeButton.interactable = false;
            BalsaSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BalsaSpeedTreeUpgradeTreeImageOff.SetActive(false);

            BalsaStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BalsaStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BalsashipSpeedUpgradeTreePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }


    /// <summary>
    /// Records Balsa energy tier One: flag, level 1, disabled button and both indicator pairs. Tier
    /// Two's button is left as it is; checkItemsActive enables it the next time it runs with this
    /// flag set.
    /// </summary>
    public void UpgradeEnergyOneBalsaActivated()
    {
        GameManager.Manager.BalsashipEnergyUpgradeOneUnlocked = true;
        GameManager.Manager.BalsaActiveEnergy = 1;
        BalsaEnergyOneUpgradeButton.interactable = false;
        BalsaEnergyOneUpgradeOneImageOn.SetActive(true);
        BalsaEnergyOneUpgradeOneImageOff.SetActive(false);

        BalsaStatsEnergyOneUpgradeOneImageOn.SetActive(true);
        BalsaStatsEnergyOneUpgradeOneImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Balsa energy tier Two and sets BalsaActiveEnergy to 2, updating the same two
    /// indicator pairs as tier One does.
    /// </summary>
    public void UpgradeEnergyTwoBalsaActivated()
    {
        GameManager.Manager.BalsashipEnergyUpgradeTwoUnlocked = true;
        GameManager.Manager.BalsaActiveEnergy = 2;
        BalsaEnergyTwoUpgradeButton.interactable = false;
        BalsaEnergyTwoUpgradeTwoImageOn.SetActive(true);
        BalsaEnergyTwoUpgradeTwoImageOff.SetActive(false);

        BalsaStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
        BalsaStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Balsa energy tier Tree, setting BalsaActiveEnergy to 3 and marking the last energy
    /// tier as bought.
    /// </summary>
    public void UpgradeEnergyTreeBalsaActivated()
    {
        GameManager.Manager.BalsashipEnergyUpgradeTreeUnlocked = true;
        GameManager.Manager.BalsaActiveEnergy = 3;
        BalsaEnergyTreeUpgradeButton.interactable = false;
        BalsaEnergyTreeUpgradeTreeImageOn.SetActive(true);
        BalsaEnergyTreeUpgradeTreeImageOff.SetActive(false);

        BalsaStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
        BalsaStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);

    }

    /// <summary>
    /// Buys Boat speed tier One with the same check, deduct, flag and open-next sequence as Balsa.
    /// Example: 500 coins at price 500 leaves 0 and opens tier Two.
    /// </summary>
    public void UpgradeSpeedOneBoatActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BoatshipSpeedUpgradeOnePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.BoatshipSpeedUpgradeOnePrice;

            GameManager.Manager.BoatshipSpeedUpgradeOneUnlocked = true;
            GameManager.Manager.BoatActiveSpeed = 1;
            BoatSpeedOneUpgradeButton.interactable = false;
            BoatSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            BoatStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            BoatSpeedTwoUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BoatshipSpeedUpgradeOnePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }

    /// <summary>
    /// Buys Boat speed tier Two at BoatshipSpeedUpgradeTwoPrice; on success the level becomes 2 and
    /// tier Tree's button is opened.
    /// </summary>
    public void UpgradeSpeedTwoBoatActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BoatshipSpeedUpgradeTwoPrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.BoatshipSpeedUpgradeTwoPrice;

            GameManager.Manager.BoatshipSpeedUpgradeTwoUnlocked = true;
            GameManager.Manager.BoatActiveSpeed = 2;
            BoatSpeedTwoUpgradeButton.interactable = false;
            BoatSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            BoatStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            BoatSpeedTreeUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BoatshipSpeedUpgradeTwoPrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }

    /// <summary>
    /// Buys the last Boat speed tier. On success BoatActiveSpeed is 3; on failure only
    /// NoMoreCoinsPanel changes.
    /// </summary>
    public void UpgradeSpeedTreeBoatActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.BoatshipSpeedUpgradeTreePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.BoatshipSpeedUpgradeTreePrice;

            GameManager.Manager.BoatshipSpeedUpgradeTreeUnlocked = true;
            GameManager.Manager.BoatActiveSpeed = 3;
            BoatSpeedTreeUpgradeButton.interactable = false;
            BoatSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BoatSpeedTreeUpgradeTreeImageOff.SetActive(false);

            BoatStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            BoatStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.BoatshipSpeedUpgradeTreePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }


    /// <summary>
    /// Records Boat energy tier One and sets BoatActiveEnergy to 1; the next tier's button is left
    /// to checkItemsActive.
    /// </summary>
    public void UpgradeEnergyOneBoatActivated()
    {
        GameManager.Manager.BoatshipEnergyUpgradeOneUnlocked = true;
        GameManager.Manager.BoatActiveEnergy = 1;
        BoatEnergyOneUpgradeButton.interactable = false;
        BoatEnergyOneUpgradeOneImageOn.SetActive(true);
        BoatEnergyOneUpgradeOneImageOff.SetActive(false);

        BoatStatsEnergyOneUpgradeOneImageOn.SetActive(true);
        BoatStatsEnergyOneUpgradeOneImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Boat energy tier Two, level 2.
    /// </summary>
    public void UpgradeEnergyTwoBoatActivated()
    {
        GameManager.Manager.BoatshipEnergyUpgradeTwoUnlocked = true;
        GameManager.Manager.BoatActiveEnergy = 2;
        BoatEnergyTwoUpgradeButton.interactable = false;
        BoatEnergyTwoUpgradeTwoImageOn.SetActive(true);
        BoatEnergyTwoUpgradeTwoImageOff.SetActive(false);

        BoatStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
        BoatStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Boat energy tier Tree, level 3, and shows it as bought on both the upgrade and stats
    /// images.
    /// </summary>
    public void UpgradeEnergyTreeBoatActivated()
    {
        GameManager.Manager.BoatshipEnergyUpgradeTreeUnlocked = true;
        GameManager.Manager.BoatActiveEnergy = 3;
        BoatEnergyTreeUpgradeButton.interactable = false;
        BoatEnergyTreeUpgradeTreeImageOn.SetActive(true);
        BoatEnergyTreeUpgradeTreeImageOff.SetActive(false);

        BoatStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
        BoatStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
    }

    /// <summary>
    /// Buys Pirate speed tier One. The price comes from PirateshipSpeedUpgradeOnePrice, and success
    /// opens tier Two's button.
    /// </summary>
    public void UpgradeSpeedOnePirateActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.PirateshipSpeedUpgradeOnePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.PirateshipSpeedUpgradeOnePrice;

            GameManager.Manager.PirateshipSpeedUpgradeOneUnlocked = true;
            GameManager.Manager.PirateActiveSpeed = 1;
            PirateSpeedOneUpgradeButton.interactable = false;
            PirateSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            PirateStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            PirateSpeedTwoUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.PirateshipSpeedUpgradeOnePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Buys Pirate speed tier Two; a balance exactly equal to the price is enough, because the
    /// check uses &gt;=.
    /// </summary>
    public void UpgradeSpeedTwoPirateActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.PirateshipSpeedUpgradeTwoPrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.PirateshipSpeedUpgradeTwoPrice;

            GameManager.Manager.PirateshipSpeedUpgradeTwoUnlocked = true;
            GameManager.Manager.PirateActiveSpeed = 2;
            PirateSpeedTwoUpgradeButton.interactable = false;
            PirateSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            PirateStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            PirateSpeedTreeUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.PirateshipSpeedUpgradeTwoPrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Buys Pirate speed tier Tree, the final speed step for this ship.
    /// </summary>
    public void UpgradeSpeedTreePirateActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.PirateshipSpeedUpgradeTreePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.PirateshipSpeedUpgradeTreePrice;

            GameManager.Manager.PirateshipSpeedUpgradeTreeUnlocked = true;
            GameManager.Manager.PirateActiveSpeed = 3;
            PirateSpeedTreeUpgradeButton.interactable = false;
            PirateSpeedTreeUpgradeTreeImageOn.SetActive(true);
            PirateSpeedTreeUpgradeTreeImageOff.SetActive(false);

            PirateStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            PirateStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.PirateshipSpeedUpgradeTreePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }


    /// <summary>
    /// Records Pirate energy tier One, setting PirateActiveEnergy to 1 along with the flag and
    /// images.
    /// </summary>
    public void UpgradeEnergyOnePirateActivated()
    {
        GameManager.Manager.PirateshipEnergyUpgradeOneUnlocked = true;
        GameManager.Manager.PirateActiveEnergy = 1;
        PirateEnergyOneUpgradeButton.interactable = false;
        PirateEnergyOneUpgradeOneImageOn.SetActive(true);
        PirateEnergyOneUpgradeOneImageOff.SetActive(false);

        PirateStatsEnergyOneUpgradeOneImageOn.SetActive(true);
        PirateStatsEnergyOneUpgradeOneImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Pirate energy tier Two at level 2.
    /// </summary>
    public void UpgradeEnergyTwoPirateActivated()
    {
        GameManager.Manager.PirateshipEnergyUpgradeTwoUnlocked = true;
        GameManager.Manager.PirateActiveEnergy = 2;
        PirateEnergyTwoUpgradeButton.interactable = false;
        PirateEnergyTwoUpgradeTwoImageOn.SetActive(true);
        PirateEnergyTwoUpgradeTwoImageOff.SetActive(false);

        PirateStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
        PirateStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Pirate energy tier Tree at level 3.
    /// </summary>
    public void UpgradeEnergyTreePirateActivated()
    {
        GameManager.Manager.PirateshipEnergyUpgradeTreeUnlocked = true;
        GameManager.Manager.PirateActiveEnergy = 3;
        PirateEnergyTreeUpgradeButton.interactable = false;
        PirateEnergyTreeUpgradeTreeImageOn.SetActive(true);
        PirateEnergyTreeUpgradeTreeImageOff.SetActive(false);

        PirateStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
        PirateStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
    }

    /// <summary>
    /// Buys Whale speed tier One from WhaleshipSpeedUpgradeOnePrice and opens tier Two on success.
    /// </summary>
    public void UpgradeSpeedOneWhaleActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.WhaleshipSpeedUpgradeOnePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.WhaleshipSpeedUpgradeOnePrice;

            GameManager.Manager.WhaleshipSpeedUpgradeOneUnlocked = true;
            GameManager.Manager.WhaleActiveSpeed = 1;
            WhaleSpeedOneUpgradeButton.interactable = false;
            WhaleSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleStatsSpeedOneUpgradeOneImageOn.SetActive(true);
            WhaleStatsSpeedOneUpgradeOneImageOff.SetActive(false);

            WhaleSpeedTwoUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.WhaleshipSpeedUpgradeOnePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }

    /// <summary>
    /// Buys Whale speed tier Two. Example: 800 coins at price 900 only shows NoMoreCoinsPanel and
    /// leaves WhaleActiveSpeed unchanged.
    /// </summary>
    public void UpgradeSpeedTwoWhaleActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.WhaleshipSpeedUpgradeTwoPrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.WhaleshipSpeedUpgradeTwoPrice;

            GameManager.Manager.WhaleshipSpeedUpgradeTwoUnlocked = true;
            GameManager.Manager.WhaleActiveSpeed = 2;
            WhaleSpeedTwoUpgradeButton.interactable = false;
            WhaleSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleStatsSpeedTwoUpgradeTwoImageOn.SetActive(true);
            WhaleStatsSpeedTwoUpgradeTwoImageOff.SetActive(false);

            WhaleSpeedTreeUpgradeButton.interactable = true;
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.WhaleshipSpeedUpgradeTwoPrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Buys Whale speed tier Tree; success sets WhaleActiveSpeed to 3.
    /// </summary>
    public void UpgradeSpeedTreeWhaleActivated()
    {
        if (GameManager.Manager.Totalcoins >= GameManager.Manager.WhaleshipSpeedUpgradeTreePrice)
        {
            GameManager.Manager.Totalcoins -= GameManager.Manager.WhaleshipSpeedUpgradeTreePrice;

            GameManager.Manager.WhaleshipSpeedUpgradeTreeUnlocked = true;
            GameManager.Manager.WhaleActiveSpeed = 3;
            WhaleSpeedTreeUpgradeButton.interactable = false;
            WhaleSpeedTreeUpgradeTreeImageOn.SetActive(true);
            WhaleSpeedTreeUpgradeTreeImageOff.SetActive(false);

            WhaleStatsSpeedTreeUpgradeTreeImageOn.SetActive(true);
            WhaleStatsSpeedTreeUpgradeTreeImageOff.SetActive(false);
        }

        else if (GameManager.Manager.Totalcoins < GameManager.Manager.WhaleshipSpeedUpgradeTreePrice)
        {
            NoMoreCoinsPanel.SetActive(true);
        }

    }


    /// <summary>
    /// Records Whale energy tier One at level 1.
    /// </summary>
    public void UpgradeEnergyOneWhaleActivated()
    {
        GameManager.Manager.WhaleshipEnergyUpgradeOneUnlocked = true;
        GameManager.Manager.WhaleActiveEnergy = 1;
        WhaleEnergyOneUpgradeButton.interactable = false;
        WhaleEnergyOneUpgradeOneImageOn.SetActive(true);
        WhaleEnergyOneUpgradeOneImageOff.SetActive(false);

        WhaleStatsEnergyOneUpgradeOneImageOn.SetActive(true);
        WhaleStatsEnergyOneUpgradeOneImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Whale energy tier Two at level 2.
    /// </summary>
    public void UpgradeEnergyTwoWhaleActivated()
    {
        GameManager.Manager.WhaleshipEnergyUpgradeTwoUnlocked = true;
        GameManager.Manager.WhaleActiveEnergy = 2;
        WhaleEnergyTwoUpgradeButton.interactable = false;
        WhaleEnergyTwoUpgradeTwoImageOn.SetActive(true);
        WhaleEnergyTwoUpgradeTwoImageOff.SetActive(false);

        WhaleStatsEnergyTwoUpgradeTwoImageOn.SetActive(true);
        WhaleStatsEnergyTwoUpgradeTwoImageOff.SetActive(false);
    }

    /// <summary>
    /// Records Whale energy tier Tree at level 3, the last method of the upgrade group.
    /// </summary>
    public void UpgradeEnergyTreeWhaleActivated()
    {
        GameManager.Manager.WhaleshipEnergyUpgradeTreeUnlocked = true;
        GameManager.Manager.WhaleActiveEnergy = 3;
        WhaleEnergyTreeUpgradeButton.interactable = false;
        WhaleEnergyTreeUpgradeTreeImageOn.SetActive(true);
        WhaleEnergyTreeUpgradeTreeImageOff.SetActive(false);

        WhaleStatsEnergyTreeUpgradeTreeImageOn.SetActive(true);
        WhaleStatsEnergyTreeUpgradeTreeImageOff.SetActive(false);
    }


    /// <summary>
    /// Buys Boat once. The whole body is skipped when BoatshipUnlocked is already true, so repeated
    /// calls never charge twice. With enough coins it sets the flag, hides both overlays and then
    /// deducts BoatshipPrice; otherwise it shows NoMoreCoinsPanel. Example: 3000 coins at price
    /// 3000 unlocks Boat and leaves 0.
    /// </summary>
    public void UnlockBoat()
    {
        if (!GameManager.Manager.BoatshipUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.BoatshipPrice)
            {
                // Setting the flag before deducting does not change the outcome, because both
                // happen in the same call with no check between them.
                GameManager.Manager.BoatshipUnlocked = true;
                Boatbuypanel.SetActive(false);
                Boatlockedpanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.BoatshipPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.BoatshipPrice)
            {
                // Inside this branch the flag is already false, so writing it again has no effect;
                // the visible result is the panel.
                GameManager.Manager.BoatshipUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }

        }

    }

    /// <summary>
    /// Buys the Pirate ship once, with the same guard, price check and overlay hiding as
    /// UnlockBoat, using PirateshipPrice.
    /// </summary>
    public void UnlockPirateShip()
    {
        if (!GameManager.Manager.PirateshipUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PirateshipPrice)
            {
                GameManager.Manager.PirateshipUnlocked = true;
                Pirateshipbuypanel.SetActive(false);
                Pirateshiplockedpanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.PirateshipPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PirateshipPrice)
            {
                GameManager.Manager.PirateshipUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys Whale once using WhaleshipPrice. It does not equip it; equipping is
    /// SetPlayerBallenaActiveteShip.
    /// </summary>
    public void UnlockWhaleShip()
    {
        if (!GameManager.Manager.WhaleshipUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.WhaleshipPrice)
            {
                GameManager.Manager.WhaleshipUnlocked = true;
                Whaleshipbuypanel.SetActive(false);
                Whaleshiplockedpanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.WhaleshipPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.WhaleshipPrice)
            {
                GameManager.Manager.WhaleshipUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }

        }

    }


    /// <summary>
    /// Buys the Pirate skin once. It hides that skin's buy and locked panels and deducts
    /// PiratePixkelPrice; it does not equip the skin.
    /// </summary>
    public void UnlockPiratePixkel()
    {
        if (!GameManager.Manager.PiratePixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PiratePixkelPrice)
            {
                GameManager.Manager.PiratePixkelUnlocked = true;
                PiratePixkelBuyPanel.SetActive(false);
                PiratePixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.PiratePixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PiratePixkelPrice)
            {
                GameManager.Manager.PiratePixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }


    }

    /// <summary>
    /// Buys the FlowerPower skin with the same once-only guard and coin check.
    /// </summary>
    public void UnlockFlowerPowerPixkel()
    {
        if (!GameManager.Manager.FlowerPowerPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.FlowerPowerPixkelPrice)
            {
                GameManager.Manager.FlowerPowerPixkelUnlocked = true;
                FlowerPowerPixkelBuyPanel.SetActive(false);
                FlowerPowerPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.FlowerPowerPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.FlowerPowerPixkelPrice)
            {
                GameManager.Manager.FlowerPowerPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Ninja skin. If it is already unlocked, the call does nothing at all, not even the
    /// panel.
    /// </summary>
    public void UnlockNinjaPixkel()
    {
        if (!GameManager.Manager.NinjaPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.NinjaPixkelPrice)
            {
                GameManager.Manager.NinjaPixkelUnlocked = true;
                NinjaPixkelBuyPanel.SetActive(false);
                NinjaPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.NinjaPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.NinjaPixkelPrice)
            {
                GameManager.Manager.NinjaPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Santa skin at SantaPixkelPrice.
    /// </summary>
    public void UnlockSantaPixkel()
    {
        if (!GameManager.Manager.SantaPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.SantaPixkelPrice)
            {
                GameManager.Manager.SantaPixkelUnlocked = true;
                SantaPixkelBuyPanel.SetActive(false);
                SantaPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.SantaPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.SantaPixkelPrice)
            {
                GameManager.Manager.SantaPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Super skin. This writes SuperPixkelUnlocked, not the PlayerItemSuperPiskel item
    /// flag.
    /// </summary>
    public void UnlockSuperPixkel()
    {
        if (!GameManager.Manager.SuperPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.SuperPixkelPrice)
            {
                GameManager.Manager.SuperPixkelUnlocked = true;
                SuperPixkelBuyPanel.SetActive(false);
                SuperPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.SuperPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.SuperPixkelPrice)
            {
                GameManager.Manager.SuperPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }


    /// <summary>
    /// Buys the Indian skin at IndianPixkelPrice, hiding its two overlays on success.
    /// </summary>
    public void UnlockIndianPixkel()
    {
        if (!GameManager.Manager.IndianPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.IndianPixkelPrice)
            {
                GameManager.Manager.IndianPixkelUnlocked = true;
                IndianPixkelBuyPanel.SetActive(false);
                IndianPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.IndianPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.IndianPixkelPrice)
            {
                GameManager.Manager.IndianPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Chief skin at ChiefPixkelPrice.
    /// </summary>
    public void UnlockChiefPixkel()
    {
        if (!GameManager.Manager.ChiefPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.ChiefPixkelPrice)
            {
                GameManager.Manager.ChiefPixkelUnlocked = true;
                ChiefPixkelBuyPanel.SetActive(false);
                ChiefPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.ChiefPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.ChiefPixkelPrice)
            {
                GameManager.Manager.ChiefPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Diver skin, the last unlockable skin; the sailor skin needs no purchase here.
    /// </summary>
    public void UnlockDiverPixkel()
    {
        if (!GameManager.Manager.DiverPixkelUnlocked)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.DiverPixkelPrice)
            {
                GameManager.Manager.DiverPixkelUnlocked = true;
                DiverPixkelBuyPanel.SetActive(false);
                DiverPixkelLockedPanel.SetActive(false);
                GameManager.Manager.Totalcoins -= GameManager.Manager.DiverPixkelPrice;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.DiverPixkelPrice)
            {
                GameManager.Manager.DiverPixkelUnlocked = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Buys the Paracaidas item once. The outer guard skips owned items, a sufficient balance sets
    /// the flag, deducts the price and disables ParachuteButton, and a short balance shows
    /// NoMoreCoinsPanel. Start applies the same disabled state on later runs from the saved flag.
    /// </summary>
    public void ActivateParacaidasItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemParacaidas)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemParacaidasPrice)
            {
                GameManager.Manager.PlayerItemParacaidas = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemParacaidasPrice;
                ParachuteButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemParacaidasPrice)
            {
                // The flag is already false inside the outer guard, so this line changes nothing.
                GameManager.Manager.PlayerItemParacaidas = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the Salvavidas item; every item method below follows this same guard, check, deduct and
    /// disable sequence.
    /// </summary>
    public void ActivateSalvavidasItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSalvavidas)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSalvavidasPrice)
            {
                GameManager.Manager.PlayerItemSalvavidas = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSalvavidasPrice;
                SalvavidasButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSalvavidasPrice)
            {
                GameManager.Manager.PlayerItemSalvavidas = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the SuperPiskel item, which is separate from the Super skin flags.
    /// </summary>
    public void ActivateSuperPiskelItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSuperPiskel)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSuperPiskelPrice)
            {
                GameManager.Manager.PlayerItemSuperPiskel = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSuperPiskelPrice;
                SuperpiskelButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSuperPiskelPrice)
            {
                GameManager.Manager.PlayerItemSuperPiskel = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the DolphinNet item at PlayerItemDolphinNetPrice.
    /// </summary>
    public void ActivateDolphinNetItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemDolphinNet)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemDolphinNetPrice)
            {
                GameManager.Manager.PlayerItemDolphinNet = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemDolphinNetPrice;
                DolphinNetButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemDolphinNetPrice)
            {
                GameManager.Manager.PlayerItemDolphinNet = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the Fireball item and disables FireBallButton on success.
    /// </summary>
    public void ActivateFireballItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemFireball)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemFireballPrice)
            {
                GameManager.Manager.PlayerItemFireball = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemFireballPrice;
                FireBallButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemFireballPrice)
            {
                GameManager.Manager.PlayerItemFireball = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the Multiball item.
    /// </summary>
    public void ActivateMultiballItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemMultiball)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemMultiballPrice)
            {
                GameManager.Manager.PlayerItemMultiball = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemMultiballPrice;
                MultiballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemMultiballPrice)
            {
                GameManager.Manager.PlayerItemMultiball = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the big-ball item at the regular PlayerItemBigBallPrice through BigballButton.
    /// </summary>
    public void ActivateBigBallItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemBigBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemBigBallPrice)
            {
                GameManager.Manager.PlayerItemBigBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemBigBallPrice;
                BigballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemBigBallPrice)
            {
                GameManager.Manager.PlayerItemBigBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Tutorial path for the big ball. It is guarded by the tutorial flag, charges
    /// PlayerItemBigBallPriceTutorial, and disables only BigballButtonTutorial.
    /// </summary>
    public void ActivateBigBallItemTutorialPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemBigBallTutorial)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemBigBallPriceTutorial)
            {
                GameManager.Manager.PlayerItemBigBallTutorial = true;
                // Also setting the regular big-ball flag makes the item count as owned, so
                // ActivateBigBallItemPowerUpInGame skips it afterwards and Start disables
                // BigballButton on a later run.
                GameManager.Manager.PlayerItemBigBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemBigBallPriceTutorial;
                BigballButtonTutorial.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemBigBallPriceTutorial)
            {
                GameManager.Manager.PlayerItemBigBallTutorial = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the FastBall item.
    /// </summary>
    public void ActivateFastBallItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemFastBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemFastBallPrice)
            {
                GameManager.Manager.PlayerItemFastBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemFastBallPrice;
                FastballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemFastBallPrice)
            {
                GameManager.Manager.PlayerItemFastBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the SlowBall item. It can be owned alongside FastBall, because nothing here makes the
    /// two exclusive.
    /// </summary>
    public void ActivateSlowBallItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSlowBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSlowBallPrice)
            {
                GameManager.Manager.PlayerItemSlowBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSlowBallPrice;
                SlowballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSlowBallPrice)
            {
                GameManager.Manager.PlayerItemSlowBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }


    /// <summary>
    /// Buys the SmallBall item.
    /// </summary>
    public void ActivateSmallBallItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSmallBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSmallBallPrice)
            {
                GameManager.Manager.PlayerItemSmallBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSmallBallPrice;
                SmallballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSmallBallPrice)
            {
                GameManager.Manager.PlayerItemSmallBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the HoldBall item.
    /// </summary>
    public void ActivateHoldBallItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemHoldBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemHoldBallPrice)
            {
                GameManager.Manager.PlayerItemHoldBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemHoldBallPrice;
                HoldballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemHoldBallPrice)
            {
                GameManager.Manager.PlayerItemHoldBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the ShootingBall item.
    /// </summary>
    public void ActivateShootingBallItemPowerUpInGame()
    {
        // The flag is spelled PlayerItemShootingdBall while the price is
        // PlayerItemShootingBallPrice; a rename must keep both spellings matched to GameManager.
        if (!GameManager.Manager.PlayerItemShootingdBall)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemShootingBallPrice)
            {
                GameManager.Manager.PlayerItemShootingdBall = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemShootingBallPrice;
                ShootingballButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemShootingBallPrice)
            {
                GameManager.Manager.PlayerItemShootingdBall = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the large-boat item through BigshipButton, backed by PlayerItemLargeBoat.
    /// </summary>
    public void ActivateBigShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemLargeBoat)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemLargeBoatPrice)
            {
                GameManager.Manager.PlayerItemLargeBoat = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemLargeBoatPrice;
                BigshipButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemLargeBoatPrice)
            {
                GameManager.Manager.PlayerItemLargeBoat = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the small-boat item through SmallshipButton, which can be owned together with the
    /// large-boat item.
    /// </summary>
    public void ActivateSmallShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSmallBoat)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSmallBoatPrice)
            {
                GameManager.Manager.PlayerItemSmallBoat = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSmallBoatPrice;
                SmallshipButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSmallBoatPrice)
            {
                GameManager.Manager.PlayerItemSmallBoat = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the fast-boat item.
    /// </summary>
    public void ActivateFastShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemFastBoat)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemFastBoatPrice)
            {
                GameManager.Manager.PlayerItemFastBoat = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemFastBoatPrice;
                FastshipButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemFastBoatPrice)
            {
                GameManager.Manager.PlayerItemFastBoat = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the slow-boat item.
    /// </summary>
    public void ActivateSlowShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemSlowBoat)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemSlowBoatPrice)
            {
                GameManager.Manager.PlayerItemSlowBoat = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemSlowBoatPrice;
                SlowshipButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemSlowBoatPrice)
            {
                GameManager.Manager.PlayerItemSlowBoat = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the shield item for the ship.
    /// </summary>
    public void ActivateShieldShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemShieldBoat)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemShieldBoatPrice)
            {
                GameManager.Manager.PlayerItemShieldBoat = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemShieldBoatPrice;
                ShieldShipButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemShieldBoatPrice)
            {
                GameManager.Manager.PlayerItemShieldBoat = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the MoreEnergy item, which is a separate flag from the energy upgrade tiers.
    /// </summary>
    public void ActivateMoreEnergyShipItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemMoreEnergy)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemMoreEnergyPrice)
            {
                GameManager.Manager.PlayerItemMoreEnergy = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemMoreEnergyPrice;
                MoreenergyButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemMoreEnergyPrice)
            {
                GameManager.Manager.PlayerItemMoreEnergy = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the MoreTime item.
    /// </summary>
    public void ActivateMoreTimeItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemMoreTime)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemMoreTimePrice)
            {
                GameManager.Manager.PlayerItemMoreTime = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemMoreTimePrice;
                MoretimeButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemMoreTimePrice)
            {
                GameManager.Manager.PlayerItemMoreTime = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the TimeStop item.
    /// </summary>
    public void ActivateTimeStopItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemTimeStop)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemTimeStopPrice)
            {
                GameManager.Manager.PlayerItemTimeStop = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemTimeStopPrice;
                TimestopButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemTimeStopPrice)
            {
                GameManager.Manager.PlayerItemTimeStop = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the CoinFactory item.
    /// </summary>
    public void ActivateCoinFactoryItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemCoinFactory)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemCoinFactoryPrice)
            {
                GameManager.Manager.PlayerItemCoinFactory = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemCoinFactoryPrice;
                CoinfactoryButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemCoinFactoryPrice)
            {
                GameManager.Manager.PlayerItemCoinFactory = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }


    /// <summary>
    /// Buys the MAXLives item. Besides the usual flag, deduction and disable, it changes the life
    /// counts at purchase time.
    /// </summary>
    public void ActivateMaxLivesItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemMAXLives)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemMAXLivesPrice)
            {
                // Both the cap and the current count are set to 10, so the player starts full at
                // the new cap. Because the outer guard skips owned items, this only happens on the
                // first purchase.
                GameManager.Manager.PlayerMaxCurrentLives = 10;
                GameManager.Manager.PlayerCurrentLives = 10;
                GameManager.Manager.PlayerItemMAXLives = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemMAXLivesPrice;
                MaxlivesButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemMAXLivesPrice)
            {
                GameManager.Manager.PlayerItemMAXLives = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the NoMoreAds item; only its flag and button are set here.
    /// </summary>
    public void ActivateNoMoreAdsItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemNoMoreAds)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemNoMoreAdsPrice)
            {
                GameManager.Manager.PlayerItemNoMoreAds = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemNoMoreAdsPrice;
                NomoreadsButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemNoMoreAdsPrice)
            {
                GameManager.Manager.PlayerItemNoMoreAds = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }


    /// <summary>
    /// Buys the DestroyAllScenery item.
    /// </summary>
    public void ActivateDestroyAllSceneryItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemDestroyAllScenery)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemDestroyAllSceneryPrice)
            {
                GameManager.Manager.PlayerItemDestroyAllScenery = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemDestroyAllSceneryPrice;
                DestroyallsceneryButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemDestroyAllSceneryPrice)
            {
                GameManager.Manager.PlayerItemDestroyAllScenery = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Buys the DestroyAllEnemys item, the last single-purchase item in this class.
    /// </summary>
    public void ActivateDestroyAllEnemysItemPowerUpInGame()
    {
        if (!GameManager.Manager.PlayerItemDestroyAllEnemys)
        {
            if (GameManager.Manager.Totalcoins >= GameManager.Manager.PlayerItemDestroyAllEnemysPrice)
            {
                GameManager.Manager.PlayerItemDestroyAllEnemys = true;
                GameManager.Manager.Totalcoins -= GameManager.Manager.PlayerItemDestroyAllEnemysPrice;
                DestroyallenemysButton.interactable = false;
            }
            else if (GameManager.Manager.Totalcoins < GameManager.Manager.PlayerItemDestroyAllEnemysPrice)
            {
                GameManager.Manager.PlayerItemDestroyAllEnemys = false;
                NoMoreCoinsPanel.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Sets the balance to exactly 30000, replacing it rather than adding to it, so any coins held
    /// before are overwritten.
    /// </summary>
    public void FreeCoinsTutorialGift(int coins)
    {
        GameManager.Manager.Totalcoins = 30000;
    }

    /// <summary>
    /// Coin pack one. While AdsPackOneCounter is below 5, each call asks UnityAdsHelper to show the
    /// pack-one ad. This method never raises the counter, so the reward branch runs only after
    /// other code has brought it to 5. Example: counter 4 shows another ad; counter 5 resets to 0
    /// and adds 40000 coins.
    /// </summary>
    public void FreeCoinPackOneStore()
    {
        if (GameManager.Manager.AdsPackOneCounter < 5)
        {
            // Passes a null callback and true, so this method gets no notice of whether the ad
            // finished and grants nothing itself.
            UnityAdsHelper.ShowAdOnMapStorePackOne(null, true);
        }
        else if (GameManager.Manager.AdsPackOneCounter >= 5)
        {
            // The counter is reset before the coins are added, so the next pack needs a fresh run
            // of ads.
            GameManager.Manager.AdsPackOneCounter = 0;
            GameManager.Manager.Totalcoins += 40000;
            // This is one of the three Save calls in this class, all in the coin packs. It follows
            // the reward, so the new balance and the reset counter are stored together.
            GameManager.Manager.Save();
        }
    }

    /// <summary>
    /// Coin pack two: it shows the pack-two ad while AdsPackTwoCounter is below 10, and at 10 or
    /// more it resets the counter, adds 90000 coins and saves.
    /// </summary>
    public void FreeCoinPackTwoStore()
    {
        if (GameManager.Manager.AdsPackTwoCounter < 10)
        {
            UnityAdsHelper.ShowAdOnMapStorePackTwo(null, true);
        }
        else if (GameManager.Manager.AdsPackTwoCounter >= 10)
        {
            GameManager.Manager.AdsPackTwoCounter = 0;
            GameManager.Manager.Totalcoins += 90000;
            GameManager.Manager.Save();
        }
    }

    /// <summary>
    /// Coin pack Tree: the threshold is 15 and the reward 150000 coins, with the same show-ad
    /// branch below the threshold and reset, add and Save at or above it.
    /// </summary>
    public void FreeCoinPackTreeStore()
    {
        if (GameManager.Manager.AdsPackTreeCounter < 15)
        {
            UnityAdsHelper.ShowAdOnMapStorePackTree(null, true);
        }
        else if (GameManager.Manager.AdsPackTreeCounter >= 15)
        {
            GameManager.Manager.AdsPackTreeCounter = 0;
            GameManager.Manager.Totalcoins += 150000;
            GameManager.Manager.Save();
        }
    }
}
