/*
 * Holds one static level name, shared by all code without an instance.
 */
using System;
using UnityEngine;

[System.Serializable]
public class k_GameManager : MonoBehaviour
{
	public static string levelToLoad;
}
