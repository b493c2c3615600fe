using UnityEngine;


public class z_kamyonindir : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
			
			foreach (Touch touch in Input.touches) 
			{
				// Only the Began phase counts, so holding a finger does not reopen the store page
				// every frame.
				if (guiTexture.HitTest(touch.position) && touch.phase == TouchPhase.Began) 
				{
					Application.OpenURL("market://details?id=com.example.gametwo");
				}
			}
		}
	}
}
