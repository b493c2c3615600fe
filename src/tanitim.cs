/*
 * Shows an intro overlay until it is dismissed, using PlayerPrefs key "tnttxxt" as the flag: 1
 * (also the default when unset) shows it, 2 hides it. Start sizes the overlays or shows elemanlar
 * directly. A touch on dokunTexture or a click on the clear OnGUI button stores 2 and reveals
 * elemanlar. Both handlers re-read the flag, so dismissal persists across runs.
 */
using UnityEngine;

public class tanitim : MonoBehaviour {

	public Texture btnTexture;
	
	public GUITexture tanitimTexture;
	
	public GUITexture dokunTexture;
	
	public GameObject elemanlar;	
	
	public int goster = 1;

	// Use this for initialization
	void Start () {

		goster = PlayerPrefs.GetInt ("tnttxxt",1);

		if(goster == 1){
			
			elemanlar.active=false;
			
			Rect tanitimInset = tanitimTexture.pixelInset;
			// On a 1280x720 screen this gives width 1020, height 600, x 130, y 50.
			tanitimInset.width = (Screen.height+(Screen.height/2.4f));
			tanitimInset.height = (Screen.height/1.2f);
			tanitimInset.x = (Screen.width-tanitimInset.width)/2;
			tanitimInset.y = (Screen.height-tanitimInset.height)/2 -10;
			tanitimTexture.pixelInset = tanitimInset;
			
			Rect dokunInset = dokunTexture.pixelInset;
			dokunInset.width = (Screen.height+(Screen.height/3.8f));
			dokunInset.height = (Screen.height/1.2f);
			// Placed from tanitimTexture's inset, so both overlays share one origin.
			dokunInset.x = (Screen.width-tanitimTexture.pixelInset.width)/2;
			dokunInset.y = (Screen.height-tanitimTexture.pixelInset.height)/2 -10;
			dokunTexture.pixelInset = dokunInset;
		}
		else{
			tanitimTexture.active=false;
			elemanlar.active=true;
		}		
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer){
			
			foreach (Touch touch in Input.touches)
		
			{
				if (PlayerPrefs.GetInt("tnttxxt", 1)==1 && dokunTexture.HitTest(touch.position) && touch.phase == TouchPhase.Began)
				{
					PlayerPrefs.SetInt("tnttxxt",2);
					tanitimTexture.active=false;
					elemanlar.active=true;
					Application.OpenURL("market://details?id=com.example.gameone");
				}
			}
		}
	}
	
	void OnGUI(){
		if(PlayerPrefs.GetInt("tnttxxt", 1)==1){
			GUI.backgroundColor = Color.clear;
			// On a 1280-wide screen: x = (1280+1020)/2 - 128 = 1022, side 160.
			if(GUI.Button(new Rect((Screen.width+tanitimTexture.pixelInset.width)/2-Screen.width/10f,(Screen.height-tanitimTexture.pixelInset.height)/2 -10,Screen.width/8f,Screen.width/8f),btnTexture)){
				PlayerPrefs.SetInt("tnttxxt",2);
				tanitimTexture.active=false;
				elemanlar.active=true;
			}
		}
	}
}
