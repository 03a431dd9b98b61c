/*
 * Handles a player object's pickups, obstacle hits and two goals, sharing score, life and the
 * letter count through static fields. A front-letter contact starts a frame-counted sequence in
 * Update that raises letter1 and reveals obstacle1. ObstObject hits drain life, and reaching Home
 * or Home2 with life left loads the completion scene and saves the level number.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class Destry : MonoBehaviour {
	
	
	public AudioClip letterSound;
	public AudioClip coinSound;
	public AudioClip obstacleVanishSound;
	public AudioClip obstacleFallingSound;
	public AudioClip letterRelatedSound;
	public AudioClip chondoSound;
	public GameObject camera;
	public GameObject frontLetter;
	public GameObject letter1;
	public GameObject obstacle1;
	public GameObject deadObstacle;
	public GameObject brick;
	public GameObject blink;

	Vector3 letterTarget;
	Vector3 brickPosition;
	
	public static int score;
	public static int life=4;
	public static int letterTouchCountOne;
	
	static int home;
	static int time;
	static int i;

	bool letter;
	bool blinking;
	// Use this for initialization
	void Start () {
		// Start resets life and the letter count but not score, so score carries over between
		// scenes.
		i = 0;
		letterTouchCountOne = 0;
		letter = false;
		blinking = false;
		life = 4;
		// The dead obstacle stays hidden until an obstacle vanishes.
		deadObstacle.SetActive (false);

	}

	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "coin") {
			AudioSource.PlayClipAtPoint (coinSound,camera.transform.position);
			other.gameObject.SetActive(false);
			score += 10;
		}
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		// No flag guards this pickup: each contact adds 50 and increments the count, and Update
		// runs only while the count is exactly 1, so a second contact before the reset leaves it
		// at 2.
		if (other.gameObject.tag == "FrontLetter") {
			AudioSource.PlayClipAtPoint (letterSound,camera.transform.position);
			letter = true;
			letterTouchCountOne++;
			letterTarget = letter1.transform.position;
			letterTarget.y = letterTarget.y + 2.0f;
			score += 50;
		}
		if (other.gameObject.tag == "Brick") {
			other.gameObject.SetActive(false);
			Debug.Log("Position : "+other.gameObject.transform.position);
			brickPosition=other.gameObject.transform.position;
			brickPosition.z=brickPosition.z-0.5f;
			Instantiate(brick,brickPosition, other.gameObject.transform.rotation);
		}
		// The vanish adds 10 to score, and deadObstacle takes obstacle1's exact position.
		if (other.gameObject.tag == "vanish") {
			Debug.Log("Vanish");
			score += 10;
			AudioSource.PlayClipAtPoint (obstacleVanishSound,camera.transform.position);
			obstacle1.SetActive(false);
			deadObstacle.transform.position=obstacle1.transform.position;
			deadObstacle.SetActive (true);

		}
		if (other.gameObject.tag == "ObstObject") {
			life-=1;
		}
		// Only Home and Home2 are handled here, and each needs just life above zero.
		if (other.gameObject.tag == "Home" && life > 0) {
			Application.LoadLevel ("Level Completion Message");
			PlayerPrefs.SetInt("SavedLevel1", 1);
		}
		if (other.gameObject.tag == "Home2" && life > 0) {
			Application.LoadLevel ("Level Completion Message");
			PlayerPrefs.SetInt("SavedLevel2", 2);
		}
	}

	// Update is called once per frame
	void Update () {
		if (letterTouchCountOne == 1) {
			i++;
			// The letter rises at 3.5 units per second toward a target 2 units up; crossing it
			// shows obstacle1 and plays the falling clip once, since the outer check then fails.
			if (letter1.transform.position.y <= letterTarget.y) {
				letter1.transform.Translate(Vector3.up*Time.deltaTime*3.5f);
				Debug.Log("Position :"+letterTarget.y);
				if(letter1.transform.position.y>=letterTarget.y)
				{
					obstacle1.SetActive(true);
					AudioSource.PlayClipAtPoint (obstacleFallingSound,camera.transform.position);
					letter=false;
				}
			}	
			// After 60 frames the count and the frame counter reset, which halts the rise even if
			// the letter is short of its target.
			if(i==60)
			{
				AudioSource.PlayClipAtPoint (letterRelatedSound,camera.transform.position);
				letterTouchCountOne=0;
				i=0;
			}
		}
		if (life <= 0) {
			Debug.Log ("Life  Finish:" + life);
			Application.LoadLevel("Level Completion Message");
		}
	}
	
}
