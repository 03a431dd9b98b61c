/*
 * When a 2D trigger overlaps an object tagged coin, it hides that coin and adds 10 to the static
 * Destry.score.
 */
using UnityEngine;

public class CoinTtrigger : MonoBehaviour {



	void OnTriggerEnter2D (Collider2D other)
	
	{

		Debug.Log ("Enter ");
		
		
		if (other.tag == "coin") 
		
		{
			// Turning the coin object off means it can fire no more triggers.
			other.gameObject.SetActive(false);

			Debug.Log ("Getting Tag");
			
			
			Destry.score +=10;
			
		}

	}

}
