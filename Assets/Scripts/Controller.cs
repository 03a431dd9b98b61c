/*
 * Runs one player object's level logic from physics contacts, with score, life and progress kept
 * in static fields shared by every instance. Start resets most of those counters, hides the back
 * button and the obstacles, and arms the one-time letter pickup. Touching the front letter starts
 * a frame-counted sequence in Update that raises letter1 two units, reveals the obstacles and
 * plays two timed clips. Obstacle hits drain life. Reaching a Home-tagged goal with life left, and
 * for most goals the letter too, loads a result scene and saves that goal's number in PlayerPrefs.
 * Life reaching zero in Update also loads the completion scene.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
[RequireComponent(typeof(AudioSource))]
public class Controller : MonoBehaviour {

	/// <summary>
	/// Every clip here is played with PlayClipAtPoint at the camera object's position, not through
	/// the required AudioSource.
	/// </summary>
	public AudioClip letterSound;
	public AudioClip coinSound;
	public AudioClip obstacleVanishSound;
	public AudioClip obstacleFallingSound;
	public AudioClip letterRelatedSound;
	public AudioClip successSound;

	public GameObject camera;
	public GameObject frontLetter;
	public GameObject letter1;
	public GameObject parentObstacle;
	public GameObject obstacle1;
	public GameObject deadObstacle;
	public GameObject backBtn;

	public GameObject brick;
	public GameObject blink;

	Vector3 letterTarget;
	Vector3 brickPosition;
	Vector3 deadObstaclePosition;

	/// <summary>
	/// These statics outlive scene loads and are shared by every Controller; Start resets score,
	/// life, letterTouchCountOne and i but leaves spawnTime and home as they were.
	/// </summary>
	public static int score;
	/// <summary>
	/// Life starts at 4, so four ObstObject contacts bring it to 0, and Update then loads the
	/// completion scene.
	/// </summary>
	public static int life = 4;
	public static int letterTouchCountOne;
	public static int spawnTime;
	public static int home;

	static int time;
	static int i;

	/// <summary>
	/// The letter flag guards the front-letter pickup: Start sets it true and the first pickup
	/// clears it, so letterTouchCountOne reaches 1 only once per Start.
	/// </summary>
	bool letter;
	bool blinking;

	/// <summary>
	/// The letter pickup sets colectLetter, and it gates the Endpos success clip and the goals Home
	/// through Home27; Start does not reset it, so its starting value comes from the inspector.
	/// </summary>
	public bool colectLetter;
	// Use this for initialization
	void Start () {
		backBtn.SetActive (false);
		score = 0;
		i = 0;
		letterTouchCountOne = 0;
		letter = true;
		blinking = false;
		life = 4;
		// The obstacles stay hidden until the raised letter reaches its target in Update.
		parentObstacle.SetActive (false);
		obstacle1.SetActive (false);
		deadObstacle.SetActive (false);
	}

	/// <summary>
	/// A coin adds 50 and is hidden so it cannot trigger again; Endpos either plays the success
	/// clip when the letter is held or shows the back button for ten seconds.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "coin") {
			AudioSource.PlayClipAtPoint (coinSound,camera.transform.position);
			other.gameObject.SetActive(false);
			score += 50;
		}
		if (other.tag == "Endpos") {
			if(colectLetter)
			{
				AudioSource.PlayClipAtPoint(successSound,camera.transform.position);
			}
			else{
				backBtn.SetActive(true);
				// Each Endpos entry without the letter starts another of these
				// hide-after-ten-seconds coroutines.
				StartCoroutine(setActiveBtn());//Active Backg btn
			}
		}
	}


	void OnCollisionEnter2D(Collision2D other)
	{
		// The letter flag makes this fire once; the target is 2 units above letter1's current
		// height, e.g. y 1.5 gives a target of 3.5.
		if (other.gameObject.tag == "FrontLetter" && letter) {
			AudioSource.PlayClipAtPoint (letterSound,camera.transform.position);
			letter = false;
			colectLetter = true;
			letterTouchCountOne++;
			letterTarget = letter1.transform.position;
			letterTarget.y = letterTarget.y + 2.0f;
			score += 50;
		}
		// The brick that was hit is hidden, and a copy of the brick prefab is placed at its
		// position with z reduced by 0.5, keeping its rotation.
		if (other.gameObject.tag == "Brick") {
			other.gameObject.SetActive(false);
			brickPosition=other.gameObject.transform.position;
			brickPosition.z=brickPosition.z-0.5f;
			Instantiate(brick,brickPosition, other.gameObject.transform.rotation);
		}
		// The vanished obstacle is swapped for deadObstacle, placed 0.8 lower and 0.5 further
		// along z, e.g. (2, 1, 0) becomes (2, 0.2, 0.5).
		if (other.gameObject.tag == "vanish") {
			AudioSource.PlayClipAtPoint (obstacleVanishSound,camera.transform.position);
			obstacle1.SetActive(false);
			deadObstaclePosition=obstacle1.transform.position;
			deadObstaclePosition.y=deadObstaclePosition.y - 0.8f;
			deadObstaclePosition.z=deadObstaclePosition.z + 0.5f;
			deadObstacle.transform.position= deadObstaclePosition;
			deadObstacle.SetActive (true);

		}
		// Each contact costs one life; nothing here stops life from going below zero.
		if (other.gameObject.tag == "ObstObject") {
			life-=1;
		}
		// Home sets home to 0 first and to 1 only when completion is allowed, unlike the later
		// goals, which set home to their number before the check.
		if (other.gameObject.tag == "Home") {
			home=0;
			if(life>0 && colectLetter)
			{
				home=1;
			// Goals Home through Home25 need both life above zero and the collected letter; each
			// loads the completion scene and stores its number under SavedLevel plus that number.
			Application.LoadLevel ("Level Completion Message");
			PlayerPrefs.SetInt("SavedLevel1", 1);
				Debug.Log("Home.. 1");
			}
		}
		if (other.gameObject.tag == "Home2") {
			home=2;
			if(life>0 && colectLetter)
			{
			Application.LoadLevel ("Level Completion Message");
			PlayerPrefs.SetInt("SavedLevel2", 2);
				Debug.Log("Home 2.. ");
			}
		}
		if (other.gameObject.tag == "Home3") {
			home=3;
			if(life>0 && colectLetter)
			{
			Application.LoadLevel ("Level Completion Message");
			PlayerPrefs.SetInt("SavedLevel3", 3);
				Debug.Log("Home 3.. ");
			}
		}
		if (other.gameObject.tag == "Home4") {
			home=4;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel4", 4);
				Debug.Log("Home 4.. ");
			}
		}
		if (other.gameObject.tag == "Home5") {
			home=5;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel5", 5);
				Debug.Log("Home 5.. ");
			}
		}
		if (other.gameObject.tag == "Home6") {
			home=6;
			Debug.Log("Home "+home);
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel6", 6);
				Debug.Log("Home 6.. ");
			}
		}
		if (other.gameObject.tag == "Home7") {
			home=7;
			Debug.Log("Home "+home);
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel7", 7);
				Debug.Log("Home 7.. ");
			}
		}
		if (other.gameObject.tag == "Home8") {
			home=8;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel8", 8);
				Debug.Log("Home 8.. ");
			}
		}
		if (other.gameObject.tag == "Home9") {
			home=9;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel9", 9);
				Debug.Log("Home 9.. ");
			}
		}
		if (other.gameObject.tag == "Home10") {
			home=10;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel10", 10);
				Debug.Log("Home 10.. ");
			}
		}
		if (other.gameObject.tag == "Home11") {
			home=11;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel11", 11);
				Debug.Log("Home 11.. ");
			}
		}
		if (other.gameObject.tag == "Home12") {
			home=12;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel12", 12);
				Debug.Log("Home 12.. ");
			}
		}
		if (other.gameObject.tag == "Home13") {
			home=13;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel13", 13);
				Debug.Log("Home 13.. ");
			}
		}
		if (other.gameObject.tag == "Home14") {
			home=14;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel14", 14);
				Debug.Log("Home 14.. ");
			}
		}
		if (other.gameObject.tag == "Home15") {
			home=15;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel15", 15);
				Debug.Log("Home 15.. ");
			}
		}
		if (other.gameObject.tag == "Home16") {
			home=16;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel16", 16);
				Debug.Log("Home 16.. ");
			}
		}
		if (other.gameObject.tag == "Home17") {
			home=17;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel17", 17);
				Debug.Log("Home 17.. ");
			}
		}
		if (other.gameObject.tag == "Home18") {
			home=18;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel18", 18);
				Debug.Log("Home 18.. ");
			}
		}
		if (other.gameObject.tag == "Home19") {
			home=19;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel19", 19);
				Debug.Log("Home 19.. ");
			}
		}
		if (other.gameObject.tag == "Home20") {
			home=20;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel20", 20);
				Debug.Log("Home 20.. ");
			}
		}
		if (other.gameObject.tag == "Home21") {
			home=21;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel21", 21);
				Debug.Log("Home.. 21");
			}
		}
		if (other.gameObject.tag == "Home22") {
			home=22;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel22", 22);
				Debug.Log("Home 22.. ");
			}
		}
		if (other.gameObject.tag == "Home23") {
			home=23;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel23", 23);
				Debug.Log("Home 23.. ");
			}
		}
		if (other.gameObject.tag == "Home24") {
			home=24;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel24", 24);
				Debug.Log("Home 24.. ");
			}
		}
		if (other.gameObject.tag == "Home25") {
			home=25;
			if(life>0 && colectLetter)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel25", 25);
				Debug.Log("Home 25.. ");
			}
		}
		// Home26 and Home27 use the same conditions but load their own scenes, Level Win and Win
		// Scene.
		if (other.gameObject.tag == "Home26") {
			home = 26;
						if(life>0 && colectLetter)
						{
							Application.LoadLevel ("Level Win");
							PlayerPrefs.SetInt("SavedLevel26", 26);
				Debug.Log("Home 26.. ");
				Debug.Log("Congraculation you can finis it!!!");
						}
		}
		if (other.gameObject.tag == "Home27") {
			home = 27;
						if(life>0 && colectLetter)
						{
							Application.LoadLevel ("Win Scene");
							PlayerPrefs.SetInt("SavedLevel27", 27);
				Debug.Log("Home 27.. ");
						}
		}
		//They are wthout obstacles
		if (other.gameObject.tag == "Home28") {
			// Goals Home28 through Home40 need only life above zero, not the letter.
			home = 28;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel28", 28);
				Debug.Log("Home 28.. ");
			}
		}
		if (other.gameObject.tag == "Home29") {
			home = 29;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel29", 29);
				Debug.Log("Home 29.. ");
			}
		}
		if (other.gameObject.tag == "Home30") {
			home = 30;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel30", 30);
				Debug.Log("Home 30.. ");
			}
		}
		if (other.gameObject.tag == "Home31") {
			home = 31;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel31", 31);
				Debug.Log("Home.. 31");
			}
		}
		if (other.gameObject.tag == "Home32") {
			home = 32;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel32", 32);
				Debug.Log("Home 32.. ");
			}
		}
		if (other.gameObject.tag == "Home33") {
			home = 33;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel33", 33);
				Debug.Log("Home 33.. ");
			}
		}
		if (other.gameObject.tag == "Home34") {
			home = 34;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel34", 34);
				Debug.Log("Home 34.. ");
			}
		}
		if (other.gameObject.tag == "Home35") {
			home = 35;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel35", 35);
				Debug.Log("Home 35.. ");
			}
		}
		if (other.gameObject.tag == "Home36") {
			home = 36;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel36", 36);
				Debug.Log("Home 36.. ");
			}
		}
		if (other.gameObject.tag == "Home37") {
			home = 37;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel37", 37);
				Debug.Log("Home 37.. ");
			}
		}
		if (other.gameObject.tag == "Home38") {
			home = 38;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel38", 38);
				Debug.Log("Home 38.. ");
			}
		}
		if (other.gameObject.tag == "Home39") {
			home = 39;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel39", 39);
				Debug.Log("Home 39.. ");
			}
		}
		if (other.gameObject.tag == "Home40") {
			home = 40;
			if(life>0)
			{
				Application.LoadLevel ("Level Completion Message");
				PlayerPrefs.SetInt("SavedLevel40", 40);
				Debug.Log("Home 40.. ");
			}
		}
	}

	/// <summary>
	/// Waits ten seconds of scaled game time, then hides the back button.
	/// </summary>
	IEnumerator setActiveBtn()
	{
		yield return new WaitForSeconds(10.00f);
		backBtn.SetActive (false);
	}
	// Update is called once per frame
	void Update () {
		// The sequence runs while letterTouchCountOne is exactly 1 and counts frames in i; the
		// letter rises at 3.5 units per second, so a 2-unit rise takes about 0.57 seconds.
		if (letterTouchCountOne == 1) {
			i++;
			if (letter1.transform.position.y <= letterTarget.y) {
				letter1.transform.Translate(Vector3.up*Time.deltaTime*3.5f);
				// Once letter1 crosses its target, the obstacles appear and spawnTime becomes 1;
				// the outer check then fails, so this block runs once.
				if(letter1.transform.position.y>=letterTarget.y)
				{
					parentObstacle.SetActive(true);
					obstacle1.SetActive(true);
					spawnTime=1;
					letter=false;
				}
			}	
			// These are frame counts, not seconds: at 60 frames per second, frame 100 comes after
			// about 1.7 seconds and frame 300 after 5.
			if(i==100)
			{
				AudioSource.PlayClipAtPoint (letterRelatedSound,camera.transform.position);
			}
			if(i==300)
			{
				AudioSource.PlayClipAtPoint (obstacleFallingSound,camera.transform.position);
				// Clearing the count ends the sequence; i stays at 300, and because the letter
				// flag is false no later pickup can restart it.
				letterTouchCountOne=0;
			}
		}
		// This is checked every frame, so anything that drops life to zero or below sends the
		// player to the completion scene, whether or not a goal was reached.
		if (life <= 0) {
			Debug.Log ("Life  Finish:" + life);
			Application.LoadLevel("Level Completion Message");
		}
	}
}
