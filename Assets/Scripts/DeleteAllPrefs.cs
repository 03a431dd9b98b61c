/*
 * Clears all saved PlayerPrefs data, including the SavedLevel keys, as soon as Start runs.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
	public string Attention; 
	public DeleteAllPrefs()
	{
		Attention = string.Empty;
	}

	public override void Start()
	{
		PlayerPrefs.DeleteAll();	
	}

	public override void Main()
	{		
	}
}
