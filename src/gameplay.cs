/*
 * Runs one level of the gameplay scene from selections made elsewhere and records its outcome.
 * Awake hides all fifty level roots and the message panel, then Start shows the car and the level
 * or levels whose flags are set in Car and levelselection. A boundary trigger sets fail and
 * doublestay.Park sets complete; Update then loads the failcomplete scene, and on completion turns
 * the count of boundary hits into points added to the stored highscore and writes an unlock key
 * for the active level. fail, complete, count and score are static, so they survive the scene
 * loads between gameplay and failcomplete.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameplay : MonoBehaviour {

	/// <summary>
	/// fail and complete are static so that failcomplete's Start can still read them after the
	/// scene changes; Start here clears both for the next run.
	/// </summary>
	public static bool fail = false;
		
	public static bool complete;
	/// <summary>
	/// pcar1 to pcar6 match Car.c1 to Car.c6; cam1 to cam50 and btn1 are only ever switched off, by
	/// cambtn.
	/// </summary>
	public GameObject basecube,pausepanel,msgpanel,pcar1,pcar2,pcar3,pcar4,pcar5,pcar6,
	cam1,cam2,cam3,cam4,cam5,cam6,cam7,cam8,cam9,cam10,cam11,cam12,cam13,cam14,cam15,cam16,cam17,
	cam18,cam19,cam20,cam21,cam22,cam23,cam24,cam25,cam26,cam27,cam28,cam29,cam30,cam31,cam32,
	cam33,cam34,cam35,cam36,cam37,cam38,cam39,cam40,cam41,cam42,cam43,cam44,cam45,cam46,cam47,
	cam48,cam49,cam50,btn1;
	// level contain::
	public GameObject level1,level2,level3,level4,level5,level6,
	level7,level8,level9,level10,level11,level12,level13,level14,
	level15,level16,level17,level18,level19,level20,level21,level22,
	level23,level24,level25,level26,level27,level28,level29,level30,
	level31,level32,level33,level34,level35,level36,level37,level38,
	level39,level40,level41,level42,level43,level44,level45,level46,
	level47,level48,level49,level50;

	public GameObject badnetpanel,adpanel;

	/// <summary>
	/// count is the number of boundary hits since the last scored completion; Start does not reset
	/// it, so it carries over restarts and scene reloads.
	/// </summary>
	public  static int count;
	/// <summary>
	/// score holds the points for the latest completion, and s the new highscore total after adding
	/// them.
	/// </summary>
	public static float score,s;
	public Text checkpoint;
	bool once;
	float tscore;
	// Use this for initialization
	void Awake () {
		
		// Every level root starts hidden so that Start can enable just the ones whose
		// levelselection flags are set; without this, any level left active in the scene would
		// also play.
		level1.SetActive (false);
		level2.SetActive (false);
		level3.SetActive (false);
		level4.SetActive (false);
		level5.SetActive (false);
		level6.SetActive (false);
		level7.SetActive (false);
		level8.SetActive (false);
		level9.SetActive (false);
		level10.SetActive (false);
		level11.SetActive (false);
		level12.SetActive (false);
		level13.SetActive (false);
		level14.SetActive (false);
		level15.SetActive (false);
		level16.SetActive (false);
		level17.SetActive (false);
		level18.SetActive (false);
		level19.SetActive (false);
		level20.SetActive (false);
		level21.SetActive (false);
		level22.SetActive (false);
		level23.SetActive (false);
		level24.SetActive (false);
		level25.SetActive (false);
		level26.SetActive (false);
		level27.SetActive (false);
		level28.SetActive (false);
		level29.SetActive (false);
		level30.SetActive (false);
		level31.SetActive (false);
		level32.SetActive (false);
		level33.SetActive (false);
		level34.SetActive (false);
		level35.SetActive (false);
		level36.SetActive (false);
		level37.SetActive (false);
		level38.SetActive (false);
		level39.SetActive (false);
		level40.SetActive (false);
		level41.SetActive (false);
		level42.SetActive (false);
		level43.SetActive (false);
		level44.SetActive (false);
		level45.SetActive (false);
		level46.SetActive (false);
		level47.SetActive (false);
		level48.SetActive (false);
		level49.SetActive (false);
		level50.SetActive (false);
		// The message panel is hidden by default and shown only for level 16 in Start.
		msgpanel.SetActive (false);


	}
	void Start(){
		// timeScale is global and persists across scene loads, so this undoes the 0.01 slow-down
		// that pause() applies when the player leaves the pause panel by restart or home.
		Time.timeScale = 1;
		once = true;

		// Hides the native banners named Large, which pause() and failcomplete show, and Large2.
		ADManager.HideNativeBanner ("Large");
		ADManager.HideNativeBanner ("Large2");


		// Each car block enables its own car and disables the other five. The blocks run in order,
		// so if several Car flags are true, the last one checked (up to c6) is the car that stays
		// active. If none is true, the cars keep their scene defaults.
		if (Car.c1 == true) {
			pcar1.SetActive(true);
			pcar2.SetActive (false);
			pcar3.SetActive (false);
			pcar4.SetActive (false);
			pcar5.SetActive (false);
			pcar6.SetActive (false);
			print ("car 1 scene");

		}
		if (Car.c2 == true) {
			pcar2.SetActive(true);
			pcar1.SetActive (false);
			pcar3.SetActive (false);
			pcar4.SetActive (false);
			pcar5.SetActive (false);
			pcar6.SetActive (false);
			print ("car 2 scene");

		}
		if (Car.c3 == true) {
			pcar3.SetActive(true);
			pcar1.SetActive (false);
			pcar2.SetActive (false);
			pcar4.SetActive (false);
			pcar5.SetActive (false);
			pcar6.SetActive (false);
			print ("car 3 scene");

		}
		if (Car.c4 == true) {
			pcar4.SetActive(true);
			pcar1.SetActive (false);
			pcar2.SetActive (false);
			pcar3.SetActive (false);
			pcar5.SetActive (false);
			pcar6.SetActive (false);
			print ("car 4 scene");

		}
		if (Car.c5 == true) {
			pcar5.SetActive(true);
			pcar1.SetActive (false);
			pcar2.SetActive (false);
			pcar3.SetActive (false);
			pcar4.SetActive (false);
			pcar6.SetActive (false);
			print ("car 5 scene");	

		} 
		if (Car.c6 == true) {
			pcar6.SetActive(true);
			pcar1.SetActive (false);
			pcar2.SetActive (false);
			pcar3.SetActive (false);
			pcar5.SetActive (false);
			pcar4.SetActive (false);

			print ("car 6 scene");
			
		} 
		// These are reset here rather than at the end of a run because failcomplete reads both
		// flags after the scene switch; leaving them set would send the new run straight back to
		// failcomplete from Update.
		fail = false;
		complete = false;
		// Each set levelselection flag enables its level, so more than one can be active at once;
		// the rest stay off from Awake.
		if (levelselection.lvl1 == true) {
			level1.SetActive (true);
		} 
		if (levelselection.lvl2 == true) {
			level2.SetActive (true);
		}
		if (levelselection.lvl3 == true) {
			level3.SetActive (true);
		}
		if (levelselection.lvl4 == true) {
			level4.SetActive (true);
		}
		if (levelselection.lvl5 == true) {
			level5.SetActive (true);
		} 
		if (levelselection.lvl6 == true) {
			level6.SetActive (true);
		}
		if (levelselection.lvl7 == true) {
			level7.SetActive (true);
		}
		if (levelselection.lvl8 == true) {
			level8.SetActive (true);
		}
		if (levelselection.lvl9 == true) {
			level9.SetActive (true);
		} 
		if (levelselection.lvl10 == true) {
			level10.SetActive (true);
		}
		if (levelselection.lvl11 == true) {
			level11.SetActive (true);
		}
		if (levelselection.lvl12 == true) {
			level12.SetActive (true);
		} 
		if (levelselection.lvl13 == true) {
			level13.SetActive (true);
		}
		if (levelselection.lvl14 == true) {
			level14.SetActive (true);
		}
		if (levelselection.lvl15 == true) {
			level15.SetActive (true);
		}
		//with panel
		if (levelselection.lvl16 == true) {
			// Level 16 also opens the message panel, which stays up until ok() hides it.
			level16.SetActive (true);
			msgpanel.SetActive (true);
		}
		if (levelselection.lvl17 == true) {
			level17.SetActive (true);
		}
		if (levelselection.lvl18 == true) {
			level18.SetActive (true);
		}
		if (levelselection.lvl19 == true) {
			level19.SetActive (true);
		}
		if (levelselection.lvl20 == true) {
			level20.SetActive (true);
		}
		if (levelselection.lvl21 == true) {
			level21.SetActive (true);
		}
		if (levelselection.lvl22 == true) {
			level22.SetActive (true);
		}
		if (levelselection.lvl23 == true) {
			level23.SetActive (true);
		}
		if (levelselection.lvl24 == true) {
			level24.SetActive (true);
		}
		if (levelselection.lvl25 == true) {
			level25.SetActive (true);
		}
		if (levelselection.lvl26 == true) {
			// Levels 26 to 32 and 34 to 36 turn basecube off; level 33 and levels 37 to 50 leave
			// it as the scene has it.
			basecube.SetActive(false);
			level26.SetActive (true);
		}
		if (levelselection.lvl27 == true) {
			basecube.SetActive(false);			
			level27.SetActive (true);
		}
		if (levelselection.lvl28 == true) {
			basecube.SetActive(false);	
			level28.SetActive (true);
		}
		if (levelselection.lvl29 == true) {
			basecube.SetActive(false);			
			level29.SetActive (true);
		}
		if (levelselection.lvl30 == true) {
			basecube.SetActive(false);			
			level30.SetActive (true);
		} 
		if (levelselection.lvl31 == true) {
			basecube.SetActive(false);
			level31.SetActive (true);
		}
		if (levelselection.lvl32 == true) {
			basecube.SetActive(false);
			level32.SetActive (true);
		}
		if (levelselection.lvl33 == true) {
			level33.SetActive (true);
		} 
		if (levelselection.lvl34 == true) {
			basecube.SetActive(false);
			level34.SetActive (true);
		}
		if (levelselection.lvl35 == true) {
			basecube.SetActive(false);
			level35.SetActive (true);
		}
		if (levelselection.lvl36 == true) {
			basecube.SetActive(false);
			level36.SetActive (true);
		}
		if (levelselection.lvl37 == true) {
			
			level37.SetActive (true);
		}
		if (levelselection.lvl38 == true) {
			
			level38.SetActive (true);
		} 
		if (levelselection.lvl39 == true) {
			
			level39.SetActive (true);
		} 
		if (levelselection.lvl40 == true) {
			
			level40.SetActive (true);
		} 
		if (levelselection.lvl41 == true) {
	
				level41.SetActive (true);
			}
		if (levelselection.lvl42 == true) {
			
			level42.SetActive (true);
		} 
		if (levelselection.lvl43 == true) {
			
			level43.SetActive (true);
		} 
		if (levelselection.lvl44 == true) {
			
			level44.SetActive (true);
		} 
		if (levelselection.lvl45 == true) {
			
			level45.SetActive (true);
		}
		if (levelselection.lvl46 == true) {
			
			level46.SetActive (true);
		} 
		if (levelselection.lvl47 == true) {
			
			level47.SetActive (true);
		} 
		if (levelselection.lvl48 == true) {
			
			level48.SetActive (true);
		} 
		if (levelselection.lvl49 == true) {
	
			level49.SetActive (true);
		}
		if (levelselection.lvl50 == true) {
	
			level50.SetActive (true);
		}

	}
	// Update is called once per frame
	void Update () {
		// Either outcome leaves for failcomplete, but the rest of Update still runs in this call,
		// so a completion is scored and its unlock key saved in the same pass.
		if (fail == true || complete == true) {
		
		Application.LoadLevel ("failcomplete");
		
		}
		if (complete == true) {

			// Points fall with the number of boundary hits recorded before finishing: 0 gives 500,
			// 1 gives 300, 2 gives 100, and 3 or more give 50. For example, two failed runs and
			// then a finish leave count at 2, so 100 is added.
			if (count == 0) {
				score = 500;
			} 
			if (count == 1) {
				score = 300;
				print ("fail1");
			}
			if (count == 2) {
				score = 100;
			}
			if (count >= 3) {
				score = 50;
			}
			// With 800 stored and a first-try finish, s is 500 plus 800, so 1300.
			s = score + PlayerPrefs.GetFloat ("highscore");
			// The key holds a running total, not a best: each completion adds to it, and GetFloat
			// gives 0 when the key does not yet exist.
			PlayerPrefs.SetFloat ("highscore",s);
			// Clearing count after scoring means the next level's points start again from 500.
			count = 0;
		}
		// Each active level root that is complete gets its own key lN set to 1, and
		// activeInHierarchy also needs every parent to be active. If several level flags were set,
		// each of their keys is written.
		if (level1.activeInHierarchy == true) {
			if (complete == true) {
				PlayerPrefs.SetInt ("l1", 1);
				print ("abc123");

			}
			
		} 
		if (level2.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l2", 1);
			}
		}
		if (level3.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l3", 1);
			}
		}
		if (level4.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l4", 1);
			}
		}
		if (level5.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l5", 1);
			}
		}
		if (level6.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l6", 1);
			}
		}
		if (level7.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l7", 1);
			}
		}
		if (level8.activeInHierarchy == true) {
		
			if (complete == true) {
				PlayerPrefs.SetInt ("l8", 1);
			}
		}
		//9
		if (level9.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l9", 1);
				print ("level9 complete");
			}
		}
		if (level10.activeInHierarchy == true) {
		
			if (complete == true) {
				PlayerPrefs.SetInt ("l10", 1);
			}
		}
		if (level11.activeInHierarchy == true) {
		
			if (complete == true) {
				PlayerPrefs.SetInt ("l11", 1);
			}
		}
		if (level12.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l12", 1);
			}
		}
		if (level13.activeInHierarchy == true) {
		
			if (complete == true) {
				PlayerPrefs.SetInt ("l13", 1);
			}
		}
		if (level14.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l14", 1);
			}
		}
		if (level15.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l15", 1);
			}
		}
		if (level16.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l16", 1);
			}
		}
		if (level17.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l17", 1);
			}
		}
		if (level18.activeInHierarchy == true) {
		
			if (complete == true) {
				PlayerPrefs.SetInt ("l18", 1);
			}
		}
		if (level19.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l19", 1);
			}
		}
		if (level20.activeInHierarchy == true) {

			if (complete == true) {
				PlayerPrefs.SetInt ("l20", 1);
			}
		}
		if (level21.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l21", 1);
			}
		}
		if (level22.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l22", 1);
			}
		}
		if (level23.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l23", 1);
			}
		}
		if (level24.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l24", 1);
			}
		}
		if (level25.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l25", 1);
			}
		}
		//26
		if (level26.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l26", 1);
			}
		} 
		//27
		if (level27.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l27", 1);
			}
		}
		//28
		if (level28.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l28", 1);
			}
		}
		//29
		if (level29.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l29", 1);
			}
		}
		//30
		if (level30.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l30", 1);
			}
		} 
		//31
		if (level31.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l31", 1);
			}
		}
		//32
		if (level32.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l32", 1);
			}
		}
		//33
		if (level33.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l33", 1);
			}
		} 
		//34
		if (level34.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l34", 1);
			}
		}
		//35
		if (level35.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l35", 1);
			}
		}
		//36
		if (level36.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l36", 1);
			}
		}
		//37
		if (level37.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l37", 1);
			}
		} 
		//38
		if (level38.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l38", 1);
			}
		}
		//39
		if (level39.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l39", 1);
			}
		}
		//40
		if (level40.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l40", 1);
			}
		} 
		//41
		if (level41.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l41", 1);
			}
		}
		//42
		if (level42.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l42", 1);
				print ("get42");
			}
		}
		//43
		if (level43.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l43", 1);
			}
		} 
		//44
		if (level44.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l44", 1);
			}
		}
		//45
		if (level45.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l45", 1);
			}
		}
		//46
		if (level46.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l46", 1);
			}
		} 
		//47
		if (level47.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l47", 1);
			}
		}
		//48
		if (level48.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l48", 1);
			}
		}
		//49
		if (level49.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l49", 1);
			}
		} 
		//50
		if (level50.activeInHierarchy == true) {
			
			if (complete == true) {
				PlayerPrefs.SetInt ("l50", 1);
			}
		}
	}
	void OnTriggerEnter(Collider col){
		// Each entry into a collider tagged boundry adds one to count and sets fail, which makes
		// Update load failcomplete.
		if (col.gameObject.tag == "boundry") {
			count = count + 1;
			fail = true;
			print (count);
		}

	}


	/// <summary>
	/// Reloads the current scene by index; Start then clears fail and complete and resets
	/// timeScale, while count and the level and car flags keep their values.
	/// </summary>
	public void restart(){
		ADManager.HideNativeBanner ("Large");
		Application.LoadLevel (Application.loadedLevel);
	}
	/// <summary>
	/// Restores normal speed after pause() and hides its banner and panel.
	/// </summary>
	public void resume(){
		ADManager.HideNativeBanner ("Large");
		Time.timeScale = 1;
		pausepanel.SetActive (false);
	}
	/// <summary>
	/// timeScale is not restored here; gameplay.Start sets it to 1 the next time this scene loads.
	/// </summary>
	public void home(){
		Application.LoadLevel ("loading");
	}
	/// <summary>
	/// Slows time to 0.01 rather than 0, so the scene runs at one hundredth speed behind the pause
	/// panel until resume sets it back to 1.
	/// </summary>
	public  void pause(){
		ADManager.Paused ();
		ADManager.ShowNativeBanner_Large (300, 300, 7, "Large");
		Time.timeScale = 0.01f;
		pausepanel.SetActive (true);
	}
	/// <summary>
	/// Dismisses the message panel that Start opens for level 16.
	/// </summary>
	public void ok(){
		
		msgpanel.SetActive (false);
	}
	/// <summary>
	/// Turns off all fifty cam objects and btn1; nothing in this class turns them on again.
	/// </summary>
	public void cambtn(){
		cam1.SetActive (false);
		cam2.SetActive (false);
		cam3.SetActive (false);
		cam4.SetActive (false);
		cam5.SetActive (false);
		cam6.SetActive (false);
		cam7.SetActive (false);
		cam8.SetActive (false);
		cam9.SetActive (false);
		cam10.SetActive (false);
		cam11.SetActive (false);
		cam12.SetActive (false);
		cam13.SetActive (false);
		cam14.SetActive (false);
		cam15.SetActive (false);
		cam16.SetActive (false);
		cam17.SetActive (false);
		cam18.SetActive (false);
		cam19.SetActive (false);
		cam20.SetActive (false);
		cam21.SetActive (false);
		cam22.SetActive (false);
		cam23.SetActive (false);
		cam24.SetActive (false);
		cam25.SetActive (false);
		cam26.SetActive (false);
		cam27.SetActive (false);
		cam28.SetActive (false);
		cam29.SetActive (false);
		cam30.SetActive (false);
		cam31.SetActive (false);
		cam32.SetActive (false);
		cam33.SetActive (false);
		cam34.SetActive (false);
		cam35.SetActive (false);
		cam36.SetActive (false);
		cam37.SetActive (false);
		cam38.SetActive (false);
		cam39.SetActive (false);
		cam40.SetActive (false);
		cam41.SetActive (false);
		cam42.SetActive (false);
		cam43.SetActive (false);
		cam44.SetActive (false);
		cam45.SetActive (false);
		cam46.SetActive (false);
		cam47.SetActive (false);
		cam48.SetActive (false);
		cam49.SetActive (false);
		cam50.SetActive (false);
		btn1.SetActive (false);
	}
}
