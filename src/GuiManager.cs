/*
 * Keeps one persistent UI controller that writes localized text and live game numbers into the
 * on-screen Text labels and acts as the target for button callbacks. Awake stores the first
 * instance in a static field and keeps it across scene loads. Start then loads a language file
 * chosen from the device language and launches UpdateGui. That coroutine rewrites every assigned
 * label every six seconds from LanguageManager entries and from GameManager counters, prices and
 * ad-pack progress. Update watches the Escape key and caps current lives at the maximum every
 * frame. The remaining public methods buy lives, pause and resume time and music, quit, animate
 * level panels on real-time waits, play click sounds, show ads and the rate prompt, and open a
 * Twitter share link.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using StartApp;


/// <summary>
/// Holds a long list of Text references assigned in the Inspector, grouped by the screen they
/// belong to. UpdateGui reads every one of them on each pass, so all must be assigned on the
/// surviving instance. An exception thrown inside a coroutine ends that coroutine, and with it
/// every later label refresh for the rest of the session.
/// </summary>
public class GuiManager : MonoBehaviour {
	
	#region Private Fields

	/// <summary>
	/// Shared instance that every write in UpdateGui goes through. Awake sets it on the first
	/// GuiManager to wake, and the Manager getter finds one if it is read before that.
	/// </summary>
	private static GuiManager _manager;

	/// <summary>
	/// Tweet endpoint used only by TwitterShare, which appends a query string of escaped parameters
	/// to it. As a const it is fixed at compile time and cannot be set from the Inspector.
	/// </summary>
	private const string Address = "http://twitter.com/intent/tweet";

	#endregion

    /// <summary>
    /// Refreshed near the end of each UpdateGui pass from the Loading entry, so for the first six
    /// seconds after Start it shows whatever text the scene gave it.
    /// </summary>
    public Text Loading;
	/// <summary>
	/// Skiptutorial and Skiptutorial2 are both filled from the single Skiptutorial entry, so two
	/// separate screens show one translation without needing a second key in the language file.
	/// </summary>
	public Text Skiptutorial;
	public Text Skiptutorial2;
	/// <summary>
	/// Map-screen copies of two panel messages. This one takes the NoMoreCoinsPanelText1 entry and
	/// the next takes NoMoreLivesPanelNoMoreLives, the same keys used by the panel fields further
	/// down, so each pair always shows identical text.
	/// </summary>
	public Text NomoreCoinsINMAP;
	public Text NomoreLivesINNMAP;
	public GameObject NoMorevideos;
	/// <summary>
	/// Activated by NoMoreLivesBuyAction when Totalcoins is below the refill price. Nothing in this
	/// class deactivates it again.
	/// </summary>
	public GameObject NoMoreCoinsPanelMap;

	/// <summary>
	/// Toggled by showRateus so that its active state follows GameManager.rateus.
	/// </summary>
	public GameObject rateuspanel;
	

	/// <summary>
	/// Numeric counters copied from GameManager with ToString on each pass. The map and store coin
	/// labels both show Totalcoins, so after a refresh they always agree.
	/// </summary>
	public Text PlayerLivesOnMap;
	public Text StarsCounterOnMap;
	public Text CoinsCounterOnMap;
	public Text CoinsCounterOnStore;

	/// <summary>
	/// Per-costume tallies, each filled from the lowercase GameManager field for the same costume,
	/// for example TotalSailorHats from sailorhats and TotalDiverTreasures from divertreasures.
	/// These carry numbers only and no translated text.
	/// </summary>
	public Text TotalSailorHats;
	public Text TotalSailorTreasures;
	public Text TotalPirateHats;
	public Text TotalPirateTreasures;
	public Text TotalFlowerPowerHats;
	public Text TotalFlowerPowerTreasures;
	public Text TotalSantaHats;
	public Text TotalSantaTreasures;
	public Text TotalNinjaHats;
	public Text TotalNinjaTreasures;
	public Text TotalSuperPixkelHats;
	public Text TotalSuperPixkelTreasures;
	public Text TotalIndianHats;
	public Text TotalIndianTreasures;
	public Text TotalChiefHats;
	public Text TotalChiefTreasures;
	public Text TotalDiverHats;
	public Text TotalDiverTreasures;

	public Text ComingSoon;
	/// <summary>
	/// Both gate labels show the same TotalStarsWorld number, measured against a fixed goal written
	/// in code: 40 for gate one and 100 for gate two.
	/// </summary>
	public Text GateOneStars;
	public Text GateTwoStars;
	public Text StartScreenTitle;


	/// <summary>
	/// Shows either a countdown to the next life or the lives-full message. UpdateGui picks between
	/// them by comparing current lives with the maximum.
	/// </summary>
	public Text WorldMapScreenLifeRefillText;
	public Text OptionsPanelOptions;
	public Text OptionsPanelShoeTutorial;
	public Text NoMoreLivesPanelNoMoreLives;
	public Text NoMoreLivesPanelShowVideoAds;
	
	public Text ExitGamePanelExitText;


    /// <summary>
    /// Labels for the first tutorial. Only steps 1, 6, 8 and 9 plus the level panel points label
    /// have fields, and each is filled from a key spelled exactly like its field.
    /// </summary>
    public Text TutorialOneStep1Welcome;
    public Text TutorialOneStep6Touch;
    public Text TutorialOneStepLevelPanelPoints;
    public Text TutorialOneStep8;
    public Text TutorialOneStep9;
	
	/// <summary>
	/// Labels for the store tutorial. Steps 4, 5, 8, 10, 13 and 15 have no field here, and each
	/// step that is listed is filled from a key spelled like its field.
	/// </summary>
	public Text TutorialStoreStep1;
    public Text TutorialStoreStep2;
    public Text TutorialStoreStep3;
    public Text TutorialStoreStep6;
    public Text TutorialStoreStep7;
    public Text TutorialStoreStep9;
    public Text TutorialStoreStep11;
    public Text TutorialStoreStep12;
    public Text TutorialStoreStep14;
    public Text TutorialStoreStep16;
    public Text TutorialStoreStep17;
    public Text TutorialStoreStep18;

	/// <summary>
	/// Captions for the four store menu buttons. The Chenge spelling appears in both the field name
	/// and its language key, so the two must change together.
	/// </summary>
	public Text StoreWorkShopButtonText;
	public Text StoreChengeRoomButtonText;
	public Text StoreShoppingButtonText;
	public Text StoreBankButtonText;
	
    /// <summary>
    /// Equipped-ship captions: one general caption and one for each ship type. Each is a plain
    /// translated string with no number appended.
    /// </summary>
    public Text StoreCurrentShipEquipedText;
    public Text StoreCurrentShipEquipedRaftText;
    public Text StoreCurrentShipEquipedBoatText;
    public Text StoreCurrentShipEquipedPirateShipText;
    public Text StoreCurrentShipEquipedWhaleText;
	
	/// <summary>
	/// Equipped-costume captions. Together with the Indian, Chief and Diver fields below, they
	/// cover all nine costumes that the change room panel lists.
	/// </summary>
	public Text StoreCurrentPixkelEquipedSailorText;
    public Text StoreCurrentPixkelEquipedPirateText;
    public Text StoreCurrentPixkelEquipedFlowerPowerText;
    public Text StoreCurrentPixkelEquipedNinjaText;
    public Text StoreCurrentPixkelEquipedSantaText;
    public Text StoreCurrentPixkelEquipedSuperPixkelText;
    
	/// <summary>
	/// Caption for the Indian costume. It is filled from a key with exactly this name, including
	/// the SuperPixkel part.
	/// </summary>
	public Text StoreCurrentIndianEquipedSuperPixkelText;

	public Text StoreCurrentEquipedChiefText;
	public Text StoreCurrentEquipedDiverText;

	/// <summary>
	/// Select ship panel. The Earth, Sky and UnderWater banners each have their own ComingSoon
	/// label with its own key, separate from the shared ComingSoon field above.
	/// </summary>
	public Text StoreSelectShipPanelSeaShipBannerLabelText;
    public Text StoreSelectShipPanelSelectShipBannerLabelText;
    public Text StoreSelectShipPanelButtonRaftText;
    public Text StoreSelectShipPanelButtonBoatText;
    public Text StoreSelectShipPanelButtonPirateShipText;
    public Text StoreSelectShipPanelButtonWhaleShipText;
    public Text StoreSelectShipPanelEarthShipBannerLabelText;
	public Text StoreSelectShipPanelEarthShipBannerLabelTextComingSoonText;
    public Text StoreSelectShipPanelSkyShipBannerLabelText;
	public Text StoreSelectShipPanelSkyShipBannerLabelTextComingSoonText;
    public Text StoreSelectShipPanelUnderWaterShipBannerLabelText;
	public Text StoreSelectShipPanelUnderWaterShipBannerLabelTextComingSoonText;

	/// <summary>
	/// Buy buttons for three ships. Each shows its translated prefix followed directly by the price
	/// from GameManager; the code adds no separator.
	/// </summary>
	public Text StoreBuyBoatShip;
	public Text StoreBuyPirateShip;
	public Text StoreBuyWhaleShip;

	/// <summary>
	/// Raft stats panel: headers and an info text, then speed and energy upgrades at three levels
	/// each. Every level has a caption field and a price field, and the price field appends the
	/// matching Balsaship price.
	/// </summary>
	public Text StoreBalsaShipStatsPanelBalsaImageInfoTextRaft;
    public Text StoreBalsaShipStatsPanelBalsaImageInfoTextSpeed;
    public Text StoreBalsaShipStatsPanelBalsaImageInfoTextEnergy;
    public Text StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaSpeedUpgrades;
    public Text StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaEnergyUpgrades;
    public Text StoreBalsaShipStatsPanelBalsaInfoBagroundTextInfoRaft;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOne;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOneTextPriceSpeedLv1;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoText;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoTextTextPriceSpeedLv2;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTree;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTreeTextPriceSpeedLv3;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOne;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOneTextPriceEnergyLv1;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoText;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoTextTextPriceEnergyLv2;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTree;
    public Text StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTreeTextPriceEnergyLv3;

	/// <summary>
	/// Boat stats panel, laid out like the raft group. The price field for speed level one has an
	/// extra a in its name, and the same a appears in its language key.
	/// </summary>
	public Text StoreBOATShipStatsPanelBOATImageInfoTextBOAT;
    public Text StoreBOATShipStatsPanelBOATImageInfoTextSpeed;
    public Text StoreBOATShipStatsPanelBOATImageInfoTextEnergy;
    public Text StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATSpeedUpgrades;
    public Text StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATEnergyUpgrades;
    public Text StoreBOATShipStatsPanelBOATInfoBagroundTextInfoBOAT;
    public Text StoreBOATShipStatsPanelBOATUpgradeSpeedLvOne;
    public Text StoreBOATaShipStatsPanelBOATUpgradeSpeedLvOneTextPriceSpeedLv1;
    public Text StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoText;
    public Text StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoTextTextPriceSpeedLv2;
    public Text StoreBOATShipStatsPanelBOATUpgradeSpeedLvTree;
    public Text StoreBOATShipStatsPanelBOATUpgradeSpeedLvTreeTextPriceSpeedLv3;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvOne;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvOneTextPriceEnergyLv1;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoText;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoTextTextPriceEnergyLv2;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvTree;
    public Text StoreBOATShipStatsPanelBOATUpgradeEnergyLvTreeTextPriceEnergyLv3;

	/// <summary>
	/// Pirate ship stats panel, laid out like the raft group. Its first field keeps TextBOAT in
	/// both name and key, and its speed level one price field has the extra a.
	/// </summary>
	public Text StorePIRATEShipStatsPanelPIRATEImageInfoTextBOAT;
    public Text StorePIRATEShipStatsPanelPIRATEImageInfoTextSpeed;
    public Text StorePIRATEShipStatsPanelPIRATEImageInfoTextEnergy;
    public Text StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATESpeedUpgrades;
    public Text StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATEEnergyUpgrades;
    public Text StorePIRATEShipStatsPanelPIRATEInfoBagroundTextInfoPIRATE;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvOne;
    public Text StorePIRATEaShipStatsPanelPIRATEUpgradeSpeedLvOneTextPriceSpeedLv1;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoText;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoTextTextPriceSpeedLv2;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTree;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTreeTextPriceSpeedLv3;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOne;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOneTextPriceEnergyLv1;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoText;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoTextTextPriceEnergyLv2;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTree;
    public Text StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTreeTextPriceEnergyLv3;

	/// <summary>
	/// Whale stats panel, laid out like the raft group. The speed level one caption is spelled
	/// WHALEE and its price field has the extra a, in both field and key.
	/// </summary>
	public Text StoreWHALEShipStatsPanelWHALEImageInfoTextWHALE;
    public Text StoreWHALEShipStatsPanelWHALEImageInfoTextSpeed;
    public Text StoreWHALEShipStatsPanelWHALEImageInfoTextEnergy;
    public Text StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALESpeedUpgrades;
    public Text StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALEEnergyUpgrades;
    public Text StoreWHALEShipStatsPanelWHALEInfoBagroundTextInfoWHALE;
    public Text StoreWHALEEShipStatsPanelWHALEUpgradeSpeedLvOne;
    public Text StoreWHALEaShipStatsPanelWHALEUpgradeSpeedLvOneTextPriceSpeedLv1;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoText;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoTextTextPriceSpeedLv2;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTree;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTreeTextPriceSpeedLv3;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOne;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOneTextPriceEnergyLv1;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoText;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoTextTextPriceEnergyLv2;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTree;
    public Text StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTreeTextPriceEnergyLv3;

	/// <summary>
	/// Change room panel: one banner plus one button caption per costume, nine in all.
	/// </summary>
	public Text StoreChangeRoomPanelChoosePixkelBannerText;
    public Text StoreChangeRoomPanelSailorButtonText;
    public Text StoreChangeRoomPanelPirateButtonText;
    public Text StoreChangeRoomPanelFlowerButtonText;
    public Text StoreChangeRoomPanelNinjaButtonText;
    public Text StoreChangeRoomPanelSantaButtonText;
    public Text StoreChangeRoomPanelSuperButtonText;
    public Text StoreChangeRoomPanelIndianButtonText;
    public Text StoreChangeRoomPanelChiefButtonText;
    public Text StoreChangeRoomPanelDiverButtonText;

	/// <summary>
	/// Sailor stats group. Unlike the other costume groups it has no buy label, so no price is
	/// shown for the sailor.
	/// </summary>
	public Text StoreStatsSailorTotalHatsText;
    public Text StoreStatsSailorImageText;
    public Text StoreStatsSailorInfoText;
    public Text StoreStatsSailorTotalSailorTreasureText;
    
    /// <summary>
    /// From Pirate through Diver, each costume group starts with a buy label that appends that
    /// costume's price from GameManager, followed by captions for hats, image, info and treasure.
    /// </summary>
    public Text StoreBuyPiratePixkelTextBuy;
    public Text StoreStatsPirateTotalHatsText;
    public Text StoreStatsPirateImageText;
    public Text StoreStatsPirateInfoText;
    public Text StoreStatsPirateTotalPirateTreasureText;

    public Text StoreBuyFlowerPixkelTextBuy;
    public Text StoreStatsFlowerTotalHatsText;
    public Text StoreStatsFlowerImageText;
    public Text StoreStatsFlowerInfoText;
    public Text StoreStatsFlowerTotalFlowerTreasureText;

    public Text StoreBuyNinjaPixkelTextBuy;
    public Text StoreStatsNinjaTotalHatsText;
    public Text StoreStatsNinjaImageText;
    public Text StoreStatsNinjaInfoText;
    public Text StoreStatsNinjaTotalNinjaTreasureText;

    public Text StoreBuySantaPixkelTextBuy;
    public Text StoreStatsSantaTotalHatsText;
    public Text StoreStatsSantaImageText;
    public Text StoreStatsSantaInfoText;
    public Text StoreStatsSantaTotalSantaTreasureText;

    public Text StoreBuySuperPixkelTextBuy;
    public Text StoreStatsSuperTotalHatsText;
    public Text StoreStatsSuperImageText;
    public Text StoreStatsSuperInfoText;
    public Text StoreStatsSuperTotalSuperTreasureText;

    public Text StoreBuyIndianPixkelTextBuy;
    public Text StoreStatsIndianTotalHatsText;
    public Text StoreStatsIndianImageText;
    public Text StoreStatsIndianInfoText;
    public Text StoreStatsIndianTotalIndianTreasureText;

    public Text StoreBuyChiefPixkelTextBuy;
    public Text StoreStatsChiefTotalHatsText;
    public Text StoreStatsChiefImageText;
    public Text StoreStatsChiefInfoText;
    public Text StoreStatsChiefTotalChiefTreasureText;

    public Text StoreBuyDiverPixkelTextBuy;
    public Text StoreStatsDiverTotalHatsText;
    public Text StoreStatsDiverImageText;
    public Text StoreStatsDiverInfoText;
    public Text StoreStatsDiverTotalDiverTreasureText;


	/// <summary>
	/// Item shop: the button caption, then four banner captions (friend, ball, ship and game
	/// items), each followed by the button labels of its category.
	/// </summary>
	public Text StoreBuyItemButtonText;
	public Text StoreBuyItemPanelFriendItemBannerText;
	
	public Text StoreBuyItemPanelParachuteButtonBagroundLabelText;
    public Text StoreBuyItemPanelLifeSaveButtonBagroundLabelText;
    public Text StoreBuyItemPanelSuperPixkelButtonBagroundLabelText;
    public Text StoreBuyItemPanelDolphinNetButtonBagroundLabelText;
    public Text StoreBuyItemPanelPixkelBallItemBannerText;
    
	public Text StoreBuyItemPanelFireballButtonBagroundLabelText;
    public Text StoreBuyItemPanelMultiballButtonBagroundLabelText;
    public Text StoreBuyItemPanelBigBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelFastBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelSlowBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelSmallBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelHoldBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelShootingBallButtonBagroundLabelText;
    public Text StoreBuyItemPanelShipItemBannerText;
    
	public Text StoreBuyItemPanelBigShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelSmallShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelFastShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelSlowShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelShieldShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelMoreEnergyShipButtonBagroundLabelText;
    public Text StoreBuyItemPanelGameItemBannerText;

    public Text StoreBuyItemPanelMoreTimeButtonBagroundLabelText;
    public Text StoreBuyItemPanelTimeStopButtonBagroundLabelText;
    public Text StoreBuyItemPanelMoreCoinsFactoryButtonBagroundLabelText;
    public Text StoreBuyItemPanelMAXLivesButtonBagroundLabelText;
    public Text StoreBuyItemPanelNOMOREADSButtonBagroundLabelText;
    public Text StoreBuyItemPanelDESTRUCTORButtonBagroundLabelText;
    public Text StoreBuyItemPanelCATACLISMButtonBagroundLabelText;

    /// <summary>
    /// Item detail panels, three labels per item: a background caption, an info text, and a price
    /// label that appends the item's price from GameManager.
    /// </summary>
    public Text StoreBuyItemPanelBuyParachutePanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyParachutePanelInfoLabelText;
    public Text StoreBuyItemPanelBuyParachutePanelPriceLabelText;

    public Text StoreBuyItemPanelBuyLifeSavePanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyLifeSavePanelInfoLabelText;
    public Text StoreBuyItemPanelBuyLifeSavePanelPriceLabelText;

    public Text StoreBuyItemPanelBuySuperPixkelPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuySuperPixkelPanelInfoLabelText;
    public Text StoreBuyItemPanelBuySuperPixkelPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyDolphinNetPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyDolphinNetPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyDolphinNetPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyFireBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyFireBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyFireBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyMultiBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyMultiBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyMultiBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyBigBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyBigBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyBigBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyFastBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyFastBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyFastBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuySlowBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuySlowBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuySlowBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuySmallBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuySmallBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuySmallBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyHoldBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyHoldBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyHoldBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyShootingBallPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyShootingBallPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyShootingBallPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyBigShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyBigShipPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyBigShipPanelPriceLabelText;

    public Text StoreBuyItemPanelBuySmallShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuySmallShipPanelInfoLabelText;
    public Text StoreBuyItemPanelBuySmallShipPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyFastShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyFastShipPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyFastShipPanelPriceLabelText;

    public Text StoreBuyItemPanelBuySlowShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuySlowShipPanelInfoLabelText;
    public Text StoreBuyItemPanelBuySlowShipPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyShieldShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyShieldShipPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyShieldShipPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyMoreEnergyShipPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyMoreEnergyPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyMoreEnergyPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyMoreTimePanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyMoreTimePanelInfoLabelText;
    public Text StoreBuyItemPanelBuyMoreTimePanelPriceLabelText;

    public Text StoreBuyItemPanelBuyTimeStopPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyTimeStopPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyTimeStopPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyCoinFactoryPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyCoinFactoryPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyCoinFactoryPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyMAXLIVESPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyMAXLIVESPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyMAXLIVESPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyNOADSPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyNOADSPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyNOADSPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyCataclismPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyCataclismPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyCataclismPanelPriceLabelText;

    public Text StoreBuyItemPanelBuyDestructorPanelBackgroundLabelText;
    public Text StoreBuyItemPanelBuyDestructorPanelInfoLabelText;
    public Text StoreBuyItemPanelBuyDestructorPanelPriceLabelText;


    /// <summary>
    /// Bank panel: the buy-coins caption and three ad-pack buttons. Each button shows progress
    /// until its pack's target count is reached.
    /// </summary>
    public Text StoreBuyCoinsButtonText;
    public Text StoreBuyCoinsPanelButtonPack1LabelText;
    public Text StoreBuyCoinsPanelButtonPack2LabelText;
    public Text StoreBuyCoinsPanelButtonPack3LabelText;

    /// <summary>
    /// No-more-coins panel texts. NoMoreCoinsPanelText1 shares its key with NomoreCoinsINMAP, and
    /// the ads button also gets a fixed font size on every pass.
    /// </summary>
    public Text NoMoreCoinsPanelText1;
    public Text NoMoreCoinsPanelTextOffer;
    public Text NoMoreCoinsPanelButtonAdsText;

    /// <summary>
    /// Rateus is filled from the RateusText key rather than a key named after the field.
    /// NoMoreVideosText uses a key with its own name.
    /// </summary>
    public Text Rateus;
    public Text NoMoreVideosText;
   
    
    #region Public Members

    public Language defaultlanguage = Language.English;
    public GameObject Soundmanager;

    /// <summary>
    /// Shown by Update when Escape is released. No method in this class hides it again.
    /// </summary>
    public GameObject ExitGamePanel;
    
    #endregion


	#region Properties

	// Public Manager
	public static GuiManager Manager {
		
		// Returns the shared instance. If Awake has not stored one yet, it searches the loaded
		// scenes, and the object it finds is also kept across scene loads.
		get 
		{
			if(_manager == null)
			{
				// Needs a GuiManager somewhere in the loaded scenes at this point, because the
				// next line reads gameObject from the result.
				_manager = FindObjectOfType<GuiManager>();
				DontDestroyOnLoad (_manager.gameObject);
			}
			return _manager;
		}
	}

	#endregion


	#region Start / Update

	/// <summary>
	/// Keeps a single GuiManager alive across scenes. The first instance to wake stores itself in
	/// _manager; any later copy, such as one placed in another scene, destroys its whole
	/// GameObject.
	/// </summary>
	private void Awake(){
		if (_manager==null) {
			
			_manager=this;
			// Without this call the instance would unload with its scene while the static field
			// still pointed at it, and UpdateGui and the Manager getter would then be working with
			// a destroyed object.
			DontDestroyOnLoad(this);
		}
		
		else if(this!=_manager){
			// Destroys the entire GameObject, not just this component, so all its child labels and
			// other components go with it. The labels of the surviving instance keep being
			// refreshed.
			Destroy(gameObject);
		}
	}
	

	/// <summary>
	/// Runs on the surviving instance after Awake, so _manager is already set when UpdateGui later
	/// writes through it.
	/// </summary>
	private void Start ()
    {
        // Chooses the language file from the device setting. English, Spanish and Italian are the
        // only languages recognised here.
        if (Application.systemLanguage == SystemLanguage.English) {
            LanguageManager.LoadLanguageFile(Language.English);
        } else if (Application.systemLanguage == SystemLanguage.Spanish) {
            LanguageManager.LoadLanguageFile(Language.Spanish);
        } else if (Application.systemLanguage == SystemLanguage.Italian) {
            LanguageManager.LoadLanguageFile(Language.Italian);
        } else {
            // Every other system language falls back to English, so LanguageManager always has a
            // file loaded before any GetText call in UpdateGui.
            LanguageManager.LoadLanguageFile(Language.English);
        }
        
        // Started after the language load, so the first refresh, six seconds later, already reads
        // from the chosen file. It runs on this GameObject and stops if that object is destroyed.
        StartCoroutine(UpdateGui());

		//you should start the manager when your app is starting
		StartApp.StartAppWrapper.loadAd();

    }


    /// <summary>
    /// Runs every frame on the surviving instance. It handles the Escape key and keeps lives within
    /// the allowed range.
    /// </summary>
    private void Update(){

        // GetKeyUp fires once, on release, so holding the key does not reactivate the panel every
        // frame. On Android, Unity reports the back button as Escape.
        if (Input.GetKeyUp(KeyCode.Escape)){
            ExitGamePanel.SetActive(true);
        }

        // Caps current lives at the maximum every frame. For example, 7 lives with a maximum of 5
        // becomes 5, which is why the refill text in UpdateGui needs no branch for lives above the
        // maximum.
        if (GameManager.Manager.PlayerCurrentLives > GameManager.Manager.PlayerMaxCurrentLives){
            GameManager.Manager.PlayerCurrentLives = GameManager.Manager.PlayerMaxCurrentLives;
        }
    }
  


    /// <summary>
    /// Endless refresh loop that rewrites every label from LanguageManager and GameManager, so
    /// changes to language, prices and counters reach the screen without each screen updating its
    /// own text. Shown values can lag the real ones by up to six seconds.
    /// </summary>
    public IEnumerator UpdateGui(){
		
		// Never exits on its own. It ends only if the hosting object is destroyed, its coroutines
		// are stopped, or an exception escapes a pass.
		while(true){
			
			// The wait comes first, so the first refresh happens six seconds after Start.
			// WaitForSeconds counts scaled time, so while SetTimefalse holds Time.timeScale at 0,
			// no refresh happens at all.
			yield return new WaitForSeconds(6f);

           


            //No MOre Lives Gui Panel
			if (_manager.NomoreCoinsINMAP.text!=null){
			// Each block below writes only when the label's current text string is non-null. It
			// reassigns the translated value on every pass, even when the value has not changed.
			_manager.NomoreCoinsINMAP.text= LanguageManager.GetText("NoMoreCoinsPanelText1");
			}

			if (_manager.NomoreLivesINNMAP.text!=null){
			_manager.NomoreLivesINNMAP.text= LanguageManager.GetText("NoMoreLivesPanelNoMoreLives");
			}

			if (_manager.ComingSoon.text!=null){
			// The general ComingSoon label. It is distinct from the three ComingSoon labels on the
			// ship banners further down, which each have their own key.
			_manager.ComingSoon.text= LanguageManager.GetText("ComingSoon");
			}

			if (_manager.GateOneStars.text!=null){
			// With 23 stars, this label shows 23/40 and the next one shows 23/100, since both read
			// the same world total.
			_manager.GateOneStars.text= GameManager.Manager.TotalStarsWorld.ToString()+"/40";
			}
			
			if (_manager.GateTwoStars.text!=null){
			_manager.GateTwoStars.text= GameManager.Manager.TotalStarsWorld.ToString()+"/100";	
			}

			if (_manager.PlayerLivesOnMap.text!=null){
            // Update has already capped lives, so after a frame has passed this never shows more
            // than the maximum.
            _manager.PlayerLivesOnMap.text= GameManager.Manager.PlayerCurrentLives.ToString();
            }

            if (_manager.StarsCounterOnMap.text!=null){
			// Shows the same TotalStarsWorld value as the gate labels, but as a bare number with
			// no goal.
			_manager.StarsCounterOnMap.text= GameManager.Manager.TotalStarsWorld.ToString();
			}

			if (_manager.CoinsCounterOnMap.text!=null){
			// Totalcoins is written to both the map and the store counter, so a purchase such as
			// NoMoreLivesBuyAction shows in both places by the next pass.
			_manager.CoinsCounterOnMap.text= GameManager.Manager.Totalcoins.ToString();
			}
		
			if (_manager.CoinsCounterOnStore.text!=null){
			_manager.CoinsCounterOnStore.text= GameManager.Manager.Totalcoins.ToString();
			}
			
			//RATE US PANEL
            if (_manager.Rateus.text!=null){
			_manager.Rateus.text= LanguageManager.GetText("RateusText");
			}
			//START SCREEN TITLE
			if (_manager.StartScreenTitle.text!=null){
			// The title is also rewritten every pass, so it follows the loaded language just like
			// body text does.
			_manager.StartScreenTitle.text= LanguageManager.GetText("StartScreenTitle");
			}
            
            //World Map screen Time left to refill life
            if (GameManager.Manager.PlayerCurrentLives < GameManager.Manager.PlayerMaxCurrentLives ) {
                if (_manager.WorldMapScreenLifeRefillText.text!=null){
                    // Builds minutes and seconds from Timeleft. With 125 seconds left, 125/60
                    // floors to 2 and 125%60 gives 5, so the translated prefix is followed by 2:5,
                    // because the seconds are not zero-padded.
                    _manager.WorldMapScreenLifeRefillText.text= LanguageManager.GetText("WorldMapScreenLifeRefillText") + Math.Floor(GameManager.Manager.Timeleft / 60).ToString() + ":" + Math.Floor(GameManager.Manager.Timeleft % 60).ToString(); 
			    }
            
            
            } else if (GameManager.Manager.PlayerCurrentLives == GameManager.Manager.PlayerMaxCurrentLives) {
                if (_manager.WorldMapScreenLifeRefillText.text!=null){
                    // At exactly the maximum, the countdown is replaced by the lives-full message.
                    // Values above the maximum match neither branch, but Update has already
                    // clamped them by then.
                    _manager.WorldMapScreenLifeRefillText.text = LanguageManager.GetText("WorldMapScreenLifeFullText");
                }
            }
            //World Map screen Time left to refill life


            //Options Panel Gui text
            if (_manager.OptionsPanelOptions.text!=null){
			// Options panel captions, each keyed by its field name. The tutorial option keeps the
			// Shoe spelling in its key as well.
			_manager.OptionsPanelOptions.text= LanguageManager.GetText("OptionsPanelOptions");
			}

			if (_manager.OptionsPanelShoeTutorial.text!=null){
			_manager.OptionsPanelShoeTutorial.text= LanguageManager.GetText("OptionsPanelShoeTutorial");
			}
			//Options Panel Gui text

			//NoMoreLivesPanel Gui text
			if (_manager.NoMoreLivesPanelNoMoreLives.text!=null){
			// Uses the same key as NomoreLivesINNMAP above, so the map message and the panel
			// message always read the same.
			_manager.NoMoreLivesPanelNoMoreLives.text= LanguageManager.GetText("NoMoreLivesPanelNoMoreLives");
			}

			if (_manager.NoMoreLivesPanelShowVideoAds.text!=null){
			_manager.NoMoreLivesPanelShowVideoAds.text= LanguageManager.GetText("NoMoreLivesPanelShowVideoAds");
			}
			//NoMoreLivesPanel Gui text


			
			//TutorialOnePanel Gui text
            if (_manager.TutorialOneStep1Welcome.text!=null) {
			// Each assignment replaces any text typed on the label in the scene, so wording
			// changes belong in the language file rather than on the label itself.
			_manager.TutorialOneStep1Welcome.text= LanguageManager.GetText("TutorialOneStep1Welcome");
            }

            if (_manager.TutorialOneStep6Touch.text!=null){
			_manager.TutorialOneStep6Touch.text= LanguageManager.GetText("TutorialOneStep6Touch");
			}

			 if (_manager.TutorialOneStepLevelPanelPoints.text!=null){
			// This points label sits among the numbered steps but is keyed by its own full name,
			// TutorialOneStepLevelPanelPoints.
			_manager.TutorialOneStepLevelPanelPoints.text= LanguageManager.GetText("TutorialOneStepLevelPanelPoints");
			}

			if (_manager.TutorialOneStep8.text!=null){
			_manager.TutorialOneStep8.text= LanguageManager.GetText("TutorialOneStep8");
			}

			if (_manager.TutorialOneStep9.text!=null){
			_manager.TutorialOneStep9.text= LanguageManager.GetText("TutorialOneStep9");
			}
			//TutorialOnePanel Gui text



			//TutorialStorePanel Gui text
            if (_manager.TutorialStoreStep1.text!=null) {
                // Store tutorial steps follow the same pattern, with one GetText call for each
                // step that has a field.
                _manager.TutorialStoreStep1.text= LanguageManager.GetText("TutorialStoreStep1");
            }

            if (_manager.TutorialStoreStep2.text!=null) {
                _manager.TutorialStoreStep2.text= LanguageManager.GetText("TutorialStoreStep2");
            }

            if (_manager.TutorialStoreStep3.text!=null){
			    _manager.TutorialStoreStep3.text= LanguageManager.GetText("TutorialStoreStep3");
            }

            if (_manager.TutorialStoreStep6.text!=null){
			    _manager.TutorialStoreStep6.text= LanguageManager.GetText("TutorialStoreStep6");
            }

            if (_manager.TutorialStoreStep7.text!=null){
                _manager.TutorialStoreStep7.text= LanguageManager.GetText("TutorialStoreStep7");
            }

            if (_manager.TutorialStoreStep9.text!=null) {
                _manager.TutorialStoreStep9.text= LanguageManager.GetText("TutorialStoreStep9");
            }

            if (_manager.TutorialStoreStep11.text!=null) {
                _manager.TutorialStoreStep11.text= LanguageManager.GetText("TutorialStoreStep11");
            }

            if (_manager.TutorialStoreStep12.text!=null){
                _manager.TutorialStoreStep12.text= LanguageManager.GetText("TutorialStoreStep12");
            }

            if (_manager.TutorialStoreStep14.text!=null) {
                _manager.TutorialStoreStep14.text= LanguageManager.GetText("TutorialStoreStep14");
            }

            if (_manager.TutorialStoreStep16.text!=null) {
                _manager.TutorialStoreStep16.text= LanguageManager.GetText("TutorialStoreStep16");
            }

            if (_manager.TutorialStoreStep17.text!=null){
                _manager.TutorialStoreStep17.text= LanguageManager.GetText("TutorialStoreStep17");
            }

            if (_manager.TutorialStoreStep18.text!=null){
                _manager.TutorialStoreStep18.text= LanguageManager.GetText("TutorialStoreStep18");
            }


			//Store ButtonMenu Text
			if (_manager.StoreWorkShopButtonText.text!=null){
                // Menu button captions are rewritten on every pass like the rest, so if a new
                // language file is loaded, these pick it up within six seconds.
                _manager.StoreWorkShopButtonText.text= LanguageManager.GetText("StoreWorkShopButtonText");
            }

            if (_manager.StoreChengeRoomButtonText.text!=null){
                _manager.StoreChengeRoomButtonText.text= LanguageManager.GetText("StoreChengeRoomButtonText");
            }

            if (_manager.StoreShoppingButtonText.text!=null){
                _manager.StoreShoppingButtonText.text= LanguageManager.GetText("StoreShoppingButtonText");
            }

            if (_manager.StoreBankButtonText.text!=null){
			    _manager.StoreBankButtonText.text= LanguageManager.GetText("StoreBankButtonText");
            }


		
			//Work Shop screen texts
            if (_manager.StoreCurrentShipEquipedText.text!=null){
                // This loop writes every equipped-item caption regardless of which ship or costume
                // is equipped. Which one the player sees depends only on which labels are active.
                _manager.StoreCurrentShipEquipedText.text= LanguageManager.GetText("StoreCurrentShipEquipedText");
            }

            if (_manager.StoreCurrentShipEquipedRaftText.text!=null){
                // The raft caption uses a Raft key, while the raft stats panel fields further down
                // use Balsa for the same ship.
                _manager.StoreCurrentShipEquipedRaftText.text= LanguageManager.GetText("StoreCurrentShipEquipedRaftText");
            }
            if (_manager.StoreCurrentShipEquipedBoatText.text!=null){
                _manager.StoreCurrentShipEquipedBoatText.text= LanguageManager.GetText("StoreCurrentShipEquipedBoatText");
            }

            if (_manager.StoreCurrentShipEquipedPirateShipText.text!=null){
                _manager.StoreCurrentShipEquipedPirateShipText.text= LanguageManager.GetText("StoreCurrentShipEquipedPirateShipText");
            }

            if (_manager.StoreCurrentShipEquipedWhaleText.text!=null){
                _manager.StoreCurrentShipEquipedWhaleText.text= LanguageManager.GetText("StoreCurrentShipEquipedWhaleText");
            }

            if (_manager.StoreCurrentPixkelEquipedSailorText.text!=null){
                _manager.StoreCurrentPixkelEquipedSailorText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedSailorText");
            }

            if (_manager.StoreCurrentPixkelEquipedPirateText.text!=null){
                _manager.StoreCurrentPixkelEquipedPirateText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedPirateText");
            }

            if (_manager.StoreCurrentPixkelEquipedFlowerPowerText.text!=null){
                _manager.StoreCurrentPixkelEquipedFlowerPowerText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedFlowerPowerText");
            }

            if (_manager.StoreCurrentPixkelEquipedNinjaText.text!=null){
                _manager.StoreCurrentPixkelEquipedNinjaText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedNinjaText");
            }

            if (_manager.StoreCurrentPixkelEquipedSantaText.text!=null){
                _manager.StoreCurrentPixkelEquipedSantaText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedSantaText");
            }

            if (_manager.StoreCurrentPixkelEquipedSuperPixkelText.text!=null){
                // The equipped caption for the super costume. Its buy label later reads
                // SuperPixkelPrice.
                _manager.StoreCurrentPixkelEquipedSuperPixkelText.text= LanguageManager.GetText("StoreCurrentPixkelEquipedSuperPixkelText");
            }

            if (_manager.StoreCurrentIndianEquipedSuperPixkelText.text!=null){
                // Keyed with the exact field name, including the SuperPixkel part, although it
                // belongs to the Indian costume.
                _manager.StoreCurrentIndianEquipedSuperPixkelText.text= LanguageManager.GetText("StoreCurrentIndianEquipedSuperPixkelText");
            }

            if (_manager.StoreCurrentEquipedChiefText.text!=null){
                _manager.StoreCurrentEquipedChiefText.text= LanguageManager.GetText("StoreCurrentEquipedChiefText");
            }

            if (_manager.StoreCurrentEquipedDiverText.text!=null){
                _manager.StoreCurrentEquipedDiverText.text= LanguageManager.GetText("StoreCurrentEquipedDiverText");
            }


            //Select Ship panel texts
            if (_manager.StoreSelectShipPanelSeaShipBannerLabelText.text!=null){
                // Captions for ship selection, including the banner labels that get their own
                // ComingSoon texts a few blocks below.
                _manager.StoreSelectShipPanelSeaShipBannerLabelText.text= LanguageManager.GetText("StoreSelectShipPanelSeaShipBannerLabelText");
            }

            if (_manager.StoreSelectShipPanelSelectShipBannerLabelText.text!=null){
                _manager.StoreSelectShipPanelSelectShipBannerLabelText.text= LanguageManager.GetText("StoreSelectShipPanelSelectShipBannerLabelText");
            }

            if (_manager.StoreSelectShipPanelButtonRaftText.text!=null){
                _manager.StoreSelectShipPanelButtonRaftText.text= LanguageManager.GetText("StoreSelectShipPanelButtonRaftText");
            }

            if (_manager.StoreSelectShipPanelButtonBoatText.text!=null){
                _manager.StoreSelectShipPanelButtonBoatText.text= LanguageManager.GetText("StoreSelectShipPanelButtonBoatText");
            }

            if (_manager.StoreSelectShipPanelButtonPirateShipText.text!=null){
                _manager.StoreSelectShipPanelButtonPirateShipText.text= LanguageManager.GetText("StoreSelectShipPanelButtonPirateShipText");
            }

            if (_manager.StoreSelectShipPanelButtonWhaleShipText.text!=null){
                _manager.StoreSelectShipPanelButtonWhaleShipText.text= LanguageManager.GetText("StoreSelectShipPanelButtonWhaleShipText");
            }

            if (_manager.StoreSelectShipPanelEarthShipBannerLabelText.text!=null){
                _manager.StoreSelectShipPanelEarthShipBannerLabelText.text= LanguageManager.GetText("StoreSelectShipPanelEarthShipBannerLabelText");
            }

            if (_manager.StoreSelectShipPanelEarthShipBannerLabelTextComingSoonText.text!=null){
                // These ComingSoon keys are long composite names that match their fields exactly,
                // so each banner can carry different wording.
                _manager.StoreSelectShipPanelEarthShipBannerLabelTextComingSoonText.text= LanguageManager.GetText("StoreSelectShipPanelEarthShipBannerLabelTextComingSoonText");
            }

            if (_manager.StoreSelectShipPanelSkyShipBannerLabelText.text!=null){
                _manager.StoreSelectShipPanelSkyShipBannerLabelText.text= LanguageManager.GetText("StoreSelectShipPanelSkyShipBannerLabelText");
            }

            if (_manager.StoreSelectShipPanelSkyShipBannerLabelTextComingSoonText.text!=null){
                _manager.StoreSelectShipPanelSkyShipBannerLabelTextComingSoonText.text= LanguageManager.GetText("StoreSelectShipPanelSkyShipBannerLabelTextComingSoonText");
            }

            if (_manager.StoreSelectShipPanelUnderWaterShipBannerLabelText.text!=null){
                _manager.StoreSelectShipPanelUnderWaterShipBannerLabelText.text= LanguageManager.GetText("StoreSelectShipPanelUnderWaterShipBannerLabelText");
            }

            if (_manager.StoreSelectShipPanelUnderWaterShipBannerLabelTextComingSoonText.text!=null){
                _manager.StoreSelectShipPanelUnderWaterShipBannerLabelTextComingSoonText.text= LanguageManager.GetText("StoreSelectShipPanelUnderWaterShipBannerLabelTextComingSoonText");
            }


            //Buy ship texts
            if (_manager.StoreBuyBoatShip.text!=null){
                // Price concatenation: the translated buy text followed by a BoatshipPrice of 500
                // gives the prefix directly followed by 500, so any space must come from the
                // language file.
                _manager.StoreBuyBoatShip.text= LanguageManager.GetText("StoreBuyBoatShip") + GameManager.Manager.BoatshipPrice;
            }

            if (_manager.StoreBuyPirateShip.text!=null){
                _manager.StoreBuyPirateShip.text= LanguageManager.GetText("StoreBuyPirateShip") + GameManager.Manager.PirateshipPrice;
            }

            if (_manager.StoreBuyWhaleShip.text!=null){
                // The whale price comes from WhaleshipPrice. The raft has no buy label in this
                // group.
                _manager.StoreBuyWhaleShip.text= LanguageManager.GetText("StoreBuyWhaleShip") + GameManager.Manager.WhaleshipPrice;
            }


            //Raft stats panel texts
            if (_manager.StoreBalsaShipStatsPanelBalsaImageInfoTextRaft.text!=null){
                // Raft captions alternate with price lines in this group. Only the six price lines
                // append numbers, one for each upgrade level and track.
                _manager.StoreBalsaShipStatsPanelBalsaImageInfoTextRaft.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaImageInfoTextRaft");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaImageInfoTextSpeed.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaImageInfoTextSpeed.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaImageInfoTextSpeed");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaImageInfoTextEnergy.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaImageInfoTextEnergy.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaImageInfoTextEnergy");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaSpeedUpgrades.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaSpeedUpgrades.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaSpeedUpgrades");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaEnergyUpgrades.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaEnergyUpgrades.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaSpeedUpgradeBackgroundTextBalsaEnergyUpgrades");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaInfoBagroundTextInfoRaft.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaInfoBagroundTextInfoRaft.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaInfoBagroundTextInfoRaft");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOne.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOne.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOne");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOneTextPriceSpeedLv1.text!=null){
                // Price for speed level one. Levels two and three use the Two and Tree price
                // fields, and the energy levels then use the Energy fields in the same order.
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOneTextPriceSpeedLv1.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvOneTextPriceSpeedLv1") + GameManager.Manager.BalsashipSpeedUpgradeOnePrice;
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoText.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoText.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoText");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTwoTextTextPriceSpeedLv2") + GameManager.Manager.BalsashipSpeedUpgradeTwoPrice;
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTree.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTree.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTree");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTreeTextPriceSpeedLv3.text!=null){
                // The third level is spelled Tree in both the caption and the price field, and its
                // price comes from BalsashipSpeedUpgradeTreePrice.
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTreeTextPriceSpeedLv3.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeSpeedLvTreeTextPriceSpeedLv3") + GameManager.Manager.BalsashipSpeedUpgradeTreePrice;
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOne.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOne.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOne");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOneTextPriceEnergyLv1.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOneTextPriceEnergyLv1.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvOneTextPriceEnergyLv1") + GameManager.Manager.BalsashipEnergyUpgradeOnePrice;
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoText.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoText.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoText");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTwoTextTextPriceEnergyLv2") + GameManager.Manager.BalsashipEnergyUpgradeTwoPrice;
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTree.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTree.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTree");
            }

            if (_manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTreeTextPriceEnergyLv3.text!=null){
                _manager.StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTreeTextPriceEnergyLv3.text= LanguageManager.GetText("StoreBalsaShipStatsPanelBalsaUpgradeEnergyLvTreeTextPriceEnergyLv3") + GameManager.Manager.BalsashipEnergyUpgradeTreePrice;
            }


            //Boat stats panel texts
            if (_manager.StoreBOATShipStatsPanelBOATImageInfoTextBOAT.text!=null){
                // Boat panel captions are keyed by their uppercase BOAT field names, unlike the
                // Balsa names of the raft group.
                _manager.StoreBOATShipStatsPanelBOATImageInfoTextBOAT.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATImageInfoTextBOAT");
            }

            if (_manager.StoreBOATShipStatsPanelBOATImageInfoTextSpeed.text!=null){
                _manager.StoreBOATShipStatsPanelBOATImageInfoTextSpeed.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATImageInfoTextSpeed");
            }

            if (_manager.StoreBOATShipStatsPanelBOATImageInfoTextEnergy.text!=null){
                _manager.StoreBOATShipStatsPanelBOATImageInfoTextEnergy.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATImageInfoTextEnergy");
            }

            if (_manager.StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATSpeedUpgrades.text!=null){
                _manager.StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATSpeedUpgrades.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATSpeedUpgrades");
            }

            if (_manager.StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATEnergyUpgrades.text!=null){
                _manager.StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATEnergyUpgrades.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATSpeedUpgradeBackgroundTextBOATEnergyUpgrades");
            }

            if (_manager.StoreBOATShipStatsPanelBOATInfoBagroundTextInfoBOAT.text!=null){
                _manager.StoreBOATShipStatsPanelBOATInfoBagroundTextInfoBOAT.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATInfoBagroundTextInfoBOAT");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvOne.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvOne.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeSpeedLvOne");
            }

            if (_manager.StoreBOATaShipStatsPanelBOATUpgradeSpeedLvOneTextPriceSpeedLv1.text!=null){
                // This key contains StoreBOATa to match the field name. A language file entry
                // spelled without the a would not match it.
                _manager.StoreBOATaShipStatsPanelBOATUpgradeSpeedLvOneTextPriceSpeedLv1.text= LanguageManager.GetText("StoreBOATaShipStatsPanelBOATUpgradeSpeedLvOneTextPriceSpeedLv1") + GameManager.Manager.BoatshipSpeedUpgradeOnePrice;
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoText.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoText.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoText");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeSpeedLvTwoTextTextPriceSpeedLv2") + GameManager.Manager.BoatshipSpeedUpgradeTwoPrice;
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTree.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTree.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeSpeedLvTree");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTreeTextPriceSpeedLv3.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeSpeedLvTreeTextPriceSpeedLv3.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeSpeedLvTreeTextPriceSpeedLv3") + GameManager.Manager.BoatshipSpeedUpgradeTreePrice;
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvOne.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvOne.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvOne");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvOneTextPriceEnergyLv1.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvOneTextPriceEnergyLv1.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvOneTextPriceEnergyLv1") + GameManager.Manager.BoatshipEnergyUpgradeOnePrice;
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoText.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoText.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoText");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvTwoTextTextPriceEnergyLv2") + GameManager.Manager.BoatshipEnergyUpgradeTwoPrice;
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTree.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTree.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvTree");
            }

            if (_manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTreeTextPriceEnergyLv3.text!=null){
                _manager.StoreBOATShipStatsPanelBOATUpgradeEnergyLvTreeTextPriceEnergyLv3.text= LanguageManager.GetText("StoreBOATShipStatsPanelBOATUpgradeEnergyLvTreeTextPriceEnergyLv3") + GameManager.Manager.BoatshipEnergyUpgradeTreePrice;
            }


            //Pirate ship stats panel texts
            if (_manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextBOAT.text!=null){
                // The title label of the pirate panel uses a key ending in TextBOAT, so the pirate
                // entry in the language file must carry that name.
                _manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextBOAT.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEImageInfoTextBOAT");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextSpeed.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextSpeed.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEImageInfoTextSpeed");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextEnergy.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEImageInfoTextEnergy.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEImageInfoTextEnergy");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATESpeedUpgrades.text!=null){
                // Although this header key has SpeedUpgradeBackground in its name, it labels the
                // pirate speed upgrades; the next key with the same stem labels the energy
                // upgrades.
                _manager.StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATESpeedUpgrades.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATESpeedUpgrades");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATEEnergyUpgrades.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATEEnergyUpgrades.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATESpeedUpgradeBackgroundTextPIRATEEnergyUpgrades");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEInfoBagroundTextInfoPIRATE.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEInfoBagroundTextInfoPIRATE.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEInfoBagroundTextInfoPIRATE");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvOne.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvOne.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvOne");
            }

            if (_manager.StorePIRATEaShipStatsPanelPIRATEUpgradeSpeedLvOneTextPriceSpeedLv1.text!=null){
                // Pirate speed level one price, keyed with the StorePIRATEa spelling and read from
                // PirateshipSpeedUpgradeOnePrice.
                _manager.StorePIRATEaShipStatsPanelPIRATEUpgradeSpeedLvOneTextPriceSpeedLv1.text= LanguageManager.GetText("StorePIRATEaShipStatsPanelPIRATEUpgradeSpeedLvOneTextPriceSpeedLv1") + GameManager.Manager.PirateshipSpeedUpgradeOnePrice;
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoText.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoText.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoText");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTwoTextTextPriceSpeedLv2") + GameManager.Manager.PirateshipSpeedUpgradeTwoPrice;
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTree.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTree.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTree");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTreeTextPriceSpeedLv3.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTreeTextPriceSpeedLv3.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeSpeedLvTreeTextPriceSpeedLv3") + GameManager.Manager.PirateshipSpeedUpgradeTreePrice;
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOne.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOne.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOne");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOneTextPriceEnergyLv1.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOneTextPriceEnergyLv1.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvOneTextPriceEnergyLv1") + GameManager.Manager.PirateshipEnergyUpgradeOnePrice;
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoText.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoText.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoText");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTwoTextTextPriceEnergyLv2") + GameManager.Manager.PirateshipEnergyUpgradeTwoPrice;
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTree.text!=null){
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTree.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTree");
            }

            if (_manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTreeTextPriceEnergyLv3.text!=null){
                // Last pirate price line. The pirate panel's six prices come from the Pirateship
                // fields in the same order as the raft's.
                _manager.StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTreeTextPriceEnergyLv3.text= LanguageManager.GetText("StorePIRATEShipStatsPanelPIRATEUpgradeEnergyLvTreeTextPriceEnergyLv3") + GameManager.Manager.PirateshipEnergyUpgradeTreePrice;
            }


            //Whale stats panel texts
            if (_manager.StoreWHALEShipStatsPanelWHALEImageInfoTextWHALE.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEImageInfoTextWHALE.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEImageInfoTextWHALE");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEImageInfoTextSpeed.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEImageInfoTextSpeed.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEImageInfoTextSpeed");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEImageInfoTextEnergy.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEImageInfoTextEnergy.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEImageInfoTextEnergy");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALESpeedUpgrades.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALESpeedUpgrades.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALESpeedUpgrades");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALEEnergyUpgrades.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALEEnergyUpgrades.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALESpeedUpgradeBackgroundTextWHALEEnergyUpgrades");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEInfoBagroundTextInfoWHALE.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEInfoBagroundTextInfoWHALE.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEInfoBagroundTextInfoWHALE");
            }

            if (_manager.StoreWHALEEShipStatsPanelWHALEUpgradeSpeedLvOne.text!=null){
                // Keyed StoreWHALEE with the doubled E, exactly as the field is named.
                _manager.StoreWHALEEShipStatsPanelWHALEUpgradeSpeedLvOne.text= LanguageManager.GetText("StoreWHALEEShipStatsPanelWHALEUpgradeSpeedLvOne");
            }

            if (_manager.StoreWHALEaShipStatsPanelWHALEUpgradeSpeedLvOneTextPriceSpeedLv1.text!=null){
                // Keyed with StoreWHALEa and priced from WhaleshipSpeedUpgradeOnePrice.
                _manager.StoreWHALEaShipStatsPanelWHALEUpgradeSpeedLvOneTextPriceSpeedLv1.text= LanguageManager.GetText("StoreWHALEaShipStatsPanelWHALEUpgradeSpeedLvOneTextPriceSpeedLv1") + GameManager.Manager.WhaleshipSpeedUpgradeOnePrice;
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoText.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoText.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoText");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoTextTextPriceSpeedLv2.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTwoTextTextPriceSpeedLv2") + GameManager.Manager.WhaleshipSpeedUpgradeTwoPrice;
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTree.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTree.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTree");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTreeTextPriceSpeedLv3.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTreeTextPriceSpeedLv3.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeSpeedLvTreeTextPriceSpeedLv3") + GameManager.Manager.WhaleshipSpeedUpgradeTreePrice;
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOne.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOne.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOne");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOneTextPriceEnergyLv1.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOneTextPriceEnergyLv1.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvOneTextPriceEnergyLv1") + GameManager.Manager.WhaleshipEnergyUpgradeOnePrice;
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoText.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoText.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoText");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoTextTextPriceEnergyLv2.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTwoTextTextPriceEnergyLv2") + GameManager.Manager.WhaleshipEnergyUpgradeTwoPrice;
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTree.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTree.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTree");
            }

            if (_manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTreeTextPriceEnergyLv3.text!=null){
                _manager.StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTreeTextPriceEnergyLv3.text= LanguageManager.GetText("StoreWHALEShipStatsPanelWHALEUpgradeEnergyLvTreeTextPriceEnergyLv3") + GameManager.Manager.WhaleshipEnergyUpgradeTreePrice;
            }


            //Change Room panel texts
            if (_manager.StoreChangeRoomPanelChoosePixkelBannerText.text!=null){
                // Change room captions are plain translations. Which costume is chosen is not
                // reflected in this text.
                _manager.StoreChangeRoomPanelChoosePixkelBannerText.text= LanguageManager.GetText("StoreChangeRoomPanelChoosePixkelBannerText");
            }

            if (_manager.StoreChangeRoomPanelSailorButtonText.text!=null){
                _manager.StoreChangeRoomPanelSailorButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelSailorButtonText");
            }

            if (_manager.StoreChangeRoomPanelPirateButtonText.text!=null){
                _manager.StoreChangeRoomPanelPirateButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelPirateButtonText");
            }

            if (_manager.StoreChangeRoomPanelFlowerButtonText.text!=null){
                _manager.StoreChangeRoomPanelFlowerButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelFlowerButtonText");
            }

            if (_manager.StoreChangeRoomPanelNinjaButtonText.text!=null){
                _manager.StoreChangeRoomPanelNinjaButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelNinjaButtonText");
            }

            if (_manager.StoreChangeRoomPanelSantaButtonText.text!=null){
                _manager.StoreChangeRoomPanelSantaButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelSantaButtonText");
            }

            if (_manager.StoreChangeRoomPanelSuperButtonText.text!=null){
                _manager.StoreChangeRoomPanelSuperButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelSuperButtonText");
            }

            if (_manager.StoreChangeRoomPanelIndianButtonText.text!=null){
                _manager.StoreChangeRoomPanelIndianButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelIndianButtonText");
            }

            if (_manager.StoreChangeRoomPanelChiefButtonText.text!=null){
                _manager.StoreChangeRoomPanelChiefButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelChiefButtonText");
            }

            if (_manager.StoreChangeRoomPanelDiverButtonText.text!=null){
                // The diver button is the ninth and last costume caption on the change room panel.
                _manager.StoreChangeRoomPanelDiverButtonText.text= LanguageManager.GetText("StoreChangeRoomPanelDiverButtonText");
            }


            //Sailor stats texts
            if (_manager.StoreStatsSailorTotalHatsText.text!=null){
                // Captions only. The actual hat and treasure numbers go to the Total fields near
                // the end of each pass.
                _manager.StoreStatsSailorTotalHatsText.text= LanguageManager.GetText("StoreStatsSailorTotalHatsText");
            }

            if (_manager.StoreStatsSailorImageText.text!=null){
                _manager.StoreStatsSailorImageText.text= LanguageManager.GetText("StoreStatsSailorImageText");
            }

            if (_manager.StoreStatsSailorInfoText.text!=null){
                _manager.StoreStatsSailorInfoText.text= LanguageManager.GetText("StoreStatsSailorInfoText");
            }

            if (_manager.StoreStatsSailorTotalSailorTreasureText.text!=null){
                // Treasure caption for the sailor. The count itself appears in
                // TotalSailorTreasures.
                _manager.StoreStatsSailorTotalSailorTreasureText.text= LanguageManager.GetText("StoreStatsSailorTotalSailorTreasureText");
            }


            //Pirate stats texts
            if (_manager.StoreBuyPiratePixkelTextBuy.text!=null){
                // Pirate buy caption plus PiratePixkelPrice. Each costume below uses its own price
                // field in the same way.
                _manager.StoreBuyPiratePixkelTextBuy.text= LanguageManager.GetText("StoreBuyPiratePixkelTextBuy") + GameManager.Manager.PiratePixkelPrice;
            }

            if (_manager.StoreStatsPirateTotalHatsText.text!=null){
                _manager.StoreStatsPirateTotalHatsText.text= LanguageManager.GetText("StoreStatsPirateTotalHatsText");
            }

            if (_manager.StoreStatsPirateImageText.text!=null){
                _manager.StoreStatsPirateImageText.text= LanguageManager.GetText("StoreStatsPirateImageText");
            }

            if (_manager.StoreStatsPirateInfoText.text!=null){
                _manager.StoreStatsPirateInfoText.text= LanguageManager.GetText("StoreStatsPirateInfoText");
            }

            if (_manager.StoreStatsPirateTotalPirateTreasureText.text!=null){
                _manager.StoreStatsPirateTotalPirateTreasureText.text= LanguageManager.GetText("StoreStatsPirateTotalPirateTreasureText");
            }


            //Flower Power stats texts
            if (_manager.StoreBuyFlowerPixkelTextBuy.text!=null){
                // The flower buy label reads FlowerPowerPixkelPrice, whose name is longer than the
                // Flower used in the field names.
                _manager.StoreBuyFlowerPixkelTextBuy.text= LanguageManager.GetText("StoreBuyFlowerPixkelTextBuy") + GameManager.Manager.FlowerPowerPixkelPrice;
            }

            if (_manager.StoreStatsFlowerTotalHatsText.text!=null){
                _manager.StoreStatsFlowerTotalHatsText.text= LanguageManager.GetText("StoreStatsFlowerTotalHatsText");
            }

            if (_manager.StoreStatsFlowerImageText.text!=null){
                _manager.StoreStatsFlowerImageText.text= LanguageManager.GetText("StoreStatsFlowerImageText");
            }

            if (_manager.StoreStatsFlowerInfoText.text!=null){
                _manager.StoreStatsFlowerInfoText.text= LanguageManager.GetText("StoreStatsFlowerInfoText");
            }

            if (_manager.StoreStatsFlowerTotalFlowerTreasureText.text!=null){
                _manager.StoreStatsFlowerTotalFlowerTreasureText.text= LanguageManager.GetText("StoreStatsFlowerTotalFlowerTreasureText");
            }


            //Ninja stats texts
            if (_manager.StoreBuyNinjaPixkelTextBuy.text!=null){
                _manager.StoreBuyNinjaPixkelTextBuy.text= LanguageManager.GetText("StoreBuyNinjaPixkelTextBuy") + GameManager.Manager.NinjaPixkelPrice;
            }

            if (_manager.StoreStatsNinjaTotalHatsText.text!=null){
                _manager.StoreStatsNinjaTotalHatsText.text= LanguageManager.GetText("StoreStatsNinjaTotalHatsText");
            }

            if (_manager.StoreStatsNinjaImageText.text!=null){
                _manager.StoreStatsNinjaImageText.text= LanguageManager.GetText("StoreStatsNinjaImageText");
            }

            if (_manager.StoreStatsNinjaInfoText.text!=null){
                _manager.StoreStatsNinjaInfoText.text= LanguageManager.GetText("StoreStatsNinjaInfoText");
            }

            if (_manager.StoreStatsNinjaTotalNinjaTreasureText.text!=null){
                _manager.StoreStatsNinjaTotalNinjaTreasureText.text= LanguageManager.GetText("StoreStatsNinjaTotalNinjaTreasureText");
            }


            //Santa stats texts
            if (_manager.StoreBuySantaPixkelTextBuy.text!=null){
                _manager.StoreBuySantaPixkelTextBuy.text= LanguageManager.GetText("StoreBuySantaPixkelTextBuy") + GameManager.Manager.SantaPixkelPrice;
            }

            if (_manager.StoreStatsSantaTotalHatsText.text!=null){
                _manager.StoreStatsSantaTotalHatsText.text= LanguageManager.GetText("StoreStatsSantaTotalHatsText");
            }

            if (_manager.StoreStatsSantaImageText.text!=null){
                _manager.StoreStatsSantaImageText.text= LanguageManager.GetText("StoreStatsSantaImageText");
            }

            if (_manager.StoreStatsSantaInfoText.text!=null){
                _manager.StoreStatsSantaInfoText.text= LanguageManager.GetText("StoreStatsSantaInfoText");
            }

            if (_manager.StoreStatsSantaTotalSantaTreasureText.text!=null){
                _manager.StoreStatsSantaTotalSantaTreasureText.text= LanguageManager.GetText("StoreStatsSantaTotalSantaTreasureText");
            }


            //Super stats texts
            if (_manager.StoreBuySuperPixkelTextBuy.text!=null){
                // The super costume buy label reads SuperPixkelPrice, which is a different field
                // from the PlayerItemSuperPiskelPrice used by the super item panel further down.
                _manager.StoreBuySuperPixkelTextBuy.text= LanguageManager.GetText("StoreBuySuperPixkelTextBuy") + GameManager.Manager.SuperPixkelPrice;
            }

            if (_manager.StoreStatsSuperTotalHatsText.text!=null){
                _manager.StoreStatsSuperTotalHatsText.text= LanguageManager.GetText("StoreStatsSuperTotalHatsText");
            }

            if (_manager.StoreStatsSuperImageText.text!=null){
                _manager.StoreStatsSuperImageText.text= LanguageManager.GetText("StoreStatsSuperImageText");
            }

            if (_manager.StoreStatsSuperInfoText.text!=null){
                _manager.StoreStatsSuperInfoText.text= LanguageManager.GetText("StoreStatsSuperInfoText");
            }

            if (_manager.StoreStatsSuperTotalSuperTreasureText.text!=null){
                _manager.StoreStatsSuperTotalSuperTreasureText.text= LanguageManager.GetText("StoreStatsSuperTotalSuperTreasureText");
            }


            //Indian stats texts
            if (_manager.StoreBuyIndianPixkelTextBuy.text!=null){
                _manager.StoreBuyIndianPixkelTextBuy.text= LanguageManager.GetText("StoreBuyIndianPixkelTextBuy") + GameManager.Manager.IndianPixkelPrice;
            }

            if (_manager.StoreStatsIndianTotalHatsText.text!=null){
                _manager.StoreStatsIndianTotalHatsText.text= LanguageManager.GetText("StoreStatsIndianTotalHatsText");
            }

            if (_manager.StoreStatsIndianImageText.text!=null){
                _manager.StoreStatsIndianImageText.text= LanguageManager.GetText("StoreStatsIndianImageText");
            }

            if (_manager.StoreStatsIndianInfoText.text!=null){
                _manager.StoreStatsIndianInfoText.text= LanguageManager.GetText("StoreStatsIndianInfoText");
            }

            if (_manager.StoreStatsIndianTotalIndianTreasureText.text!=null){
                _manager.StoreStatsIndianTotalIndianTreasureText.text= LanguageManager.GetText("StoreStatsIndianTotalIndianTreasureText");
            }


            //Chief stats texts
            if (_manager.StoreBuyChiefPixkelTextBuy.text!=null){
                _manager.StoreBuyChiefPixkelTextBuy.text= LanguageManager.GetText("StoreBuyChiefPixkelTextBuy") + GameManager.Manager.ChiefPixkelPrice;
            }

            if (_manager.StoreStatsChiefTotalHatsText.text!=null){
                _manager.StoreStatsChiefTotalHatsText.text= LanguageManager.GetText("StoreStatsChiefTotalHatsText");
            }

            if (_manager.StoreStatsChiefImageText.text!=null){
                _manager.StoreStatsChiefImageText.text= LanguageManager.GetText("StoreStatsChiefImageText");
            }

            if (_manager.StoreStatsChiefInfoText.text!=null){
                _manager.StoreStatsChiefInfoText.text= LanguageManager.GetText("StoreStatsChiefInfoText");
            }

            if (_manager.StoreStatsChiefTotalChiefTreasureText.text!=null){
                _manager.StoreStatsChiefTotalChiefTreasureText.text= LanguageManager.GetText("StoreStatsChiefTotalChiefTreasureText");
            }


            //Diver stats texts
            if (_manager.StoreBuyDiverPixkelTextBuy.text!=null){
                _manager.StoreBuyDiverPixkelTextBuy.text= LanguageManager.GetText("StoreBuyDiverPixkelTextBuy") + GameManager.Manager.DiverPixkelPrice;
            }

            if (_manager.StoreStatsDiverTotalHatsText.text!=null){
                _manager.StoreStatsDiverTotalHatsText.text= LanguageManager.GetText("StoreStatsDiverTotalHatsText");
            }

            if (_manager.StoreStatsDiverImageText.text!=null){
                _manager.StoreStatsDiverImageText.text= LanguageManager.GetText("StoreStatsDiverImageText");
            }

            if (_manager.StoreStatsDiverInfoText.text!=null){
                _manager.StoreStatsDiverInfoText.text= LanguageManager.GetText("StoreStatsDiverInfoText");
            }

            if (_manager.StoreStatsDiverTotalDiverTreasureText.text!=null){
                _manager.StoreStatsDiverTotalDiverTreasureText.text= LanguageManager.GetText("StoreStatsDiverTotalDiverTreasureText");
            }


            //Buy Item panel texts
            if (_manager.StoreBuyItemButtonText.text!=null){
                // Item shop button and banner captions. None of these carry prices; prices appear
                // only in the detail panels further down.
                _manager.StoreBuyItemButtonText.text= LanguageManager.GetText("StoreBuyItemButtonText");
            }

            if (_manager.StoreBuyItemPanelFriendItemBannerText.text!=null){
                _manager.StoreBuyItemPanelFriendItemBannerText.text= LanguageManager.GetText("StoreBuyItemPanelFriendItemBannerText");
            }

            // The parachute, life save, super and dolphin net buttons sit under the friend item
            // banner set just above.
            if (_manager.StoreBuyItemPanelParachuteButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelParachuteButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelParachuteButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelLifeSaveButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelLifeSaveButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelLifeSaveButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelSuperPixkelButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelSuperPixkelButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelSuperPixkelButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelDolphinNetButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelDolphinNetButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelDolphinNetButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelPixkelBallItemBannerText.text!=null){
                // Banner for the ball items. The eight ball buttons follow, from fireball to
                // shooting ball.
                _manager.StoreBuyItemPanelPixkelBallItemBannerText.text= LanguageManager.GetText("StoreBuyItemPanelPixkelBallItemBannerText");
            }

            if (_manager.StoreBuyItemPanelFireballButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelFireballButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelFireballButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelMultiballButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelMultiballButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelMultiballButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBigBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBigBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBigBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelFastBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelFastBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelFastBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelSlowBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelSlowBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelSlowBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelSmallBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelSmallBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelSmallBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelHoldBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelHoldBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelHoldBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelShootingBallButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelShootingBallButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelShootingBallButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelShipItemBannerText.text!=null){
                // Banner for the ship items. The six ship item buttons follow, from big ship to
                // more energy.
                _manager.StoreBuyItemPanelShipItemBannerText.text= LanguageManager.GetText("StoreBuyItemPanelShipItemBannerText");
            }

            if (_manager.StoreBuyItemPanelBigShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBigShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBigShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelSmallShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelSmallShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelSmallShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelFastShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelFastShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelFastShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelSlowShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelSlowShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelSlowShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelShieldShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelShieldShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelShieldShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelMoreEnergyShipButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelMoreEnergyShipButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelMoreEnergyShipButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelGameItemBannerText.text!=null){
                // Banner for the game items. The remaining buttons follow, from more time to
                // cataclysm.
                _manager.StoreBuyItemPanelGameItemBannerText.text= LanguageManager.GetText("StoreBuyItemPanelGameItemBannerText");
            }

            if (_manager.StoreBuyItemPanelMoreTimeButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelMoreTimeButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelMoreTimeButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelTimeStopButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelTimeStopButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelTimeStopButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelMoreCoinsFactoryButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelMoreCoinsFactoryButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelMoreCoinsFactoryButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelMAXLivesButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelMAXLivesButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelMAXLivesButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelNOMOREADSButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelNOMOREADSButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelNOMOREADSButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelDESTRUCTORButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelDESTRUCTORButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelDESTRUCTORButtonBagroundLabelText");
            }

            if (_manager.StoreBuyItemPanelCATACLISMButtonBagroundLabelText.text!=null){
                _manager.StoreBuyItemPanelCATACLISMButtonBagroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelCATACLISMButtonBagroundLabelText");
            }


            //Buy Item detail panels texts
            if (_manager.StoreBuyItemPanelBuyParachutePanelBackgroundLabelText.text!=null){
                // Parachute detail panel: the background and info captions are plain text, and
                // only the price line carries a number.
                _manager.StoreBuyItemPanelBuyParachutePanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyParachutePanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyParachutePanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyParachutePanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyParachutePanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyParachutePanelPriceLabelText.text!=null){
                // The parachute panel reads PlayerItemParacaidasPrice and the life save panel
                // below reads PlayerItemSalvavidasPrice, so the price fields are named differently
                // from their panels.
                _manager.StoreBuyItemPanelBuyParachutePanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyParachutePanelPriceLabelText") + GameManager.Manager.PlayerItemParacaidasPrice;
            }

            if (_manager.StoreBuyItemPanelBuyLifeSavePanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyLifeSavePanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyLifeSavePanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyLifeSavePanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyLifeSavePanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyLifeSavePanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyLifeSavePanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyLifeSavePanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyLifeSavePanelPriceLabelText") + GameManager.Manager.PlayerItemSalvavidasPrice;
            }

            if (_manager.StoreBuyItemPanelBuySuperPixkelPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySuperPixkelPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySuperPixkelPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySuperPixkelPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySuperPixkelPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySuperPixkelPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySuperPixkelPanelPriceLabelText.text!=null){
                // Priced from PlayerItemSuperPiskelPrice, spelled with an s in GameManager.
                _manager.StoreBuyItemPanelBuySuperPixkelPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySuperPixkelPanelPriceLabelText") + GameManager.Manager.PlayerItemSuperPiskelPrice;
            }

            if (_manager.StoreBuyItemPanelBuyDolphinNetPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDolphinNetPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDolphinNetPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyDolphinNetPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDolphinNetPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDolphinNetPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyDolphinNetPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDolphinNetPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDolphinNetPanelPriceLabelText") + GameManager.Manager.PlayerItemDolphinNetPrice;
            }

            if (_manager.StoreBuyItemPanelBuyFireBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFireBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFireBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFireBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFireBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFireBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFireBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFireBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFireBallPanelPriceLabelText") + GameManager.Manager.PlayerItemFireballPrice;
            }

            if (_manager.StoreBuyItemPanelBuyMultiBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMultiBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMultiBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMultiBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMultiBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMultiBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMultiBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMultiBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMultiBallPanelPriceLabelText") + GameManager.Manager.PlayerItemMultiballPrice;
            }

            if (_manager.StoreBuyItemPanelBuyBigBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyBigBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyBigBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyBigBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyBigBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyBigBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigBallPanelPriceLabelText") + GameManager.Manager.PlayerItemBigBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuyFastBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFastBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFastBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastBallPanelPriceLabelText") + GameManager.Manager.PlayerItemFastBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuySlowBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySlowBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySlowBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowBallPanelPriceLabelText") + GameManager.Manager.PlayerItemSlowBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuySmallBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySmallBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySmallBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallBallPanelPriceLabelText") + GameManager.Manager.PlayerItemSmallBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuyHoldBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyHoldBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyHoldBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyHoldBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyHoldBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyHoldBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyHoldBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyHoldBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyHoldBallPanelPriceLabelText") + GameManager.Manager.PlayerItemHoldBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuyShootingBallPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShootingBallPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShootingBallPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyShootingBallPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShootingBallPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShootingBallPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyShootingBallPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShootingBallPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShootingBallPanelPriceLabelText") + GameManager.Manager.PlayerItemShootingBallPrice;
            }

            if (_manager.StoreBuyItemPanelBuyBigShipPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyBigShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyBigShipPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyBigShipPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigShipPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyBigShipPanelPriceLabelText.text!=null){
                // Ship item prices come from Boat-named GameManager fields: big ship from
                // PlayerItemLargeBoatPrice, then small, fast, slow and shield from their
                // SmallBoat, FastBoat, SlowBoat and ShieldBoat counterparts.
                _manager.StoreBuyItemPanelBuyBigShipPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyBigShipPanelPriceLabelText") + GameManager.Manager.PlayerItemLargeBoatPrice;
            }

            if (_manager.StoreBuyItemPanelBuySmallShipPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySmallShipPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallShipPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallShipPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySmallShipPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySmallShipPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySmallShipPanelPriceLabelText") + GameManager.Manager.PlayerItemSmallBoatPrice;
            }

            if (_manager.StoreBuyItemPanelBuyFastShipPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFastShipPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastShipPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastShipPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyFastShipPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyFastShipPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyFastShipPanelPriceLabelText") + GameManager.Manager.PlayerItemFastBoatPrice;
            }

            if (_manager.StoreBuyItemPanelBuySlowShipPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySlowShipPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowShipPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowShipPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuySlowShipPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuySlowShipPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuySlowShipPanelPriceLabelText") + GameManager.Manager.PlayerItemSlowBoatPrice;
            }

            if (_manager.StoreBuyItemPanelBuyShieldShipPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShieldShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShieldShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyShieldShipPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShieldShipPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShieldShipPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyShieldShipPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyShieldShipPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyShieldShipPanelPriceLabelText") + GameManager.Manager.PlayerItemShieldBoatPrice;
            }

            if (_manager.StoreBuyItemPanelBuyMoreEnergyShipPanelBackgroundLabelText.text!=null){
                // The background field and key say MoreEnergyShip, while the info and price fields
                // and keys that follow leave out Ship.
                _manager.StoreBuyItemPanelBuyMoreEnergyShipPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreEnergyShipPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMoreEnergyPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMoreEnergyPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreEnergyPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMoreEnergyPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMoreEnergyPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreEnergyPanelPriceLabelText") + GameManager.Manager.PlayerItemMoreEnergyPrice;
            }

            if (_manager.StoreBuyItemPanelBuyMoreTimePanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMoreTimePanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreTimePanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMoreTimePanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMoreTimePanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreTimePanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMoreTimePanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMoreTimePanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMoreTimePanelPriceLabelText") + GameManager.Manager.PlayerItemMoreTimePrice;
            }

            if (_manager.StoreBuyItemPanelBuyTimeStopPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyTimeStopPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyTimeStopPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyTimeStopPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyTimeStopPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyTimeStopPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyTimeStopPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyTimeStopPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyTimeStopPanelPriceLabelText") + GameManager.Manager.PlayerItemTimeStopPrice;
            }

            if (_manager.StoreBuyItemPanelBuyCoinFactoryPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyCoinFactoryPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCoinFactoryPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyCoinFactoryPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyCoinFactoryPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCoinFactoryPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyCoinFactoryPanelPriceLabelText.text!=null){
                // The coin factory panel is priced from PlayerItemCoinFactoryPrice, although its
                // shop button is named MoreCoinsFactory.
                _manager.StoreBuyItemPanelBuyCoinFactoryPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCoinFactoryPanelPriceLabelText") + GameManager.Manager.PlayerItemCoinFactoryPrice;
            }

            if (_manager.StoreBuyItemPanelBuyMAXLIVESPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMAXLIVESPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMAXLIVESPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMAXLIVESPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyMAXLIVESPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMAXLIVESPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyMAXLIVESPanelPriceLabelText.text!=null){
                // Priced from PlayerItemMAXLivesPrice. The NOADS panel below uses
                // PlayerItemNoMoreAdsPrice.
                _manager.StoreBuyItemPanelBuyMAXLIVESPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyMAXLIVESPanelPriceLabelText") + GameManager.Manager.PlayerItemMAXLivesPrice;
            }

            if (_manager.StoreBuyItemPanelBuyNOADSPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyNOADSPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyNOADSPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyNOADSPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyNOADSPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyNOADSPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyNOADSPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyNOADSPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyNOADSPanelPriceLabelText") + GameManager.Manager.PlayerItemNoMoreAdsPrice;
            }

            if (_manager.StoreBuyItemPanelBuyCataclismPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyCataclismPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCataclismPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyCataclismPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyCataclismPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCataclismPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyCataclismPanelPriceLabelText.text!=null){
                // Cataclism is priced from PlayerItemDestroyAllEnemysPrice, while Destructor below
                // uses PlayerItemDestroyAllSceneryPrice.
                _manager.StoreBuyItemPanelBuyCataclismPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyCataclismPanelPriceLabelText") + GameManager.Manager.PlayerItemDestroyAllEnemysPrice;
            }

            if (_manager.StoreBuyItemPanelBuyDestructorPanelBackgroundLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDestructorPanelBackgroundLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDestructorPanelBackgroundLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyDestructorPanelInfoLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDestructorPanelInfoLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDestructorPanelInfoLabelText");
            }

            if (_manager.StoreBuyItemPanelBuyDestructorPanelPriceLabelText.text!=null){
                _manager.StoreBuyItemPanelBuyDestructorPanelPriceLabelText.text= LanguageManager.GetText("StoreBuyItemPanelBuyDestructorPanelPriceLabelText") + GameManager.Manager.PlayerItemDestroyAllSceneryPrice;
            }


            //Bank panel texts
            if (_manager.StoreBuyCoinsButtonText.text!=null){
                // Bank panel captions. The three pack labels below switch text based on
                // GameManager's ad counters.
                _manager.StoreBuyCoinsButtonText.text= LanguageManager.GetText("StoreBuyCoinsButtonText");
            }

			if (_manager.StoreBuyCoinsPanelButtonPack1LabelText.text!=null){

				// Pack one needs 5. With AdsPackOneCounter at 3, the label is the translated text
				// followed by 3; at 5 or more, the RecolectaElPremioText entry replaces it.
				if (GameManager.Manager.AdsPackOneCounter < 5) {
				_manager.StoreBuyCoinsPanelButtonPack1LabelText.text= LanguageManager.GetText("StoreBuyCoinsPanelButtonPack1LabelText")+ GameManager.Manager.AdsPackOneCounter.ToString();
				}

				// The two conditions are complementary, so exactly one of them writes the label on
				// each pass.
				if (GameManager.Manager.AdsPackOneCounter>=5){
				_manager.StoreBuyCoinsPanelButtonPack1LabelText.text= LanguageManager.GetText("RecolectaElPremioText");
				}
			}


			if (_manager.StoreBuyCoinsPanelButtonPack2LabelText.text!=null){

				// Pack two uses a threshold of 10, so a counter of 9 still shows progress and 10
				// switches to RecolectaElPremioText.
				if (GameManager.Manager.AdsPackTwoCounter < 10) {
				_manager.StoreBuyCoinsPanelButtonPack2LabelText.text= LanguageManager.GetText("StoreBuyCoinsPanelButtonPack2LabelText")+ GameManager.Manager.AdsPackTwoCounter.ToString();
				}

				if (GameManager.Manager.AdsPackTwoCounter>=10){
				_manager.StoreBuyCoinsPanelButtonPack2LabelText.text= LanguageManager.GetText("RecolectaElPremioText");
				}

			}


			if (_manager.StoreBuyCoinsPanelButtonPack3LabelText.text!=null){

				// Pack three uses 15. All three packs share the same switch-over text once their
				// target is reached.
				if (GameManager.Manager.AdsPackTreeCounter < 15) {
				_manager.StoreBuyCoinsPanelButtonPack3LabelText.text= LanguageManager.GetText("StoreBuyCoinsPanelButtonPack3LabelText")+ GameManager.Manager.AdsPackTreeCounter.ToString();
				}

				if (GameManager.Manager.AdsPackTreeCounter>=15){
				_manager.StoreBuyCoinsPanelButtonPack3LabelText.text= LanguageManager.GetText("RecolectaElPremioText");
				}

			}


			if (_manager.NoMoreCoinsPanelText1.text!=null){
			// Same key as NomoreCoinsINMAP, written into this panel's own label.
			_manager.NoMoreCoinsPanelText1.text= LanguageManager.GetText("NoMoreCoinsPanelText1");
			}


			if (_manager.NoMoreCoinsPanelTextOffer.text!=null){
			_manager.NoMoreCoinsPanelTextOffer.text= LanguageManager.GetText("NoMoreCoinsPanelTextOffer");
			}

			if (_manager.NoMoreCoinsPanelButtonAdsText.text!=null){
                    // Font size is forced to 50 before the text is set, on every pass, so any size
                    // set in the Inspector for this label is overwritten within six seconds.
                    _manager.NoMoreCoinsPanelButtonAdsText.fontSize=50;
					_manager.NoMoreCoinsPanelButtonAdsText.text= LanguageManager.GetText("NoMoreCoinsPanelButtonAdsText");
			}
			
			//Workshop total Items
			if (_manager.TotalSailorHats.text!=null){
			// Counts are written as plain integers with ToString, so they look the same in every
			// language.
			_manager.TotalSailorHats.text= GameManager.Manager.sailorhats.ToString();
			}
			if (_manager.TotalSailorTreasures.text!=null){
			_manager.TotalSailorTreasures.text= GameManager.Manager.sailortreasures.ToString();
			}


			if (_manager.TotalPirateHats.text!=null){
			// Pirate totals come from piratehats and piratetreasures. Each following pair reads
			// its costume's lowercase fields in the same way.
			_manager.TotalPirateHats.text= GameManager.Manager.piratehats.ToString();
			}
			if (_manager.TotalPirateTreasures.text!=null){
			_manager.TotalPirateTreasures.text= GameManager.Manager.piratetreasures.ToString();
			}

			if (_manager.TotalFlowerPowerHats.text!=null){
			_manager.TotalFlowerPowerHats.text= GameManager.Manager.flowerpowerhats.ToString();
			}
			if (_manager.TotalFlowerPowerTreasures.text!=null){
			_manager.TotalFlowerPowerTreasures.text= GameManager.Manager.flowerpowertreasures.ToString();
			}

			if (_manager.TotalSantaHats.text!=null){
			_manager.TotalSantaHats.text= GameManager.Manager.santahats.ToString();
			}
			if (_manager.TotalSantaTreasures.text!=null){
			_manager.TotalSantaTreasures.text= GameManager.Manager.santatreasures.ToString();
			}

			if (_manager.TotalNinjaHats.text!=null){
			_manager.TotalNinjaHats.text= GameManager.Manager.ninjahats.ToString();
			}
			if (_manager.TotalNinjaTreasures.text!=null){
			_manager.TotalNinjaTreasures.text= GameManager.Manager.ninjatreasures.ToString();
			}

			if (_manager.TotalSuperPixkelHats.text!=null){
			_manager.TotalSuperPixkelHats.text= GameManager.Manager.superpixkelhats.ToString();
			}
			if (_manager.TotalSuperPixkelTreasures.text!=null){
			_manager.TotalSuperPixkelTreasures.text= GameManager.Manager.superpixkeltreasures.ToString();
			}
			if (_manager.TotalIndianHats.text!=null){
			_manager.TotalIndianHats.text= GameManager.Manager.indianhats.ToString();
			}
			if (_manager.TotalIndianTreasures.text!=null){
			_manager.TotalIndianTreasures.text= GameManager.Manager.indiantreasures.ToString();
			}
			if (_manager.TotalChiefHats.text!=null){
			_manager.TotalChiefHats.text= GameManager.Manager.chiefhats.ToString();
			}
			if (_manager.TotalChiefTreasures.text!=null){
			_manager.TotalChiefTreasures.text= GameManager.Manager.chieftreasures.ToString();
			}
			if (_manager.TotalDiverHats.text!=null){
			_manager.TotalDiverHats.text= GameManager.Manager.diverhats.ToString();
			}
			if (_manager.TotalDiverTreasures.text!=null){
			// Last of the eighteen tally labels, nine costumes times hats and treasures.
			_manager.TotalDiverTreasures.text= GameManager.Manager.divertreasures.ToString();
			}
		



			//ADS Gui entras
			if (_manager.NoMoreVideosText.text!=null){
			// Translated message for when no more videos are available. Its panel, NoMorevideos,
			// is a separate GameObject field.
			_manager.NoMoreVideosText.text= LanguageManager.GetText("NoMoreVideosText");
			}


			//TOUCH TO SKIP TUTORIAL TEXT
			if (_manager.Skiptutorial.text!=null){
			// Both skip labels below take this one entry, so both tutorials show the same wording.
			_manager.Skiptutorial.text= LanguageManager.GetText("Skiptutorial");
			}

			if (_manager.Skiptutorial2.text!=null){
			_manager.Skiptutorial2.text= LanguageManager.GetText("Skiptutorial");
			}

			if (_manager.Loading.text!=null){
			// Final write of each pass. The loop then returns to its six-second wait.
			_manager.Loading.text= LanguageManager.GetText("Loading");
			}
			//TOUCH TO SKIP TUTORIAL TEXT

		}//end Forever loop

	}//end Corutine Update Gui





	#endregion



	#region GUi_Buttons_Actions

	/// <summary>
	/// Refills lives with coins. With 120 coins and a refill price of 100, coins drop to 20 and
	/// lives go straight to the maximum; with 80 coins, nothing is spent and NoMoreCoinsPanelMap
	/// opens instead. This method does not call Save itself.
	/// </summary>
	public void NoMoreLivesBuyAction(){
	
	// Having exactly the price counts as enough, so 100 coins buy a 100-coin refill and leave
	// zero.
	if (GameManager.Manager.Totalcoins>=GameManager.Manager.PlayerRefillLives){
	GameManager.Manager.Totalcoins= (GameManager.Manager.Totalcoins - GameManager.Manager.PlayerRefillLives);
    GameManager.Manager.PlayerCurrentLives= GameManager.Manager.PlayerMaxCurrentLives;
	}
	
	else if(GameManager.Manager.Totalcoins<GameManager.Manager.PlayerRefillLives){
	// The else-if condition is the exact opposite of the first, so one of the two branches always
	// runs.
	NoMoreCoinsPanelMap.SetActive(true);	
	}

	}

	/// <summary>
	/// Resumes play. It restores normal time scale, unpauses each entry in SoundManager's level
	/// music list with its clip and level name, then lifts the global audio pause.
	/// </summary>
	public void SetTimetrue(){ 	
		
			Time.timeScale=1;

            // j holds the list count read once before the loop, and each entry passes its own clip
            // and level name to UnPauseMusic.
            for (int i = 0, j = SoundManager.Manager.Levelmusic.Count; i < j; i++) {
			    SoundManager.Manager.UnPauseMusic(SoundManager.Manager.Levelmusic[i].Levelmusicclip, SoundManager.Manager.Levelmusic[i].Levelmusiclevelname);
			}

			// AudioListener.pause is global: while it is true, audio sources stay silent, so this
			// line is what makes sound audible again.
			AudioListener.pause=false;
	}

	/// <summary>
	/// Freezes gameplay by stopping scaled time only. It leaves audio running and also halts
	/// UpdateGui, whose wait uses scaled time. SetTimetrue is its counterpart.
	/// </summary>
	public void SetTimefalse(){ 	
	
	Time.timeScale=0;
	
	}

	public void ExitAppication(){
		// onBackPressed receives this object's name. Only when it returns false does the game save
		// and quit; otherwise the method does nothing more.
		if (!StartAppWrapper.onBackPressed(gameObject.name))
		{
			// Save runs before Quit so that progress is written before the application closes.
			GameManager.Manager.Save();
			Application.Quit();
		}

	}

	public void SetStart(){
	// Only raises the Start flag on GameFlowManager. Nothing in this class lowers it again.
	GameFlowManager.Manager.Start = true;
	}

	/// <summary>
	/// Activates the panel before asking its Animator to play, because an Animator on an inactive
	/// GameObject does not play. The panel needs an Animator component, since GetComponent returns
	/// null without one.
	/// </summary>
	public void ActivateLevelPanel(GameObject levelpanel) {
		levelpanel.SetActive(true);
		levelpanel.GetComponent<Animator>().Play("LevelPanel");
	}

	/// <summary>
	/// Hides the panel after its exit animation. The coroutine runs on this GuiManager rather than
	/// on the panel, so deactivating the panel does not stop the coroutine.
	/// </summary>
	public void DeactivateLevelPanel(GameObject levelpanel){
		StartCoroutine(Deactivatepaneldelay(levelpanel));
	}

	/// <summary>
	/// Plays LevelPanelOut, waits two real seconds, then deactivates the panel. If
	/// ActivateLevelPanel is called again during those two seconds, this coroutine still
	/// deactivates the panel when the wait ends.
	/// </summary>
	public IEnumerator Deactivatepaneldelay (GameObject levelpanel){
		levelpanel.GetComponent<Animator>().Play("LevelPanelOut");
		// A real-time wait, so the panel still closes while Time.timeScale is 0, for example after
		// SetTimefalse.
		yield return StartCoroutine(WaitForRealTime(2));
		levelpanel.SetActive(false);

	}

	/// <summary>
	/// Waits a number of unscaled seconds by yielding once per frame until
	/// Time.realtimeSinceStartup passes the end time. It is static, so any MonoBehaviour can run it
	/// with StartCoroutine; zero or a negative time ends without waiting.
	/// </summary>
	public static IEnumerator WaitForRealTime(float time)
    {
        // The outer loop runs its body only once, because the break after the inner loop leaves
        // it.
        while(true)
        {
            // Example: called at a real time of 10.0 with time 2, the end time is 12.0, and the
            // coroutine resumes on the first frame at or after 12.0.
            float pauseEndTime = Time.realtimeSinceStartup + time;
            while(Time.realtimeSinceStartup < pauseEndTime)
            {
                // Yielding null resumes on the next frame, and frames keep coming while timeScale
                // is 0, unlike a WaitForSeconds wait.
                yield return null;
            }
            break;
        }
    }



	/// <summary>
	/// Button click sound using FriendYes with the arguments 1 and 1.8f. Parameterless public
	/// methods like these can be bound to a UI Button's OnClick list in the editor.
	/// </summary>
	public void PlayClickButton() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.FriendYes, 1, 1.8f);
	}

    /// <summary>
    /// Second click sound, reusing the BallHit clip with the arguments 1 and 1.
    /// </summary>
    public void PlayClickButton2() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.BallHit, 1, 1);
	}

	/// <summary>
	/// Menu-open sound. This method and the next three pass the arguments 2 and 1 with their own
	/// clips.
	/// </summary>
	public void PlayMenuIn() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.MenuIn, 2, 1);
	}

	/// <summary>
	/// Menu-close sound with the MenuOut clip.
	/// </summary>
	public void PlayMenuOut() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.MenuOut, 2, 1);
	}

	/// <summary>
	/// Confirm sound, with the same arguments as the menu sounds.
	/// </summary>
	public void PlayConfirm() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.confirm, 2, 1);
	}

	/// <summary>
	/// Cancel sound, with the same arguments as the menu sounds.
	/// </summary>
	public void PlayCancel() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.cancel, 2, 1);
	}

	/// <summary>
	/// Power-up sound with the arguments 0.4f and 1.2f, the only call here whose first number is
	/// below 1.
	/// </summary>
	public void PlayPowerUp() {
		SoundManager.Manager.PlayFxOneShot (SoundManager.Manager.powerup, 0.4f, 1.2f);
	}


	public void showads(){
        // Forwards to UnityAdsHelper.ShowAd. This class keeps no state about the ad.
        UnityAdsHelper.ShowAd ();
	}

	public void showadsNoMoreLives(){
        // Separate entry point for the no-lives offer, forwarding to ShowAdNoMoreLives.
        UnityAdsHelper.ShowAdNoMoreLives ();
	}

	public void showRateus(){
		// Mirrors GameManager.rateus onto rateuspanel. Since rateus is tested for true and then
		// for false, the panel is set on every call.
		if (GameManager.Manager.rateus == true) {
			rateuspanel.SetActive (true);
		} else if (GameManager.Manager.rateus == false) {
			rateuspanel.SetActive (false);
		}
		}


	public void OpenRatePage(){
		// Opens the store listing given by the fixed URI, then clears rateus and calls Save right
		// away, so later showRateus calls hide the panel.
		Application.OpenURL ("market://details?id=com.FendaVia.PixkelsAdventures");
		GameManager.Manager.rateus = false;
		GameManager.Manager.Save ();
	}

	public void TwitterShare() {
		// The message is a fixed string, not built from the player's actual score or stars.
		string tweet = "Complete Level 1 with 3 stars and 5500 Points!Can you do better?"; 
		string url = "https://play.google.com/store/apps/details?id=com.FendaVia.PixkelsAdventures"; 
		string related = "FendaVia";
		string lang = "en";
		string hashtags = "freegame";
		// Parameters are joined in the order text, url, related, lang, hashtags, with a question
		// mark before the first and an ampersand before each of the rest.
		Application.OpenURL (Address + 
			"?text=" + WWW.EscapeURL(tweet) + 
			"&url=" + WWW.EscapeURL(url) + 
			"&related=" + WWW.EscapeURL(related) +
			"&lang=" + WWW.EscapeURL(lang) +
			"&hashtags=" + WWW.EscapeURL(hashtags)); 
	}

	#endregion


}
