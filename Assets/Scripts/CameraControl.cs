/*
 * Makes the camera follow target in FixedUpdate. On each axis it eases toward the target only when
 * the gap is more than the 1-unit margin, then clamps the result to set bounds.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {

	private float xMargin=1f;
	private float yMargin=1f;
	private float xSmooth=2f;
	private float ySmooth =2f;
	private Vector2 maxXAndY;
	private Vector2 minXAndY=new Vector2(-27f,-3f);
	private bool isGameOver;

	public Transform target;


	void Awake()
	{
		maxXAndY=new Vector2(20f, 10f);
	}


	bool CheckXMargin()
	{
		return Mathf.Abs (transform.position.x - target.position.x) > xMargin;

	}

	bool CheckYMargin()
	{
		return Mathf.Abs (transform.position.y - target.position.y) > yMargin;

	}

	void FixedUpdate()
	{
		if (!isGameOver) {
			TrackPlayer ();
		}

	}

	void TrackPlayer()
	{
		float targetX= transform.position.x;
		float targetY=transform.position.y;

		if(CheckXMargin ())
			targetX=Mathf.Lerp(transform.position.x,target.position.x,xSmooth*Time.deltaTime);

		if(CheckYMargin())
			targetY=Mathf.Lerp(transform.position.y,target.position.y,ySmooth*Time.deltaTime);

		// The upper x bound adds the camera's own x. For example, with the camera at x 5 the cap
		// is 25, well ahead of where it is.
		targetX = Mathf.Clamp (targetX, minXAndY.x, maxXAndY.x+transform.position.x);
		targetY= Mathf.Clamp(targetY, minXAndY.y, maxXAndY.y);
		transform.position = new Vector3 (targetX, targetY, transform.position.z);

	}
	
}
