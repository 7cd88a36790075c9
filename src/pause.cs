/*
 * Escape toggles the static escape flag, which mutes or unmutes audio. While escape is set, OnGUI
 * freezes time, loads a display ad the first time only, and draws resume and main-menu buttons.
 * gameplaynew also clears the flag when a round ends.
 */
using UnityEngine;

public class pause : MonoBehaviour {
	public bool isgamepause=true;
 float SW = Screen.width;
float SH = Screen.height;
	public GUISkin myskin;
	/// <summary>
	/// Static, so gameplaynew can read and clear it. Static values survive scene loads, which is
	/// why Start resets it.
	/// </summary>
	public static bool escape=false;
	// Use this for initialization
	void Start () {
	escape=false;
		Time.timeScale = 1f;
		AudioListener.pause = false;
	}
	
	void onModuleFailedEvent()
	{
		loadDisplayAd ();
	}
	void loadDisplayAd()
	{
		AdController.initAdWithSectionId("YOUR_AD_SECTION_ID", AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}
	void Update() {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			// Pausing here only mutes audio; time is frozen in OnGUI. Unpausing restores both.
			escape = !escape;
	
			if (escape){
	    		AudioListener.pause = true; 
			}
			else
			{
    			AudioListener.pause = false;
				Time.timeScale =1f;
			}
		}
	}
	void OnGUI(){
		GUI.skin = myskin;
		if(escape)
		{
			if(isgamepause==true)
			{
				loadDisplayAd ();
				isgamepause=false;
			}
		// This is reapplied on every GUI pass while the menu is open.
		Time.timeScale = 0f;
     		GUI.Box(new Rect(SW * 0.3f, SH* 0.2f, SW * 0.4f, SH * 0.8f),string.Empty,myskin.customStyles[3]);
		   
			if (GUI.Button(new Rect(SW * 0.4f,SH * 0.45f,SW *0.2f,SH * 0.15f),string.Empty,myskin.customStyles[0]))
			{
				escape = false;
				AudioListener.pause = false;

				Time.timeScale =1f;
				
			}
			
			if (GUI.Button(new Rect(SW * 0.4f,SH * 0.65f,SW *0.2f,SH * 0.15f), " ",myskin.customStyles[1]))
			{
			
				// The flag, time scale and audio are reset so the menu scene does not start
				// paused.
				Application.LoadLevel(0);
	  			escape = false;        
				Time.timeScale =1f;
				AudioListener.pause = false;
			}
	    }
	}
}
