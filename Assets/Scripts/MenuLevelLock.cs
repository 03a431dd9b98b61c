/*
 * Shows or hides the clickable level markers of a menu according to saved progress, and loads a
 * scene when one of the first four markers is clicked. Main copies the SavedLevel1 to SavedLevel40
 * PlayerPrefs values into the levelReached fields. Update reads those fields every frame to set
 * which marker objects are active, then casts a ray from the mouse to see which marker was
 * clicked. Update works from whatever the fields hold, so markers match storage only after Main
 * has run or the fields are set another way, such as in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class MenuLevelLock : MonoBehaviour
{
	/// <summary>
	/// Marker objects, one per level, whose active state Update switches. An inactive object's
	/// collider cannot be struck by the raycast below, and that is what locks a level.
	/// </summary>
	public GameObject level1Collider;
	public GameObject level2Collider;
	public GameObject level3Collider;
	public GameObject level4Collider;
	public GameObject level5Collider;
	public GameObject level6Collider;
	public GameObject level7Collider;
	public GameObject level8Collider;
	public GameObject level9Collider;
	public GameObject level10Collider;
	public GameObject level11Collider;
	public GameObject level12Collider;
	public GameObject level13Collider;
	public GameObject level14Collider;
	public GameObject level15Collider;
	public GameObject level16Collider;
	public GameObject level17Collider;
	public GameObject level18Collider;
	public GameObject level19Collider;
	public GameObject level20Collider;
	public GameObject level21Collider;
	public GameObject level22Collider;
	public GameObject level23Collider;
	public GameObject level24Collider;
	public GameObject level25Collider;
	public GameObject level26Collider;
	public GameObject level27Collider;
	public GameObject level28Collider;
	public GameObject level29Collider;
	public GameObject level30Collider;
	public GameObject level31Collider;
	public GameObject level32Collider;
	public GameObject level33Collider;
	public GameObject level34Collider;
	public GameObject level35Collider;
	public GameObject level36Collider;
	public GameObject level37Collider;
	public GameObject level38Collider;
	public GameObject level39Collider;
	public GameObject level40Collider;

	/// <summary>
	/// Progress flags, one per level. levelReachedN unlocks marker N+1 only when it holds exactly N
	/// and locks it when it holds 0. Any other value leaves that marker as it was.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	public int levelReached17;
	public int levelReached18;
	public int levelReached19;
	public int levelReached20;

	public int levelReached21;
	public int levelReached22;
	public int levelReached23;
	public int levelReached24;
	public int levelReached25;
	public int levelReached26;
	public int levelReached27;
	public int levelReached28;
	public int levelReached29;
	public int levelReached30;

	public int levelReached31;
	public int levelReached32;
	public int levelReached33;
	public int levelReached34;
	public int levelReached35;
	public int levelReached36;
	public int levelReached37;
	public int levelReached38;
	public int levelReached39;
	public int levelReached40;

	/// <summary>
	/// Runs each frame, first applying the progress flags to the markers and then handling a left
	/// click. Because the flags are re-applied every frame, a change to a field shows up on the
	/// next frame without further calls.
	/// </summary>
	public override void Update ()
	{
		// Level one stays active for both recognised values, and the second marker follows the
		// flag: levelReached1 = 1 shows markers 1 and 2, 0 shows only marker 1, and 7 changes
		// neither.
		if (levelReached1 == 1) {
			level1Collider.active = true;
			level2Collider.active = true;
		} else if (levelReached1 == 0) {
			level1Collider.active = true;
			level2Collider.active = false;
		}
				
	// Each pair below repeats the same rule, comparing the flag with its own index, so
	// levelReached2 must be 2 to show marker 3. A value of 1 matches neither branch, and marker 3
	// keeps the state it was last given, or its state in the scene.
	if (levelReached2 == 2)
		level3Collider.active = true;
	else if (levelReached2 == 0)
		level3Collider.active = false;
				
	if (levelReached3 == 3)
		level4Collider.active = true;
	else if (levelReached3 == 0)
		level4Collider.active = false;
				
	if (levelReached4 == 4)
		level5Collider.active = true;
	else if (levelReached4 == 0)
		level5Collider.active = false;
				
	if (levelReached5 == 5)
		level6Collider.active = true;
	else if (levelReached5 == 0)
		level6Collider.active = false;
				
	if (levelReached6 == 6)
		level7Collider.active = true;
	else if (levelReached6 == 0)
		level7Collider.active = false;	
				
	if (levelReached7 == 7)
		level8Collider.active = true;
	else if (levelReached7 == 0)
		level8Collider.active = false;	
				
	if (levelReached8 == 8)
		level9Collider.active = true;
	else if (levelReached8 == 0)
		level9Collider.active = false;	
				
	if (levelReached9 == 9)
		level10Collider.active = true;
	else if (levelReached9 == 0)
		level10Collider.active = false;	
				
	if (levelReached10 == 10)
		level11Collider.active = true;
	else if (levelReached10 == 0)
		level11Collider.active = false;	
				
	if (levelReached11 == 11)
		level12Collider.active = true;
	else if (levelReached11 == 0)
		level12Collider.active = false;	
				
	if (levelReached12 == 12)
		level13Collider.active = true;
	else if (levelReached12 == 0)
		level13Collider.active = false;
				
	if (levelReached13 == 13)
		level14Collider.active = true;
	else if (levelReached13 == 0)
		level14Collider.active = false;
				
	if (levelReached14 == 14)
		level15Collider.active = true;
	else if (levelReached14 == 0)
		level15Collider.active = false;	
				
	if (levelReached15 == 15)
		level16Collider.active = true;
	else if (levelReached15 == 0)
		level16Collider.active = false;		
				
	if (levelReached16 == 16)
		level17Collider.active = true;
	else if (levelReached16 == 0)
		level17Collider.active = false;	
				
	if (levelReached17 == 17)
		level18Collider.active = true;
	else if (levelReached17 == 0)
		level18Collider.active = false;	
				
	if (levelReached18 == 18)
		level19Collider.active = true;
	else if (levelReached18 == 0)
		level19Collider.active = false;	
				
	if (levelReached19 == 19)
		level20Collider.active = true;
	else if (levelReached19 == 0)
		level20Collider.active = false;	
				
	if (levelReached20 == 20)
		level21Collider.active = true;
	else if (levelReached20 == 0)
		level21Collider.active = false;	
				
	if (levelReached21 == 21)
		level22Collider.active = true;
	else if (levelReached21 == 0)
		level22Collider.active = false;	
				
	if (levelReached22 == 22)
		level23Collider.active = true;
	else if (levelReached22 == 0)
		level23Collider.active = false;	
				
	if (levelReached23 == 23)
		level24Collider.active = true;
	else if (levelReached23 == 0)
		level24Collider.active = false;	
				
	if (levelReached24 == 24)
		level25Collider.active = true;
	else if (levelReached24 == 0)
		level25Collider.active = false;	
				
	if (levelReached25 == 25)
		level26Collider.active = true;
	else if (levelReached25 == 0)
		level26Collider.active = false;	
				
	if (levelReached26 == 26)
		level27Collider.active = true;
	else if (levelReached26 == 0)
		level27Collider.active = false;	
				
	if (levelReached27 == 27)
		level28Collider.active = true;
	else if (levelReached27 == 0)
		level28Collider.active = false;	
				
	if (levelReached28 == 28)
		level29Collider.active = true;
	else if (levelReached28 == 0)
		level29Collider.active = false;	
				
	if (levelReached29 == 29)
		level30Collider.active = true;
	else if (levelReached29 == 0)
		level30Collider.active = false;		
				
	if (levelReached30 == 30)
		level31Collider.active = true;
	else if (levelReached30 == 0)
		level31Collider.active = false;	
				
	if (levelReached31 == 31)
		level32Collider.active = true;
	else if (levelReached31 == 0)
		level32Collider.active = false;	
				
	if (levelReached32 == 32)
		level33Collider.active = true;
	else if (levelReached32 == 0)
		level33Collider.active = false;	
				
	if (levelReached33 == 33)
		level34Collider.active = true;
	else if (levelReached33 == 0)
		level34Collider.active = false;	
				
	if (levelReached34 == 34)
		level35Collider.active = true;
	else if (levelReached34 == 0)
		level35Collider.active = false;	
				
	if (levelReached35 == 35)
		level36Collider.active = true;
	else if (levelReached35 == 0)
		level36Collider.active = false;	
				
	if (levelReached36 == 36)
		level37Collider.active = true;
	else if (levelReached36 == 0)
		level37Collider.active = false;	
				
	if (levelReached37 == 37)
		level38Collider.active = true;
	else if (levelReached37 == 0)
		level38Collider.active = false;	
				
	if (levelReached38 == 38)
		level39Collider.active = true;
	else if (levelReached38 == 0)
		level39Collider.active = false;	
				
	// Last pair: levelReached39 equal to 39 shows marker 40, the final marker field.
	if (levelReached39 == 39)
		level40Collider.active = true;
	else if (levelReached39 == 0)
		level40Collider.active = false;	

		// GetMouseButtonDown(0) is true only in the frame the left button goes down, so holding
		// the button does not trigger repeated loads.
		if(Input.GetMouseButtonDown(0))
		{
			// The ray starts at the mouse's screen position on the camera tagged MainCamera and
			// points into the scene.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			// Only the nearest collider within 20 world units along the ray counts, so a marker
			// that is hidden behind another collider or is farther away is not picked.
			if(Physics.Raycast(ray, out hit, 20f)) 
			{
				// Matching is by the hit object's name, so renaming a marker object in the scene
				// stops its click from working. Only Level1Collider to Level4Collider load a scene
				// (level1 to level4), and hitting any other marker does nothing. The names differ,
				// so at most one branch runs even without else.
				if(hit.collider.name == "Level1Collider")
					Application.LoadLevel("level1");
				if(hit.collider.name == "Level2Collider")
					Application.LoadLevel("level2");
				if(hit.collider.name == "Level3Collider")
					Application.LoadLevel("level3");	
				if(hit.collider.name == "Level4Collider")
					Application.LoadLevel("level4");			
			}
		}
	}

	/// <summary>
	/// Copies the saved progress into the flags that Update reads. PlayerPrefs.GetInt returns 0 for
	/// a missing key, so on a first run or after DeleteAllPrefs clears storage, every flag is 0 and
	/// Update leaves only marker 1 active.
	/// </summary>
	public override void Main ()
	{
	// Key SavedLevelN fills levelReachedN, so whatever writes these keys must store N itself, not
	// just any nonzero value. SavedLevel3 = 3 unlocks marker 4, while SavedLevel3 = 1 leaves it
	// unchanged.
	levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
	levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
	levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
	levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
	levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
	levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
	levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
	levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
	levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
	levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
	
	levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
	levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
	levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
	levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
	levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
	levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
	levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
	levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
	levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
	levelReached20 = PlayerPrefs.GetInt("SavedLevel20");

	levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
	levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
	levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
	levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
	levelReached25 = PlayerPrefs.GetInt("SavedLevel25");
	levelReached26 = PlayerPrefs.GetInt("SavedLevel26");
	levelReached27 = PlayerPrefs.GetInt("SavedLevel27");
	levelReached28 = PlayerPrefs.GetInt("SavedLevel28");
	levelReached29 = PlayerPrefs.GetInt("SavedLevel29");
	levelReached30 = PlayerPrefs.GetInt("SavedLevel30");

	levelReached31 = PlayerPrefs.GetInt("SavedLevel31");
	levelReached32 = PlayerPrefs.GetInt("SavedLevel32");
	levelReached33 = PlayerPrefs.GetInt("SavedLevel33");
	levelReached34 = PlayerPrefs.GetInt("SavedLevel34");
	levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
	levelReached36 = PlayerPrefs.GetInt("SavedLevel36");
	levelReached37 = PlayerPrefs.GetInt("SavedLevel37");
	levelReached38 = PlayerPrefs.GetInt("SavedLevel38");
	levelReached39 = PlayerPrefs.GetInt("SavedLevel39");
	levelReached40 = PlayerPrefs.GetInt("SavedLevel40");
	}
}
