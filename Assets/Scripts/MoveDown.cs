/*
 * Moves the object along its local up axis at speed until its y lies between -6.5 and -5.9, then
 * holds it there and shows the miss effect.
 */
using UnityEngine;
public class MoveDown : MonoBehaviour {
	public GameObject catchMissEffect;
	public float speed;
	public float angularSpeed;
	public static int count;
	// Use this for initialization
	void Start () {
		catchMissEffect.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		// Count is static, so every MoveDown instance adds to it; when the shared count hits 30,
		// it resets to 0 and clears Mover.collected.
		if (Mover.collected == 1 || Mover.collected == 2 || Mover.collected == 3) {
			count++;
			if(count==30)
			{
				count=0;
				Mover.collected=0;
			}
		}
		if (transform.position.y < -5.9f && transform.position.y > -6.5f) {
			Debug.Log("Bottom Line "+transform.position);
			catchMissEffect.SetActive(true);
		} else {
			transform.Translate (Vector2.up * speed *Time.deltaTime);
		}
	}
}
