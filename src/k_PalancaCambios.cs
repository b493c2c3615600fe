/*
 * Toggles between forward and reverse whenever a GUI texture is tapped or clicked, showing the
 * matching image.
 */
using System;
using UnityEngine;

[System.Serializable]
public class k_PalancaCambios : MonoBehaviour
{
	public Texture2D texturaReverse;
	public GUITexture gTexture;
	public Texture2D texturaForward;
	public bool palancaReversa;
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if ((Application.platform == RuntimePlatform.IPhonePlayer) || (Application.platform == RuntimePlatform.Android))
		{
			int i = 0;
			Touch[] touches = Input.touches;
			int j = touches == null ? 0 : touches.Length;
			while (i < j)
			{
				// Checking only the Ended phase makes a held finger toggle once, not every frame;
				// two touches ending over it in one frame cancel out.
				if (gTexture.HitTest(touches[i].position) && (touches[i].phase == TouchPhase.Ended))
				{
					if (palancaReversa)
					{
						palancaReversa = false;
						gTexture.texture = texturaForward;
					}
					else
					{
						palancaReversa = true;
						gTexture.texture = texturaReverse;
					}
				}
				i++;
			}
		}
		else
		{
			// GetMouseButtonDown fires only in the press frame, so holding the button toggles
			// once.
			if (Input.GetMouseButtonDown(0) && gTexture.HitTest(Input.mousePosition))
			{
				if (palancaReversa)
				{
					palancaReversa = false;
					gTexture.texture = texturaForward;
				}
				else
				{
					palancaReversa = true;
					gTexture.texture = texturaReverse;
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
