/*
 * Keeps one scene-wide ItemSelectIngame instance that holds Inspector references to the UI objects
 * of three item slots, and decides which items each slot offers and which one it shows. Awake
 * registers the first instance in the static _manager and destroys the GameObject of any later
 * one. The Manager property falls back to FindObjectOfType when nothing is registered. Start
 * copies the player's item flags from GameManager.Manager onto each item's choice button in all
 * three slots. OpenSlot1Panel to OpenSlot3Panel open a slot's chooser, and the ActivateSlot pick
 * methods record a choice by switching Ingame buttons and select images and closing that chooser.
 */
using UnityEngine;

public partial class ItemSelectIngame : MonoBehaviour {

	/// <summary>
	/// Static, so every instance and every pick method share one reference. Awake fills it, Manager
	/// fills it lazily, and the Slowball, Smallball and Holdball picks and the OpenSlot methods
	/// read it directly.
	/// </summary>
	static ItemSelectIngame _manager;
	/// <summary>
	/// Lazy accessor. It returns the registered instance, or searches for one when _manager is
	/// null, which Unity's overloaded == also reports for a destroyed object.
	/// </summary>
	public static ItemSelectIngame Manager
	{
		get
		{
			if(_manager == null)
			{
				// FindObjectOfType returns the first active loaded ItemSelectIngame, or null when
				// there is none. The result is cached, so later reads skip the search.
				_manager = FindObjectOfType<ItemSelectIngame>();
			}
			return _manager;
		}
	}

	// Paneles seleccion 
	public GameObject ItemSelectPanel;

	// Imagenes de seleccion actual 
	// Slot1
	public GameObject Slot1ParacaidasButtonSelectImage;
	/// <summary>
	/// Slot 1 select images, one per item, 22 in all and in the same item order used by every pick
	/// method. They are assigned in the Inspector, and Unity matches serialized fields by name, so
	/// renaming one drops its scene reference.
	/// </summary>
	public GameObject Slot1SalvavidasButtonSelectImage;
	public GameObject Slot1SuperPixkelButtonSelectImage;
	/// <summary>
	/// The image fields spell DolphiNet and SuperPixkel, while the button fields use DolphinNet and
	/// SUperPixkel or SuperPixkel. Each pick method must use the spelling its set declares.
	/// </summary>
	public GameObject Slot1DolphiNetButtonSelectImage;
	public GameObject Slot1FireballButtonSelectImage;
	public GameObject Slot1MultiballButtonSelectImage;
	public GameObject Slot1BigballButtonSelectImage;
	public GameObject Slot1FastballButtonSelectImage;
	public GameObject Slot1SlowballButtonSelectImage;
	public GameObject Slot1SmallballButtonSelectImage;
	public GameObject Slot1HoldballButtonSelectImage;
	public GameObject Slot1ShootingballButtonSelectImage;
	public GameObject Slot1LargeShipButtonSelectImage;
	public GameObject Slot1SmallShipButtonSelectImage;
	public GameObject Slot1FastShipButtonSelectImage;
	public GameObject Slot1SlowShipButtonSelectImage;
	public GameObject Slot1ShieldShipButtonSelectImage;
	public GameObject Slot1MoreEnergyShipButtonSelectImage;
	public GameObject Slot1MoreTimeGameButtonSelectImage;
	public GameObject Slot1TimeStopGameButtonSelectImage;
	public GameObject Slot1DestroyAllSceneryGameButtonSelectImage;
	public GameObject Slot1DestroyAllEnemysGameButtonSelectImage;

	// Slot2
	public GameObject Slot2ParacaidasButtonSelectImage;
	/// <summary>
	/// Slot 2 select images, laid out exactly like slot 1's so that the pick methods for each slot
	/// differ only in the prefix.
	/// </summary>
	public GameObject Slot2SalvavidasButtonSelectImage;
	public GameObject Slot2SuperPixkelButtonSelectImage;
	public GameObject Slot2DolphiNetButtonSelectImage;
	public GameObject Slot2FireballButtonSelectImage;
	public GameObject Slot2MultiballButtonSelectImage;
	public GameObject Slot2BigballButtonSelectImage;
	public GameObject Slot2FastballButtonSelectImage;
	public GameObject Slot2SlowballButtonSelectImage;
	public GameObject Slot2SmallballButtonSelectImage;
	public GameObject Slot2HoldballButtonSelectImage;
	public GameObject Slot2ShootingballButtonSelectImage;
	public GameObject Slot2LargeShipButtonSelectImage;
	public GameObject Slot2SmallShipButtonSelectImage;
	public GameObject Slot2FastShipButtonSelectImage;
	public GameObject Slot2SlowShipButtonSelectImage;
	public GameObject Slot2ShieldShipButtonSelectImage;
	public GameObject Slot2MoreEnergyShipButtonSelectImage;
	public GameObject Slot2MoreTimeGameButtonSelectImage;
	public GameObject Slot2TimeStopGameButtonSelectImage;
	public GameObject Slot2DestroyAllSceneryGameButtonSelectImage;
	public GameObject Slot2DestroyAllEnemysGameButtonSelectImage;

