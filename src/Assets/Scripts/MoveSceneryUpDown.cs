/*
 * Each frame, shifts every target along each enabled direction at 0.2 times speed units per
 * second, while the first target has not yet crossed the shared stop coordinate.
 */
using UnityEngine;

public class MoveSceneryUpDown : MonoBehaviour {

	public GameObject[] target;

	public bool moveup,movedown,moveleft,moverigth;

	public float speed,stop;

	void Update () {

		if (moveup) {
						// Only target[0] is tested, so the others move in step with it, and the
						// array must hold at least one element.
						if (target [0].transform.localPosition.y < stop) {
			
								for (int i=0; i<target.Length; i++) {
										// With speed 5 at 60 fps, each step is 0.2 × 5 / 60 ≈
										// 0.0167, which is 1 unit per second.
										target [i].transform.localPosition += new Vector3 (0, 0.2f, 0) * Time.deltaTime * speed;
								}
						}
				}
		if (movedown) {
						if (target [0].transform.localPosition.y > stop) {
			
								for (int i=0; i<target.Length; i++) {
										target [i].transform.localPosition -= new Vector3 (0, 0.2f, 0) * Time.deltaTime * speed;
								}
						}
				}
		if (moveleft) {
						// The same stop value serves as the y limit and the x limit.
						if (target [0].transform.localPosition.x > stop) {
			
								for (int i=0; i<target.Length; i++) {
										target [i].transform.localPosition -= new Vector3 (0.2f, 0, 0) * Time.deltaTime * speed;
								}
						}
				}
		if (moverigth) {
						if (target [0].transform.localPosition.x < stop) {
			
								for (int i=0; i<target.Length; i++) {
										target [i].transform.localPosition += new Vector3 (0.2f, 0, 0) * Time.deltaTime * speed;
								}
						}
				}
		}
}
