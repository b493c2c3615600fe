/*
 * On start, loads the scene named by k_GameManager's static levelToLoad.
 */
using System;
using UnityEngine;

[System.Serializable]
public class k_LoadLevel : MonoBehaviour
{
	public string levelToLoad;
	public virtual void Start()
	{
		Application.LoadLevel(k_GameManager.levelToLoad);
	}
	public virtual void Main()
	{
	}
}