	// Slot3
	public GameObject Slot3ParacaidasButtonSelectImage;
	/// <summary>
	/// Slot 3 select images, again 22 in the shared item order.
	/// </summary>
	public GameObject Slot3SalvavidasButtonSelectImage;
	public GameObject Slot3SuperPixkelButtonSelectImage;
	public GameObject Slot3DolphiNetButtonSelectImage;
	public GameObject Slot3FireballButtonSelectImage;
	public GameObject Slot3MultiballButtonSelectImage;
	public GameObject Slot3BigballButtonSelectImage;
	public GameObject Slot3FastballButtonSelectImage;
	public GameObject Slot3SlowballButtonSelectImage;
	public GameObject Slot3SmallballButtonSelectImage;
	public GameObject Slot3HoldballButtonSelectImage;
	public GameObject Slot3ShootingballButtonSelectImage;
	public GameObject Slot3LargeShipButtonSelectImage;
	public GameObject Slot3SmallShipButtonSelectImage;
	public GameObject Slot3FastShipButtonSelectImage;
	public GameObject Slot3SlowShipButtonSelectImage;
	public GameObject Slot3ShieldShipButtonSelectImage;
	public GameObject Slot3MoreEnergyShipButtonSelectImage;
	public GameObject Slot3MoreTimeGameButtonSelectImage;
	public GameObject Slot3TimeStopGameButtonSelectImage;
	public GameObject Slot3DestroyAllSceneryGameButtonSelectImage;
	public GameObject Slot3DestroyAllEnemysGameButtonSelectImage;


	// Botones ranuras
	public GameObject Slot1SelectButton;
	/// <summary>
	/// Chooser panel for slot 1: OpenSlot1Panel shows it, and a pick of an owned item hides it
	/// again.
	/// </summary>
	public GameObject Slot1SelectPanel;
	
	// Botones e imagenes in Game
	public GameObject Slot1ParacaidasButton;
	/// <summary>
	/// Each item has two objects per slot. Start sets the plain Button's visibility from the
	/// ownership flag; the pick methods turn the ButtonIngame on for the chosen item and off for
	/// the others.
	/// </summary>
	public GameObject Slot1ParacaidasButtonIngame;
	
	public GameObject Slot1SalvavidasButton;
	public GameObject Slot1SalvavidasButtonIngame;
	
	public GameObject Slot1SuperPixkelButton;
	/// <summary>
	/// The Ingame field is spelled SUperPixkel, while its plain button sibling above is
	/// SuperPixkel; the same split holds in slots 2 and 3.
	/// </summary>
	public GameObject Slot1SUperPixkelButtonIngame;
	
	public GameObject Slot1DolphinNetButton;
	public GameObject Slot1DolphinNetButtonIngame;
	
	public GameObject Slot1FireballButton;
	public GameObject Slot1FireballButtonIngame;
	
	public GameObject Slot1MultiballButton;
	public GameObject Slot1MultiballButtonIngame;
	
	public GameObject Slot1BigballButton;
	public GameObject Slot1BigballButtonIngame;

	public GameObject Slot1FastballButton;
	public GameObject Slot1FastballButtonIngame;

	public GameObject Slot1SlowballButton;
	public GameObject Slot1SlowballButtonIngame;

	public GameObject Slot1SmallballButton;
	public GameObject Slot1SmallballButtonIngame;

	public GameObject Slot1HoldballButton;
	public GameObject Slot1HoldballButtonIngame;

	public GameObject Slot1ShootingballButton;
	public GameObject Slot1ShootingballButtonIngame;

