using UnityEngine;
public class DestroyByTime : MonoBehaviour {
	public float lifeTime;
	// Use this for initialization
	void Start () {
		// lifeTime is in seconds. A value of 0 destroys the object at the end of the first frame.
		Destroy (gameObject, lifeTime);
	}
}
