/*
 * Escape loads the Exit scene; ExitYes quits the application, and ExitNo loads the Home scene.
 */
using UnityEngine;

public class Exit : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.LoadLevel("Exit");		
		}
	}
	public void ExitYes()
	{
		Debug.Log ("EXIT");
		Application.Quit();
	}
	public void ExitNo()
	{
		Application.LoadLevel ("Home");
	}
}