	public GameObject Slot1LargeShipButton;
	public GameObject Slot1LargeShipButtonIngame;

	public GameObject Slot1SmallShipButton;
	public GameObject Slot1SmallShipButtonIngame;

	public GameObject Slot1FastShipButton;
	public GameObject Slot1FastShipButtonIngame;

	public GameObject Slot1SlowShipButton;
	public GameObject Slot1SlowShipButtonIngame;

	public GameObject Slot1ShieldShipButton;
	public GameObject Slot1ShieldShipButtonIngame;

	public GameObject Slot1MoreEnergyShipButton;
	public GameObject Slot1MoreEnergyShipButtonIngame;

	public GameObject Slot1MoreTimeGameButton;
	public GameObject Slot1MoreTimeGameButtonIngame;

	public GameObject Slot1TimeStopGameButton;
	public GameObject Slot1TimeStopGameButtonIngame;

	public GameObject Slot1DestroyAllSceneryGameButton;
	public GameObject Slot1DestroyAllSceneryGameButtonIngame;

	public GameObject Slot1DestroyAllEnemysGameButton;
	public GameObject Slot1DestroyAllEnemysGameButtonIngame;

	//Botones ranura 2 item 
	public GameObject Slot2SelectButton;
	/// <summary>
	/// Chooser panel for slot 2, opened by OpenSlot2Panel and closed by any owned slot 2 pick.
	/// </summary>
	public GameObject Slot2SelectPanel;
	
	public GameObject Slot2ParacaidasButton;
	/// <summary>
	/// Slot 2 button pairs repeat slot 1's item list and order, so the pick methods can be written
	/// per slot by swapping the prefix.
	/// </summary>
	public GameObject Slot2ParacaidasButtonIngame;

	public GameObject Slot2SalvavidasButton;
	public GameObject Slot2SalvavidasButtonIngame;

	public GameObject Slot2SuperPixkelButton;
	public GameObject Slot2SUperPixkelButtonIngame;

	public GameObject Slot2DolphinNetButton;
	public GameObject Slot2DolphinNetButtonIngame;

	public GameObject Slot2FireballButton;
	public GameObject Slot2FireballButtonIngame;

	public GameObject Slot2MultiballButton;
	public GameObject Slot2MultiballButtonIngame;

	public GameObject Slot2BigballButton;
	public GameObject Slot2BigballButtonIngame;

	public GameObject Slot2FastballButton;
	public GameObject Slot2FastballButtonIngame;

	public GameObject Slot2SlowballButton;
	public GameObject Slot2SlowballButtonIngame;

	public GameObject Slot2SmallballButton;
	public GameObject Slot2SmallballButtonIngame;

	public GameObject Slot2HoldballButton;
	public GameObject Slot2HoldballButtonIngame;

	public GameObject Slot2ShootingballButton;
	public GameObject Slot2ShootingballButtonIngame;

	public GameObject Slot2LargeShipButton;
	public GameObject Slot2LargeShipButtonIngame;
	
	public GameObject Slot2SmallShipButton;
	public GameObject Slot2SmallShipButtonIngame;
	
	public GameObject Slot2FastShipButton;
	public GameObject Slot2FastShipButtonIngame;
	
	public GameObject Slot2SlowShipButton;
	public GameObject Slot2SlowShipButtonIngame;
	
	public GameObject Slot2ShieldShipButton;
	public GameObject Slot2ShieldShipButtonIngame;
	
	public GameObject Slot2MoreEnergyShipButton;
	public GameObject Slot2MoreEnergyShipButtonIngame;
	
	public GameObject Slot2MoreTimeGameButton;
	public GameObject Slot2MoreTimeGameButtonIngame;
	
	public GameObject Slot2TimeStopGameButton;
	public GameObject Slot2TimeStopGameButtonIngame;
	
	public GameObject Slot2DestroyAllSceneryGameButton;
	public GameObject Slot2DestroyAllSceneryGameButtonIngame;
	
	public GameObject Slot2DestroyAllEnemysGameButton;
	public GameObject Slot2DestroyAllEnemysGameButtonIngame;

	// Botones slot 3 item 
	public GameObject Slot3SelectButton;
	/// <summary>
	/// Chooser panel for slot 3, opened by OpenSlot3Panel and closed by any owned slot 3 pick.
	/// </summary>
	public GameObject Slot3SelectPanel;
	
