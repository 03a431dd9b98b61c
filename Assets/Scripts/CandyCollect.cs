/*
 * Fetches this object's Animator once in Awake and keeps it in anim.
 */
using UnityEngine;

public class CandyCollect : MonoBehaviour {


	private Animator anim;
	void Awake ()
	{
		anim=GetComponent<Animator>();
	}

	void Update ()
	{

	}

	
}
