/*
 * Glides this object to a target in a coroutine, stepping at most moveSpeed times the frame time
 * each frame.
 */
using UnityEngine;
using System.Collections;

public class MoveInMapToNextLevel : MonoBehaviour {

	public GameObject[] next;

	public float moveSpeed;

	public bool loopt,movenext;

	public void MoveOnNextLevel (GameObject next)
	{
		StartCoroutine (MoveToPosition (next));
	}
	
	private IEnumerator MoveToPosition (GameObject target)
	{
		// MoveTowards never overshoots, so the loop ends once the positions are exactly equal.
		while (transform.position != target.transform.position)
		{
			transform.position = Vector3.MoveTowards(transform.position,
			                                         target.transform.position,
			                                         moveSpeed * Time.deltaTime);
			yield return 0;
		}
	}
}