	public GameObject Slot3ParacaidasButton;
	/// <summary>
	/// Slot 3 button pairs, in the same item order as slots 1 and 2.
	/// </summary>
	public GameObject Slot3ParacaidasButtonIngame;

	public GameObject Slot3SalvavidasButton;
	public GameObject Slot3SalvavidasButtonIngame;

	public GameObject Slot3SuperPixkelButton;
	public GameObject Slot3SUperPixkelButtonIngame;

	public GameObject Slot3DolphinNetButton;
	public GameObject Slot3DolphinNetButtonIngame;

	public GameObject Slot3FireballButton;
	public GameObject Slot3FireballButtonIngame;

	public GameObject Slot3MultiballButton;
	public GameObject Slot3MultiballButtonIngame;

	public GameObject Slot3BigballButton;
	public GameObject Slot3BigballButtonIngame;
	
	public GameObject Slot3FastballButton;
	public GameObject Slot3FastballButtonIngame;
	
	public GameObject Slot3SlowballButton;
	public GameObject Slot3SlowballButtonIngame;
	
	public GameObject Slot3SmallballButton;
	public GameObject Slot3SmallballButtonIngame;
	
	public GameObject Slot3HoldballButton;
	public GameObject Slot3HoldballButtonIngame;
	
	public GameObject Slot3ShootingballButton;
	public GameObject Slot3ShootingballButtonIngame;
	
	public GameObject Slot3LargeShipButton;
	public GameObject Slot3LargeShipButtonIngame;
	
	public GameObject Slot3SmallShipButton;
	public GameObject Slot3SmallShipButtonIngame;
	
	public GameObject Slot3FastShipButton;
	public GameObject Slot3FastShipButtonIngame;
	
	public GameObject Slot3SlowShipButton;
	public GameObject Slot3SlowShipButtonIngame;
	
	public GameObject Slot3ShieldShipButton;
	public GameObject Slot3ShieldShipButtonIngame;
	
	public GameObject Slot3MoreEnergyShipButton;
	public GameObject Slot3MoreEnergyShipButtonIngame;
	
	public GameObject Slot3MoreTimeGameButton;
	public GameObject Slot3MoreTimeGameButtonIngame;
	
	public GameObject Slot3TimeStopGameButton;
	public GameObject Slot3TimeStopGameButtonIngame;
	
	public GameObject Slot3DestroyAllSceneryGameButton;
	public GameObject Slot3DestroyAllSceneryGameButtonIngame;
	
	public GameObject Slot3DestroyAllEnemysGameButton;
	public GameObject Slot3DestroyAllEnemysGameButtonIngame;

	
	/// <summary>
	/// Keeps a single instance. Example: two ItemSelectIngame objects load. The first to wake sets
	/// _manager; the second finds _manager set to another object and destroys its whole GameObject,
	/// not just this component, so anything else on that object goes too.
	/// </summary>
	void Awake()
	{
		// Also true when the earlier instance was destroyed, since Unity reports destroyed objects
		// as null; the new instance then takes over.
		if(_manager == null)
		{
			_manager = this;
		}
		else if(this != _manager)
		{
			// Destroy takes effect at the end of the current frame, not immediately.
			Destroy(this.gameObject);
		}
	}

