/*
 * On start, reads the saved "carpma" count and, when it is 1, 3 or 5, waits until
 * a_reklamiste.reklamObjesi is loaded, then shows it.
 */
using UnityEngine;
using System.Collections;

public class a_reklamgoster : MonoBehaviour
{
	int k_carpmasayisi;
	

IEnumerator ReklamiGoster()
    {
        while(!a_reklamiste.reklamObjesi.IsLoaded())
            {
                // Yielding null resumes next frame, so the polling never blocks the game loop.
                yield return null;
            }
            a_reklamiste.reklamObjesi.Show();
    }
	void Start ()
	{
		try
		{
			k_carpmasayisi = PlayerPrefs.GetInt("carpma");
		}
		catch(System.Exception)
		{
			k_carpmasayisi = 1;
		}

		if(k_carpmasayisi == 1 || k_carpmasayisi == 3 || k_carpmasayisi == 5) 
		{
			 StartCoroutine(ReklamiGoster()); 
		}
	}
	
	
	void Update () {
		
	}
}
