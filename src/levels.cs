/*
 * Draws a level-select screen over a full-screen background. The first button always loads scene
 * 2. The next five load scenes 3 to 7 only when PlayerPrefs key LevelN is 1; otherwise a lock
 * texture is drawn in the same rect. The sixth unlocked slot opens a store page instead of loading
 * a scene. The remaining buttons share style 7 and do nothing when clicked. A display ad is
 * requested once in Start.
 */
using UnityEngine;

public class levels : MonoBehaviour {
	/// <summary>
	/// Stored as ints from the screen size at creation. Each product such as W*0.07f is a float, so
	/// button rects are not rounded.
	/// </summary>
	int W = Screen.width;
	int H = Screen.height;
	public GUISkin mySkin;
	public Texture bg;
	public Texture Lock;
	void onModuleFailedEvent()
	{
		loadDisplayAd ();
	}
	void loadDisplayAd()
	{
		AdController.initAdWithSectionId("YOUR_AD_SECTION_ID", AdController.TYPE_DISPLAY);
		AdController.loadAd ();
	}
	void Start () {
		loadDisplayAd ();
	}
	
	// Update is called once per frame
	void Update () {

	}
	void OnGUI(){
		GUI.skin = mySkin;
		GUI.DrawTexture ( new Rect (0,0,W,H),bg);
		// Buttons sit on a grid whose columns start at 7, 23, 39, 55 and 73% of the width and
		// whose rows start at 10, 40 and 70% of the height, each 12% square. With W=1000 the
		// columns begin at 70, 230, 390, 550 and 730.
		if (GUI.Button (new Rect ((W*0.07f), (H*0.1f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[0])){
			Application.LoadLevel(2);
		}
		// GetInt returns 0 for a missing key, so a fresh install shows locks. Key LevelN maps to
		// scene N+2.
		if(PlayerPrefs.GetInt("Level1")==1){

			if (GUI.Button (new Rect ((W*0.23f), (H*0.1f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[1])){
				Application.LoadLevel(3);
			}
		}else{
			GUI.DrawTexture(new Rect ((W*0.23f), (H*0.1f), (W*0.12f), (H*0.12f)),Lock);
		}
	   if(PlayerPrefs.GetInt("Level2")==1){
		if (GUI.Button (new Rect ((W*0.39f), (H*0.1f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[2])){
			Application.LoadLevel(4);
		}
		}else{
			GUI.DrawTexture(new Rect ((W*0.39f), (H*0.1f), (W*0.12f), (H*0.12f)),Lock);
		}
if(PlayerPrefs.GetInt("Level3")==1){
		if (GUI.Button (new Rect ((W*0.55f), (H*0.1f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[3])){
			Application.LoadLevel(5);
		}
}else{
	GUI.DrawTexture(new Rect ((W*0.55f), (H*0.1f), (W*0.12f), (H*0.12f)),Lock);
}
		if(PlayerPrefs.GetInt("Level4")==1){
		if (GUI.Button (new Rect ((W*0.73f), (H*0.1f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[4])){
			Application.LoadLevel(6);
		}
		}else{
			GUI.DrawTexture(new Rect ((W*0.73f), (H*0.1f), (W*0.12f), (H*0.12f)),Lock);
		}
		if(PlayerPrefs.GetInt("Level5")==1){
		if (GUI.Button (new Rect ((W*0.07f), (H*0.4f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[5])){
			Application.LoadLevel(7);
		}
		}else{
			GUI.DrawTexture(new Rect ((W*0.07f), (H*0.4f), (W*0.12f), (H*0.12f)),Lock);
		}
		// When unlocked, this slot opens an external page rather than loading a level.
		if(PlayerPrefs.GetInt("Level6")==1){
		if (GUI.Button (new Rect ((W*0.23f), (H*0.4f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[6])){
			if(Application.platform!=RuntimePlatform.WindowsEditor)
			{
				
				Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
			}
		}
		}else{
			GUI.DrawTexture(new Rect ((W*0.23f), (H*0.4f), (W*0.12f), (H*0.12f)),Lock);
		}
		// Click bodies are empty, so these eight buttons only draw their style-7 image.
		if (GUI.Button (new Rect ((W*0.39f), (H*0.4f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}

		if (GUI.Button (new Rect ((W*0.55f), (H*0.4f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.73f), (H*0.4f), (W*0.12f), (H*0.1f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.07f), (H*0.7f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.23f), (H*0.7f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.39f), (H*0.7f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.55f), (H*0.7f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}
		if (GUI.Button (new Rect ((W*0.73f), (H*0.7f), (W*0.12f), (H*0.12f)),string.Empty, mySkin.customStyles[7])){
		}


	}
}
