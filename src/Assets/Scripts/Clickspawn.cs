/*
 * Each left click spawns a brick clone at the cursor with a random width and an area-based mass,
 * then destroys it after 1.4 seconds.
 */
using UnityEngine;

public class Clickspawn : MonoBehaviour 
{
	public GameObject Brick;

	void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			GameObject Clone = Instantiate(Brick, Camera.main.ScreenToWorldPoint(Input.mousePosition + new Vector3(0,0,10)), Brick.transform.rotation) as GameObject;
			Clone.transform.Rotate(0, 0, Random.Range(0, 0));
			Clone.transform.localScale = new Vector3(Random.Range(1.0f, 2.0f), 0.6f, 1) * 0.4f;
			// For example, a width factor of 1.5 gives 0.6 × 0.24 × 5 = 0.72 mass.
			Clone.GetComponent<Rigidbody2D>().mass = Clone.transform.localScale.x * Clone.transform.localScale.y * 5; 
			Destroy (Clone, 1.4f);

		}
	}
}
