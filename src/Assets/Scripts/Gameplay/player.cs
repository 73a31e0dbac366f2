using UnityEngine;

// The ship the player steers sideways: with the arrow keys at playerVelocityX, with the tilt of the phone at
// playerVelocitymobileX. It carries the equipped Pixkel skin and the parts of its speed upgrades.
public class player : MonoBehaviour
{
	private static player _Manager;

	public GameObject SailorPixkelActive;
	public GameObject PiratePixkelActive;
	public GameObject FlowerPowerPixkelActive;
	public GameObject NinjaPixkelActive;
	public GameObject SantaPixkelActive;
	public GameObject SuperPixkelActive;
	public GameObject IndianPixkelActive;
	public GameObject ChiefPixkelActive;
	public GameObject DiverPixkelActive;

	public GameObject PlayerInstanceBalsaSpeedUpgradeOne;
	public GameObject PlayerInstanceBalsaSpeedUpgradeTwo;
	public GameObject PlayerInstanceBalsaSpeedUpgradeTree;
	public GameObject PlayerInstanceBarcaSpeedUpgradeOne;
	public GameObject PlayerInstanceBarcaSpeedUpgradeTwo;
	public GameObject PlayerInstanceBarcaSpeedUpgradeTree;
	public GameObject PlayerInstanceGaleonPirataSpeedUpgradeOne;
	public GameObject PlayerInstanceGaleonPirataSpeedUpgradeTwo;
	public GameObject PlayerInstanceGaleonPirataSpeedUpgradeTree;
	public GameObject PlayerInstanceBallenaSpeedUpgradeOne;
	public GameObject PlayerInstanceBallenaSpeedUpgradeTwo;
	public GameObject PlayerInstanceBallenaSpeedUpgradeTree;

	public float playerVelocityX;
	public float playerVelocitymobileX;

	public static player Manager
	{
		get
		{
			if ( _Manager == null )
			{
				_Manager = FindObjectOfType<player>();
			}
			return _Manager;
		}
	}

	private void Awake()
	{
		if ( _Manager == null )
		{
			_Manager = this;
		}
	}

	void Update()
	{
		float move = Input.acceleration.x * playerVelocitymobileX;
		if (Input.GetKey(KeyCode.LeftArrow)) {
			move -= playerVelocityX;
		}
		if (Input.GetKey(KeyCode.RightArrow)) {
			move += playerVelocityX;
		}
		transform.position += new Vector3(move * Time.deltaTime, 0f, 0f);
	}

	//the ball left the screen: one ball fewer
	public void TakeLife()
	{
		GamePlayStatus.Manager.PlayerInitBalls -= 1;
		SoundManager.Manager.PlayFx(SoundManager.Manager.PlayerLostLife, 1, 1, false);
	}
}
