using UnityEngine;
public class Ball : MonoBehaviour
{
	/// <summary>
	/// Cached instance for Manager; with several balls in play it stays the first one registered.
	/// </summary>
	private static Ball _Manager;

	[System.NonSerialized]
	public Transform transform;
	[System.NonSerialized]
	public Rigidbody rigidbody;
	[System.NonSerialized]
	public AudioSource audio;
	[System.NonSerialized]
	public Rigidbody2D rigidbody2D;
	[System.NonSerialized]
	public Collider collider;
	[System.NonSerialized]
	public Collider2D collider2D;
	[System.NonSerialized]
	public GUIText guiText;
	[System.NonSerialized]
	public Renderer renderer;

	public bool ballIsActive;
	public bool superpixkelball;
	private Vector3 ballPosition;
	public float ballInitialForce;
	public Vector2 ballsize;
	public float ballspeed;
	public GameObject[] ballsnumber;


	public GameObject playerObject;
	public GameObject balltween;
	public Light pointspawn;

	public GameObject spark;
	public bool shoot;



	private Vector2 up;

	public GameObject SuperPiskelDress;
	public GameObject MultiballDress;
	public GameObject FireballDress;
	public GameObject SlowBallDress;
	public GameObject FastBallDress;
	public GameObject BigBallDress;
	public GameObject SmallBallDress;
	public GameObject HoldBallDress;