	/// <summary>
	/// Runs once, after Awake, before this component's first Update. For each of the 22 items it
	/// copies one GameManager.Manager flag onto that item's plain button in all three slots: a set
	/// flag shows all three, a clear flag hides all three. Example: PlayerItemFireball true and
	/// PlayerItemBigBall false leave Fireball offered in every slot and Bigball in none.
	/// </summary>
	void Start(){
		
		// Slot 1 item 
		// Paracaidas de rescate
		if (GameManager.Manager.PlayerItemParacaidas){

			// Writes through Manager rather than this, so the registered instance's fields are the
			// ones changed.
			ItemSelectIngame.Manager.Slot1ParacaidasButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2ParacaidasButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3ParacaidasButton.SetActive(true);

		} else if (!GameManager.Manager.PlayerItemParacaidas){
			
			// Hiding on a clear flag matters as much as showing on a set one: a button left active
			// in the scene would otherwise stay offered.
			ItemSelectIngame.Manager.Slot1ParacaidasButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2ParacaidasButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3ParacaidasButton.SetActive(false);
		}

		// Salvavidas
		if (GameManager.Manager.PlayerItemSalvavidas){
			
			// Salvavidas follows the same three-slot pattern: one flag, three buttons, both states
			// written.
			ItemSelectIngame.Manager.Slot1SalvavidasButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SalvavidasButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SalvavidasButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSalvavidas){
			
			ItemSelectIngame.Manager.Slot1SalvavidasButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SalvavidasButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SalvavidasButton.SetActive(false);
		}

		// SuperPixkel
		if (GameManager.Manager.PlayerItemSuperPiskel){
			
			// The flag is spelled PlayerItemSuperPiskel while the button fields use SuperPixkel.
			// Flag and buttons are paired by these lines, not by matching names.
			ItemSelectIngame.Manager.Slot1SuperPixkelButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SuperPixkelButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SuperPixkelButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSuperPiskel){
			
			ItemSelectIngame.Manager.Slot1SuperPixkelButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SuperPixkelButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SuperPixkelButton.SetActive(false);
		}

		// Dolphinet
		if (GameManager.Manager.PlayerItemDolphinNet){
			
			// DolphinNet flag, applied to the three DolphinNet buttons.
			ItemSelectIngame.Manager.Slot1DolphinNetButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2DolphinNetButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3DolphinNetButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemDolphinNet){
			
			ItemSelectIngame.Manager.Slot1DolphinNetButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2DolphinNetButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3DolphinNetButton.SetActive(false);
		}

		//fireball
		if(GameManager.Manager.PlayerItemFireball){
			
			// The ball items from Fireball through Shootingball each use their own PlayerItem
			// flag, in the same order as the field declarations.
			ItemSelectIngame.Manager.Slot1FireballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2FireballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3FireballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemFireball){
			
			ItemSelectIngame.Manager.Slot1FireballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2FireballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3FireballButton.SetActive(false);
		}

		// multiball
		if (GameManager.Manager.PlayerItemMultiball){
			
			ItemSelectIngame.Manager.Slot1MultiballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2MultiballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3MultiballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemMultiball){
			
			ItemSelectIngame.Manager.Slot1MultiballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2MultiballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3MultiballButton.SetActive(false);
		}

		// bigball
		if (GameManager.Manager.PlayerItemBigBall){
			
			ItemSelectIngame.Manager.Slot1BigballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2BigballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3BigballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemBigBall){
			
			ItemSelectIngame.Manager.Slot1BigballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2BigballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3BigballButton.SetActive(false);
		}

		// fastball
		if (GameManager.Manager.PlayerItemFastBall){
			
			ItemSelectIngame.Manager.Slot1FastballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2FastballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3FastballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemFastBall){
			
			ItemSelectIngame.Manager.Slot1FastballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2FastballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3FastballButton.SetActive(false);
		}

		// slowball
		if (GameManager.Manager.PlayerItemSlowBall){
			
			ItemSelectIngame.Manager.Slot1SlowballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SlowballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SlowballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSlowBall){
			
			ItemSelectIngame.Manager.Slot1SlowballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SlowballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SlowballButton.SetActive(false);
		}

		//smallball
		if (GameManager.Manager.PlayerItemSmallBall){
			
			ItemSelectIngame.Manager.Slot1SmallballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SmallballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SmallballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSmallBall){
			
			ItemSelectIngame.Manager.Slot1SmallballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SmallballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SmallballButton.SetActive(false);
		}

		//holdball
		if (GameManager.Manager.PlayerItemHoldBall){
			
			ItemSelectIngame.Manager.Slot1HoldballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2HoldballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3HoldballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemHoldBall){
			
			ItemSelectIngame.Manager.Slot1HoldballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2HoldballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3HoldballButton.SetActive(false);
		}

		//shootingball
		if (GameManager.Manager.PlayerItemShootingdBall){
			
			// The flag is PlayerItemShootingdBall; it drives the three Shootingball buttons.
			ItemSelectIngame.Manager.Slot1ShootingballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2ShootingballButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3ShootingballButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemShootingdBall){
			
			ItemSelectIngame.Manager.Slot1ShootingballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2ShootingballButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3ShootingballButton.SetActive(false);
		}

		//largeboat
		if (GameManager.Manager.PlayerItemLargeBoat){
			
			// Ship buttons are driven by Boat flags: PlayerItemLargeBoat here, and SmallBoat,
			// FastBoat, SlowBoat and ShieldBoat below for the matching Ship buttons.
			ItemSelectIngame.Manager.Slot1LargeShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2LargeShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3LargeShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemLargeBoat){
			
			ItemSelectIngame.Manager.Slot1LargeShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2LargeShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3LargeShipButton.SetActive(false);
		}

		//smallboat
		if (GameManager.Manager.PlayerItemSmallBoat){
			
			ItemSelectIngame.Manager.Slot1SmallShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SmallShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SmallShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSmallBoat){
			
			ItemSelectIngame.Manager.Slot1SmallShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SmallShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SmallShipButton.SetActive(false);
		}

		//fastboat
		if (GameManager.Manager.PlayerItemFastBoat){
			
			ItemSelectIngame.Manager.Slot1FastShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2FastShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3FastShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemFastBoat){
			
			ItemSelectIngame.Manager.Slot1FastShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2FastShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3FastShipButton.SetActive(false);
		}

		//slowboat
		if (GameManager.Manager.PlayerItemSlowBoat){
			
			ItemSelectIngame.Manager.Slot1SlowShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2SlowShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3SlowShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemSlowBoat){
			
			ItemSelectIngame.Manager.Slot1SlowShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2SlowShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3SlowShipButton.SetActive(false);
		}

		//shieldboat
		if (GameManager.Manager.PlayerItemShieldBoat){
			
			ItemSelectIngame.Manager.Slot1ShieldShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2ShieldShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3ShieldShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemShieldBoat){
			
			ItemSelectIngame.Manager.Slot1ShieldShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2ShieldShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3ShieldShipButton.SetActive(false);
		}

		//moreenergy
		if (GameManager.Manager.PlayerItemMoreEnergy){
			
			// PlayerItemMoreEnergy drives the MoreEnergyShip buttons.
			ItemSelectIngame.Manager.Slot1MoreEnergyShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2MoreEnergyShipButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3MoreEnergyShipButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemMoreEnergy){
			
			ItemSelectIngame.Manager.Slot1MoreEnergyShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2MoreEnergyShipButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3MoreEnergyShipButton.SetActive(false);
		}

		//moretime
		if (GameManager.Manager.PlayerItemMoreTime){
			
			// The last four items use Game buttons driven by the MoreTime, TimeStop,
			// DestroyAllScenery and DestroyAllEnemys flags.
			ItemSelectIngame.Manager.Slot1MoreTimeGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2MoreTimeGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3MoreTimeGameButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemMoreTime){
			
			ItemSelectIngame.Manager.Slot1MoreTimeGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2MoreTimeGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3MoreTimeGameButton.SetActive(false);
		}

		//timestop
		if (GameManager.Manager.PlayerItemTimeStop){
			
			ItemSelectIngame.Manager.Slot1TimeStopGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2TimeStopGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3TimeStopGameButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemTimeStop){
			
			ItemSelectIngame.Manager.Slot1TimeStopGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2TimeStopGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3TimeStopGameButton.SetActive(false);
		}

		//destroyallscenary
		if (GameManager.Manager.PlayerItemDestroyAllScenery){
			
			ItemSelectIngame.Manager.Slot1DestroyAllSceneryGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2DestroyAllSceneryGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3DestroyAllSceneryGameButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemDestroyAllScenery){
			
			ItemSelectIngame.Manager.Slot1DestroyAllSceneryGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2DestroyAllSceneryGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3DestroyAllSceneryGameButton.SetActive(false);
		}

		//destroyallenemys
		if (GameManager.Manager.PlayerItemDestroyAllEnemys){
			
			// Last item in the pass. Once Start returns, which items can be picked changes only
			// through the ownership flags being read again by the pick methods, not here.
			ItemSelectIngame.Manager.Slot1DestroyAllEnemysGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot2DestroyAllEnemysGameButton.SetActive(true);
			ItemSelectIngame.Manager.Slot3DestroyAllEnemysGameButton.SetActive(true);
			
		} else if (!GameManager.Manager.PlayerItemDestroyAllEnemys){
			
			ItemSelectIngame.Manager.Slot1DestroyAllEnemysGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot2DestroyAllEnemysGameButton.SetActive(false);
			ItemSelectIngame.Manager.Slot3DestroyAllEnemysGameButton.SetActive(false);
		}
	}

