/*
 * Draws an end-of-level menu on each GUI pass. While Enemy is gone and girl remains, it offers a
 * restart or the next scene and records the clear. Once girl is gone, it offers a restart or a
 * return to scene 0.
 */
using UnityEngine;

public class LevelClear : MonoBehaviour {
	
	public GameObject Enemy;
	public GameObject girl;
	float SW = Screen.width;
	float SH = Screen.height;
	
	public int zombieCollectionActive;
	
	void loadDisplayAd() {
		
		
	}
	
	
	
	// Use this for initialization
	void Start () {
		
			
	}
	
	// Update is called once per frame
	void Update () {
		
		
        
		
		
	}
	
	void OnGUI() {
		
		if(!Enemy && girl) {
			print("Equal Zero");
			if(GUI.Button(new Rect(SW * .30f, SH * 0.5f,SH* 0.30f, SH* 0.12f), "Restar")) {
				AudioListener.volume = 1;
				Application.LoadLevel(Application.loadedLevel);
				
				
			}
			if(GUI.Button(new Rect(SW * .60f, SH * 0.5f,SH* 0.30f, SH* 0.12f), "Next")) {
				AudioListener.volume = 1;
				Application.LoadLevel(Application.loadedLevel + 1);
				
				
			}
			// These steps run on every OnGUI call while the level stays cleared, so the save and
			// the counter increment repeat each time rather than once.
			PlayerPrefs.SetString("level1cleared","true");
			PlayerPrefs.Save();
			print("level 1 comleted");
			zombieCollectionActive ++;
			
			
		}
		if(!girl) {
			if(Enemy || !Enemy && !girl) {
				print("Equal Zero");
				if(GUI.Button(new Rect(SW * .30f, SH * 0.5f,SH* 0.30f, SH* 0.12f), "Restar")) {
					AudioListener.volume = 1;
					Application.LoadLevel(Application.loadedLevel);
					
					
				}
				if(GUI.Button(new Rect(SW * .60f, SH * 0.5f,SH* 0.30f, SH* 0.12f), "Menu")) {
					AudioListener.volume = 1;
					Application.LoadLevel(0);
					
					
				}
			}
		}
	}
}