	public static Ball Manager
	{
		get
		{
			// Unity reports a destroyed Ball as null, so after the cached ball is destroyed the
			// next access searches the scene again.
			if ( _Manager == null )
			{
				_Manager = FindObjectOfType<Ball>();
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

		// Components are looked up once here so that per-frame code does not call GetComponent.
		this.transform = this.GetComponent<Transform>();
		this.rigidbody = this.GetComponent<Rigidbody>();
		this.audio = this.GetComponent<AudioSource>();
		this.rigidbody2D = this.GetComponent<Rigidbody2D>();
		this.collider = this.GetComponent<Collider>();
		this.collider2D = this.GetComponent<Collider2D>();
		this.guiText = this.GetComponent<GUIText>();
		this.renderer = this.GetComponent<Renderer>();


		up = Vector2.up;
	}

	//event Start function
	private void Start()
	{
		ballIsActive = false;
		rigidbody2D.isKinematic = false;
	}

	void Update()
	{
		// Touch input is read in Update, and the flag waits for FixedUpdate, which may skip or
		// repeat frames.
		if (TouchRelease()) {
			shoot = true;
		}
	}
	//FixedUpdate, de ball style
	void FixedUpdate()
	{
		//if Superpixkelpower, de bal gaat naar de paal van de de desbetreffende speler
		if (GamePlayStatus.Manager.superpixkelpower) {
			// In FixedUpdate deltaTime is the fixed step; at 0.02 each step covers 4% of the
			// remaining distance to the goal. Vector2.Lerp drops z, so z becomes 0.
			GamePlayStatus.Manager.Balltemp.transform.localPosition = (Vector2.Lerp (GamePlayStatus.Manager.Balltemp.transform.localPosition, new Vector3 (GamePlayStatus.Manager.goal.transform.localPosition.x, GamePlayStatus.Manager.goal.transform.localPosition.y, GamePlayStatus.Manager.goal.transform.localPosition.z), 2.0f * Time.deltaTime));	
		} 
		//als de superpowerer niet is geactiveerd en het spel is gestart, dan wordt de de beweging van de bal geinitialiseerd
		else if (!GamePlayStatus.Manager.superpixkelpower && shoot) {
			shoot = false;
			if (!_Manager.ballIsActive && GamePlayStatus.Manager.Isplaying)
			{	
				rigidbody2D.isKinematic = false;
				rigidbody2D.isKinematic = false;
				rigidbody2D.velocity = up * _Manager.ballInitialForce;
				rigidbody2D.AddForce(new Vector2(1, 0) * ballInitialForce);
				ballIsActive = !_Manager.ballIsActive;
				// Clearing Isplaying allows only one launch until a wall or off-screen trigger
				// sets it back.
				GamePlayStatus.Manager.Isplaying = false;
			}
		}

		if (shoot)
		{
			shoot = false;
			if (!_Manager.ballIsActive && GamePlayStatus.Manager.Isplaying && !GamePlayStatus.Manager.superpixkelpower) {	
				rigidbody2D.isKinematic = false;

				rigidbody2D.velocity = up * _Manager.ballInitialForce;
				ballIsActive = !_Manager.ballIsActive;
				GamePlayStatus.Manager.Isplaying = false;
			}
		}
	}
	//Ball aanpassingen mbv. hitfactor, ball naar de bal gaat terug naar de speler
	private float hitFactor(Vector2 ballPos, Vector2 racketPos, float racketWidth) {
		// Offset from the racket centre as a fraction of its width: 0.5 right of centre on width 2
		// gives 0.25, and the edges give ±0.5.
		return (ballPos.x - racketPos.x)/racketWidth;
	}
	private float hitFactorb(Vector2 ballPos, Vector2 racketPos, float racketWidth) {
		return (ballPos.y - racketPos.y)/racketWidth;
	}

	//verschillende dingen te doen wanneer de bal iets raakt
	void OnCollisionEnter2D(Collision2D collision)
	{
		//Bal raakt het doel
		if (collision.gameObject.CompareTag ("Exit")) {
			GamePlayStatus.Manager.ExitFinded = true;
		}
		//De bal raakt de dolphin net
		if (collision.gameObject.CompareTag ("DolphinNet")) {
			// Throws if the net's collider is not a BoxCollider2D.
			float factor = hitFactor(transform.position, collision.transform.position, ((BoxCollider2D)collision.collider).size.x);
			// x falls between factor and six times factor, and y stays 1, so the ball always
			// leaves upward.
			Vector2 direction = new Vector2 (Random.Range (factor * 6.0f, factor * 1.0f), 1).normalized;
			rigidbody2D.velocity = direction * ballInitialForce;
			GameObject Spark = Instantiate (spark, collision.transform.localPosition, Quaternion.identity) as GameObject;
			Spark.GetComponent<ParticleSystem> ().Play ();
			Destroy (Spark, 0.3f);

		}

		//De bal raakt de speler
		if (collision.gameObject.CompareTag ("Player")) {
			if (PowerUpManager.Manager.HoldBall) {
				// A held ball stops and is marked inactive, so the next tap relaunches it.
				ballIsActive = false;
				rigidbody2D.velocity = new Vector2 (0f, 0f);
			}
			float factor = hitFactor(transform.position, collision.transform.position, ((BoxCollider2D)collision.collider).size.x);
			// At factor 0.5 the direction (1.5, 1) normalises to about (0.83, 0.55).
			Vector2 direction = new Vector2(factor * 3f, 1f).normalized;
			if (!PowerUpManager.Manager.HoldBall)
				rigidbody2D.velocity = direction * ballInitialForce;
			GameObject Spark = Instantiate(spark, collision.transform.localPosition, Quaternion.identity) as GameObject;
			Spark.GetComponent<ParticleSystem>().Play();
			Destroy(Spark, 0.3f);
		}

		//De bal raakt de block, hierdoor kan de speler de bal terug schieten naar de tegenstander
		if (collision.gameObject.CompareTag ("Block") && !_Manager.ballIsActive && GamePlayStatus.Manager.Isplaying) {	
			rigidbody2D.isKinematic = false;
			ballIsActive = !_Manager.ballIsActive;
			GamePlayStatus.Manager.Isplaying = false;
		}

		//De bal raakt een vriend
		if (collision.gameObject.CompareTag ("Friend")) {
			Vector2 direction = new Vector2(Random.Range(-1f,1f), 1f).normalized;
			rigidbody2D.velocity = direction * ballInitialForce;
		}
		//sound voor de collision
		if (ballIsActive) {
			SoundManager.Manager.PlayFx (SoundManager.Manager.BallHit, 1, Random.Range (0.7f, 1.2f), false);
		}
	}

	//wanneer de bal de zijkant van het scherm raakt, dan wordt er een leven afgenomen en de bal verwijderd
	void OnTriggerEnter2D(Collider2D colli)
	{
		if (colli.gameObject.CompareTag("Wall")) {
			GamePlayStatus.Manager.Isplaying = true;
			_Manager.ballIsActive = false;
			player.Manager.TakeLife ();
			// The delay lets the ball linger for 0.3 seconds before removal.
			Destroy (gameObject, 0.3f);
		}

		if (colli.gameObject.CompareTag("DeadOutsideScreen")) {
			GamePlayStatus.Manager.Isplaying = true;
			_Manager.ballIsActive = false;
			player.Manager.TakeLife ();
			Destroy (gameObject, 0.3f);
		}


	}

	//De movement voor de bal is in gang gezet.
	public static bool TouchRelease()
	{
		bool touchEnded = false;
		for (int i = 0; i < Input.touches.Length; i++) {
			// The first ended touch stops the loop, and with no touches the result is false.
			touchEnded = Input.touches [i].phase == TouchPhase.Ended;
			if (touchEnded) {
				break;
			}
		}
		return (touchEnded);
	}


}
