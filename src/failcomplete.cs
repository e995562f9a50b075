/*
 * Opens the result screen from gameplay's static fail and complete flags, shows a large native
 * banner on the first Update only, and offers buttons that load level selection, gameplay or the
 * loading scene.
 */
using UnityEngine;

public class failcomplete : MonoBehaviour {
	public GameObject complete,fail;
	bool once;
	// Use this for initialization
	void Start () {
		once = true;
		if (gameplay.fail == true) {
			fail.SetActive (true);
		} 
		if (gameplay.complete == true) {
			complete.SetActive (true);
		}
	}
	void Update(){
		if (once == true) {
			ADManager.Paused();

			ADManager.ShowNativeBanner_Large (300, 300, 7, "Large");

			once = false;
		}
	}
	
	public void next(){
		Application.LoadLevel ("levelselection");
	}
	public void restart(){
		
		Application.LoadLevel ("gameplay");
	}
	public void home(){
		Application.LoadLevel ("loading");
	}
}
