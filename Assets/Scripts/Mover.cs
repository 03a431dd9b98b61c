/*
 * Drives a 2D rigidbody sideways from the Horizontal input axis and scores caught objects by tag:
 * target adds 10, pastedanger takes 3 and reddanger takes 5. Each catch hides the object, shows
 * the matching basket object and sets collected to 1, 2 or 3. MoveDown advances a shared frame
 * count and clears collected, and Update hides every basket object once that count reaches 20
 * while collected is nonzero.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class Mover : MonoBehaviour {

	public GameObject camera;
	public float moveSpeed;
	public GameObject busketWithTarget;
	public GameObject busketWithRedDanger;
	public GameObject busketWithPasteDanger;
	public static int collected;
	public static int score;
	Vector3 position;
	// Use this for initialization
	void Start () {
		score = 0;
		position = camera.transform.position;
	}
	void FixedUpdate ()
	{
		float moveHorizontal = Input.GetAxis ("Horizontal");
		Vector2  movement = new Vector2(moveHorizontal,0.0f);
		// Velocity is replaced, not added, so releasing input stops sideways motion, and vertical
		// velocity is set to zero every physics step.
		rigidbody2D.velocity = movement * moveSpeed;
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.tag == "target") {
			collected=1;
			score=score+10;
			busketWithTarget.SetActive(true);
			other.gameObject.SetActive(false);
		}
		if (other.tag == "pastedanger") {
			score=score-3;
			collected=2;
			busketWithPasteDanger.SetActive(true);
			other.gameObject.SetActive(false);
		}
		if (other.tag == "reddanger") {
			score=score-5;
			collected=3;
			busketWithRedDanger.SetActive(true);
			other.gameObject.SetActive(false);
		}
	}
	// Update is called once per frame
	void Update () {
		if (MoveDown.count >=20 && collected != 0) {
			busketWithTarget.SetActive(false);
		}
		if (MoveDown.count >= 20 && collected != 0) {
			busketWithPasteDanger.SetActive(false);
		}
		if (MoveDown.count >= 20 && collected !=0) {
			busketWithRedDanger.SetActive(false);
		}
	}
}
