// The start: builds the menu scene as the editor would, then plays the engine's part.
using UnityEngine;
using UnityEngine.UI;

// Builds a canvas with a MenuHandler and four child panels, runs the engine's load pass, then for
// each command-line argument presses that button, plays ten frames and logs each panel's active
// flag, alpha and z rotation.
var canvas = new GameObject ("Canvas");
var menu = canvas.AddComponent<MenuHandler> ();
menu.SceneName = "Level";
List<GameObject> panels = [];
GameObject Panel (string name) {
	// Only MainMenu starts active, so the other panels get no load-time messages or Update.
	var g = new GameObject (name) { activeSelf = name == "MainMenu" };
	g.AddComponent<CanvasGroup> ();
	g.AddComponent<Animator> ();
	g.transform.SetParent (canvas.transform);
	panels.Add (g);
	return g;
}
var p = menu.clsPanels = new () { pnl_MainMenu = Panel ("MainMenu"), pnl_LevelSelection = Panel ("LevelSelection"), pnl_Loading = Panel ("Loading"), pnl_Quit = Panel ("Quit") };
p.pnl_LevelSelection.AddComponent<EnableCalling> ();
p.pnl_Loading.AddComponent<RotateMoveScript> ().XSpeed = 5;
new GameObject ("Vehicles").AddComponent<VehicleLoader> ().Vehicle = [new ("Car0"), new ("Car1")];
Time.timeScale = 0; // as a paused level leaves it
Engine.Load ();
foreach (var a in args) {
	if (a == "Btn_Level") menu.FncPlayGame ();
	else menu.FncUiBtnHandler (new GameObject (a).AddComponent<Button> ());
	// Each frame adds 0.25 times Time.timeScale to Time.time, so while timeScale stays 0 no timer
	// fires.
	for (int i = 0; i < 10; i++) Engine.Frame (.25f);
	Debug.Log (string.Join (" ", panels.Select (g => $"{g.name} {g.activeSelf} {g.GetComponent<CanvasGroup> ().alpha} {g.transform.rotation.eulerAngles.z}")));
}
