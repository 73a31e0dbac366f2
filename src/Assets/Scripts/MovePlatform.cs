using UnityEngine;

public class MovePlatform : MonoBehaviour {

	public GameObject rotateplatform;

	/// <summary>
	/// rotationspeed is in degrees per second about the negative Z axis.
	/// </summary>
	public float rotationspeed,movespeed;

	public bool rotate,move;

	// Use this for initialization
	void Awake () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// rotate the platform
		rotateplatform.transform.Rotate (Vector3.back, Time.deltaTime * rotationspeed);
	}
}
