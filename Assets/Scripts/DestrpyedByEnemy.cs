/*
 * Logs a message when a Player-tagged collider enters this 3D trigger.
 */
using UnityEngine;

public class DestrpyedByEnemy : MonoBehaviour {

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			Debug.Log("Position ");
		}
	}
}
