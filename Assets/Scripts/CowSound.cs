/*
 * On mouse release, plays the throw clip once and sets the animator's tap flag; Update counts
 * frames from that moment and clears the flag after 30.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class CowSound : MonoBehaviour {

	public AudioClip throwSound;
	bool mouseUp;
	int i;
	Animator anim;
	// Use this for initialization
	void Awake () {
		anim = GetComponent<Animator> ();
	}

	void OnMouseUp()
	{
		Debug.Log("Cow Sound");
		audio.PlayOneShot (throwSound);
		anim.SetBool("tap",true);
		mouseUp = true;
		i = 0;
		Debug.Log("i = "+i);
	}
	// Update is called once per frame
	void Update () {
		if (mouseUp) {
			i++;
			if(i>30)
			{
				anim.SetBool("tap",false);
			}
		}
	}
}
