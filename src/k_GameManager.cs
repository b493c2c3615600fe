using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class k_GameManager : MonoBehaviour
{
	public static string levelToLoad;
}
