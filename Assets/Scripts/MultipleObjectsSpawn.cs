/*
 * Spawns objects in endless waves from a coroutine started in Start. Each wave makes spawnCount
 * spawns; each spawn is preceded by startWait and followed by the spawn clip and spawnWait, and
 * waves are separated by waveWait.
 */
using System;
using UnityEngine;
using System.Collections;
[RequireComponent(typeof(AudioSource))]
public class MultipleObjectsSpawn : MonoBehaviour {

	// Use this for initialization
	public GameObject  icecream;
	public GameObject cream;
	public GameObject danger;
	public int spawnCount;
	public float spawnWait;
	public float startWait;
	public float waveWait; 
	public AudioClip mangoSpawnSound;
	void Start () {
		StartCoroutine (SpawnWaves ());
	}
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator SpawnWaves ()
	{
		while (true) {
						for (int i=0; i<spawnCount; i++) {
								// Integer Range excludes the maximum, so platform is 1, 2 or 3,
								// one per case.
								int platform = UnityEngine.Random.Range (1, 4);
								yield return new WaitForSeconds (startWait);

								// Integer Range excludes the maximum, so spawnPosition1's x runs
								// from -7 to 6 and spawnPosition2's from -5 to 4; Range(3,3)
								// returns 3, so the danger object spawns at y 3.
								Vector2 spawnPosition1 = new Vector2 (UnityEngine.Random.Range (-7, 7), UnityEngine.Random.Range (4, 2));
								Vector2 spawnPosition2 = new Vector2 (UnityEngine.Random.Range (-5, 5), UnityEngine.Random.Range (3, 3));
								Quaternion spawnRotation = Quaternion.identity;
								switch (platform) {
								case 1:			//Danger icecream
										Instantiate (danger, spawnPosition2, spawnRotation);
										break;
								case 2:			//Icecream
										Instantiate (icecream, spawnPosition1, spawnRotation);
										break;
								case 3:			//Banana Cream
										Instantiate (cream, spawnPosition1, spawnRotation);
										break;
			
								}

								audio.PlayOneShot (mangoSpawnSound);
								yield return new WaitForSeconds (spawnWait);
						}
						yield return new WaitForSeconds (waveWait);
				}
	}
}
