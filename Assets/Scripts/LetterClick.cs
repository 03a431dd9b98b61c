/*
 * Pressing the mouse on this object sets the animator's tap flag and plays the letter clip at the
 * camera; releasing clears the flag.
 */
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class LetterClick : MonoBehaviour {

	public AudioClip letterSound;
	public GameObject camera;
	Animator anim;
	// Use this for initialization
	void Awake () {
		anim = GetComponent<Animator> ();
	}

	void OnMouseDown()
	{
		Debug.Log ("Down");
		anim.SetBool ("tap", true);
		AudioSource.PlayClipAtPoint (letterSound,camera.transform.position);
	}
	void OnMouseUp()
	{
		Debug.Log ("Up");
		anim.SetBool ("tap", false);
	}
	
}
