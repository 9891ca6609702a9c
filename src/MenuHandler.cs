/*
 * Runs the main menu. On startup it resets the time scale, hides every panel child except the
 * first, and initialises ads. Clicks are routed by button name to switch panels, open store pages
 * or quit, and FncPlayGame loads the next scene after a delay.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MenuHandler : MonoBehaviour {

	/// <summary>
	/// Each Awake overwrites this, so the most recently awakened menu wins.
	/// </summary>
	public static MenuHandler Instance;
	public string SceneName;

	public _Panels clsPanels;
	private CanvasGroup _currentCanvasGroup;
	private bool IsBtnPlay;
	private AsyncOperation _Scene;
	void Awake(){
		Instance = this;
		FncGetChilds ();
		// Time scale carries over between scenes, so it is reset here.
		Time.timeScale = 1;
	}
	void Start(){
		AdsTest.InitializAds ();
	}
	public void FncUiBtnHandler(Button btn){
		// Buttons must be named exactly as these cases; any other name does nothing.
		switch (btn.name) {
		case "Btn_Play":
			clsPanels.pnl_LevelSelection.SetActive (true);
			clsPanels.pnl_MainMenu.GetComponent<Animator> ().SetTrigger ("IsPlay");
			Handheld.Vibrate ();
			break;
		case "Btn_BackLvls":
			clsPanels.pnl_MainMenu.SetActive (true);
			clsPanels.pnl_LevelSelection.GetComponent<Animator> ().SetTrigger ("IsLevelBack");
			break;
		case "Btn_Exit":
			clsPanels.pnl_MainMenu.SetActive (false);
			clsPanels.pnl_Quit.SetActive (true);
			break;
		case "Btn_RateUs":
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.ultimatecarparking");
			break;
		case "Btn_MoreGames":
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
			break;
		case "Btn_No":
			clsPanels.pnl_MainMenu.SetActive (true);
			clsPanels.pnl_Quit.SetActive (false);
			break;
		case "Btn_Yes":
			Application.Quit ();
			break;
		default:
			break;
		}
	}
	public void FncPlayGame(){
		clsPanels.pnl_Loading.SetActive (true);
		// This starts the coroutine by its string name, so renaming Fnload breaks it silently.
		StartCoroutine ("Fnload");
	}
	void FncGetChilds(){
		for (int i = 0; i < transform.childCount; i++) {
			if (transform.GetChild (i).GetComponent<CanvasGroup> ()) {
				transform.GetChild (i).GetComponent<CanvasGroup> ().alpha = 0;
				// With child 0 set to 1 on every match, all children with a CanvasGroup end
				// transparent except child 0.
				transform.GetChild (0).GetComponent<CanvasGroup> ().alpha = 1;
			}
		}
	}
	IEnumerator Fnload(){
		// The two-second wait keeps the loading panel on screen before SceneName starts loading.
		yield return new WaitForSeconds (2);
		SceneManager.LoadSceneAsync (SceneName);
	}
}
[System.Serializable]
public class _Panels
{
	public GameObject pnl_MainMenu;
	public GameObject pnl_LevelSelection;
	public GameObject pnl_Loading;
	public GameObject pnl_Quit;
}
