/*
 * Hides each egg-tagged trigger it enters and shows the indicator object that matches the running
 * egg count, from one to five.
 */
using UnityEngine;

public class EggCollection : MonoBehaviour {
	
	public GameObject eggNumber1;
	public GameObject eggNumber2;
	public GameObject eggNumber3;
	public GameObject eggNumber4;
	public GameObject eggNumber5;
	int eggNumber=0;
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "egg") {
			other.gameObject.SetActive(false);
			eggNumber++;
			Debug.Log("Egg");
		}
		// These checks run on every trigger entry, egg or not; counts above five activate nothing
		// new.
		if (eggNumber == 1) {
			eggNumber1.SetActive(true);
		}
		if (eggNumber == 2) {
			eggNumber2.SetActive(true);
		}
		if (eggNumber == 3) {
			eggNumber3.SetActive(true);
		}
		if (eggNumber == 4) {
			eggNumber4.SetActive(true);
		}
		if (eggNumber == 5) {
			eggNumber5.SetActive(true);
		}

	}
}