	// Abrir paneles de seleccion
	public void OpenSlot1Panel(){
		
		// Only shows the chooser; a slot 1 pick of an owned item hides it. It reads _manager
		// directly, so an instance must already be registered.
		_manager.Slot1SelectPanel.SetActive(true);
		
	}

	/// <summary>
	/// Slot 2 chooser opener; opening it leaves the other slots' choosers as they are.
	/// </summary>
	public void OpenSlot2Panel(){
		
		_manager.Slot2SelectPanel.SetActive(true);
		
	}

	/// <summary>
	/// Slot 3 chooser opener; a slot 3 pick of an owned item closes it.
	/// </summary>
	public void OpenSlot3Panel(){
		
		_manager.Slot3SelectPanel.SetActive(true);
		
	}


	// Activar y inhabilitar botones de slot1
	public void ActivateSlot1ParacaidasButton(){
		
		// Slot 1 Paracaidas pick, written through Manager, which can look the instance up if
		// _manager is still null. With the flag set it makes 48 item toggles plus two panel calls:
		// 22 Ingame buttons and 22 select images in slot 1, and Paracaidas's pair in slots 2 and
		// 3.
		if (GameManager.Manager.PlayerItemParacaidas){

			//Inhabilitar panel de seleccion
			ItemSelectIngame.Manager.ItemSelectPanel.SetActive(true);
			// Closes the slot 1 chooser opened by OpenSlot1Panel, after the line above has shown
			// ItemSelectPanel.
			ItemSelectIngame.Manager.Slot1SelectPanel.SetActive(false);

			// Seleccion del item ingame
			ItemSelectIngame.Manager.Slot1ParacaidasButtonIngame.SetActive(true);

			//Reiniciar seleccion 
			ItemSelectIngame.Manager.Slot2ParacaidasButtonIngame.SetActive(false);
			// Clearing Paracaidas from slots 2 and 3 means a pick through these methods never
			// leaves it in two slots at once.
			ItemSelectIngame.Manager.Slot3ParacaidasButtonIngame.SetActive(false);
			
			// Every other item's slot 1 Ingame button is switched off from here on. A new item
			// needs a line here and in each sibling pick method, or slot 1 could show it beside
			// Paracaidas.
			ItemSelectIngame.Manager.Slot1SalvavidasButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SUperPixkelButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1DolphinNetButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FireballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MultiballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1BigballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FastballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SlowballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SmallballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1HoldballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1ShootingballButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1LargeShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SmallShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FastShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SlowShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1ShieldShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MoreEnergyShipButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MoreTimeGameButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1TimeStopGameButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1DestroyAllSceneryGameButtonIngame.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1DestroyAllEnemysGameButtonIngame.SetActive(false);
			
			// Seleccion imagen 
			ItemSelectIngame.Manager.Slot1ParacaidasButtonSelectImage.SetActive(true);
			
			//Reiniciar seleccion 
			ItemSelectIngame.Manager.Slot2ParacaidasButtonSelectImage.SetActive(false);
			// Same clearing for the images: Paracaidas's image leaves slots 2 and 3, and every
			// other slot 1 image is turned off below.
			ItemSelectIngame.Manager.Slot3ParacaidasButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SalvavidasButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SuperPixkelButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1DolphiNetButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FireballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MultiballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1BigballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FastballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SlowballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SmallballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1HoldballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1ShootingballButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1LargeShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SmallShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1FastShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1SlowShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1ShieldShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MoreEnergyShipButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1MoreTimeGameButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1TimeStopGameButtonSelectImage.SetActive(false);
			
			ItemSelectIngame.Manager.Slot1DestroyAllSceneryGameButtonSelectImage.SetActive(false);

			ItemSelectIngame.Manager.Slot1DestroyAllEnemysGameButtonSelectImage.SetActive(false);
			
		} else if (!GameManager.Manager.PlayerItemParacaidas){
			
			// Not owned: only this button is hidden. The slot 1 chooser stays open and
			// ItemSelectPanel is not shown.
			ItemSelectIngame.Manager.Slot1ParacaidasButtonIngame.SetActive(false);
		}
	}
}
