/*
 * Each frame, Update compares the objects tagged "girl" and "Enemy" against deercount to raise a
 * success or a game-over flag. OnGUI then draws the matching end panel with restart and menu
 * buttons. A display ad is loaded once per outcome, guarded by its own bool. Both outcomes clear
 * the static pause.escape so the pause menu stops drawing. Success also records the current scene
 * as won in PlayerPrefs.
 */
using UnityEngine;

public class gameplaynew : MonoBehaviour {
	public bool gameover;
	public FPSInputController fps;
	public FPSController fps2;
	public int deercount; //--------total number of deers in the game
	public bool gamesuc= false;
	public bool isgamesucradd=true;
	public bool isgamveoveradd=true;
	/// <summary>
	/// Read once when the component is created, so a later change in screen size does not move the
	/// panels.
	/// </summary>
	float SW = Screen.width;
	float SH = Screen.height;
	public GUISkin myskin;
	// Use this for initialization
	void Start () {
		Time.timeScale = 1f;
		gamesuc = false;
		gameover = false;
	}

	private void onModuleFailedEvent()
	{
		loadDisplayAd ();
	}
	void loadDisplayAd()
	{
		AdController.initAdWithSectionId("YOUR_AD_SECTION_ID", AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}


	void Update () {
		GameObject[] girls= GameObject.FindGameObjectsWithTag("girl");
		GameObject[] enemies= GameObject.FindGameObjectsWithTag("Enemy");
		// Success needs no Enemy objects and at least deercount girls. With deercount 3, three
		// girls and no enemies give success, while two girls trip the check below instead.
		if(enemies.Length==0 && girls.Length >= deercount)//--------will check total number of deers are there  or not
		{
			// Update runs every frame, so this flag limits the ad load to the first frame of
			// success.
			if(isgamesucradd==true)
			{
				loadDisplayAd ();
				isgamesucradd=false;
				
			}
			gamesuc = true;
			// pause.OnGUI sets timeScale to 0 while escape is true, so it is cleared to keep that
			// menu from covering the end panel.
			pause.escape=false;

		}
		if( girls.Length < deercount)//--------will check total number of deers are there  or not
		{
			if(isgamveoveradd==true)
			{
				loadDisplayAd ();
				isgamveoveradd=false;
			}
			gameover = true;
			pause.escape=false;
			
		}
	}
	void OnGUI(){
		GUI.skin = myskin;
		if(gameover==true){

			// Both player controllers are switched off so the player cannot move behind the end
			// panel.
			fps.enabled = false;
			fps2.enabled = false;
			// The panel spans 30% to 70% of the width and 10% to 50% of the height. On 1280x720
			// that gives x 384, y 72, size 512x288.
			GUI.Box(new Rect(SW * 0.3f,SH * 0.1f,SW * 0.4f,SH * 0.4f),string.Empty,myskin.customStyles[1]);
		  
			if(GUI.Button(new Rect(SW *0.4f,SH *0.22f,SW * 0.2f,SH* 0.07f),string.Empty,myskin.customStyles[3]))
			{
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale =1f;
				
			}
			if(GUI.Button(new Rect(SW *0.4f,SH *0.3f,SW * 0.2f,SH* 0.07f),string.Empty,myskin.customStyles[4]))
			{
				Application.LoadLevel(0);
				Time.timeScale =1f;
			}
		}

		if (gamesuc == true){

			// This runs on every GUI pass while success is shown. levels reads the keys Level1 to
			// Level6, so a scene's name must match one of them to unlock a button there.
			PlayerPrefs.SetInt(Application.loadedLevelName,1);
			fps.enabled = false;
			fps2.enabled = false;
			GUI.Box(new Rect(SW * 0.3f,SH * 0.1f,SW * 0.4f,SH * 0.4f),string.Empty,myskin.customStyles[0]);
		

			if(GUI.Button(new Rect(SW *0.4f,SH *0.2f,SW * 0.2f,SH* 0.07f),string.Empty,myskin.customStyles[2]))
			{
				// The URL is not opened in the Windows editor.
				if(Application.platform!=RuntimePlatform.WindowsEditor)
				{
					
					Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
				}
				Time.timeScale =1f;
			}
			if(GUI.Button(new Rect(SW *0.4f,SH *0.28f,SW * 0.2f,SH* 0.07f),string.Empty,myskin.customStyles[3]))
			{
				Application.LoadLevel(Application.loadedLevel);

			}
			
		    if(GUI.Button(new Rect(SW *0.4f,SH *0.37f,SW * 0.2f,SH* 0.07f),string.Empty,myskin.customStyles[4]))
			{
				Application.LoadLevel(0);
				Time.timeScale =1f;
			}
		}
	}
}
