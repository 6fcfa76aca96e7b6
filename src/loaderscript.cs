/*
 * Sets up one gameplay scene when it starts, from the static selections in enjineselection (p_id,
 * m_id, t_id) and the integer saved in PlayerPrefs under "currentlevel". It picks fog, sun light
 * and skybox, resets the time scale, and then switches on the objects that belong to the loaded
 * level while switching off the matching objects of the other levels. Each Inspector array works
 * as a table indexed by level. trains and part have one slot per level; enjine, cubes, audience,
 * welcomeandmissioncube and popups have two; camcube has a window of four. After Start, Update
 * only logs and keeps the night-mode lightButton hidden while counter.gameover or
 * pause2.gamepause2 is set. Start needs every slot it touches to be filled, because an
 * out-of-range or empty slot throws and stops the rest of the setup.
 */
using UnityEngine;

/// <summary>
/// All the work happens once in Start, plus a per-frame visibility check in Update. Every
/// GameObject reference below is assigned in the Inspector and used without a null check, so an
/// unassigned slot throws as soon as it is reached.
/// </summary>
public class loaderscript : MonoBehaviour {
	
	/// <summary>
	/// One train per level: level N shows trains[N-1] and hides the other nine. Every level block
	/// writes indices 0 to 9, so this array needs at least 10 entries whenever "currentlevel" is
	/// between 1 and 10.
	/// </summary>
	public GameObject[] trains;
	/// <summary>
	/// Two entries per level: level N shows cubes[2N-2] and cubes[2N-1] and hides the rest of 0 to
	/// 19. For example, level 3 gives 4 and 5. Every level block writes all 20 indices.
	/// </summary>
	public GameObject[] cubes;
	/// <summary>
	/// A four-wide window per level, starting at 2N-2, so neighbouring levels share two indices:
	/// level 2 uses 2 to 5 and level 3 uses 4 to 7. Level 10 is the exception and uses 18, 19, 0
	/// and 1. All 20 indices are written by every level block.
	/// </summary>
	public GameObject[] camcube;
	/// <summary>
	/// Scene light that Start switches on for day mode (m_id 1) and off for night mode (m_id 2).
	/// Update never touches it.
	/// </summary>
	public GameObject light;
	/// <summary>
	/// Skybox material given to RenderSettings.skybox when m_id is 2.
	/// </summary>
	public Material nitemode;
	public ParticleSystem fogs;
	public ParticleSystem rains;
	/// <summary>
	/// Static, so one value is shared by every instance and kept across scene loads while the
	/// application runs. Start sets it true for night and false for day, and leaves the earlier
	/// value when m_id is neither 1 nor 2.
	/// </summary>
	public static bool lighting;
	/// <summary>
	/// Skybox material given to RenderSettings.skybox when m_id is 1, including the case where m_id
	/// started as 0 and was rewritten to 1.
	/// </summary>
	public Material daymode;
	/// <summary>
	/// One entry per level, used only when enjineselection.p_id is 2: level N then shows part[N-1].
	/// With p_id 0 or 1 all ten entries are hidden. With any other p_id, no entry is touched and
	/// each keeps its state from the scene.
	/// </summary>
	public GameObject[] part; 
	/// <summary>
	/// Two entries per level, at 2N-2 and 2N-1. t_id 2 shows the even index and hides the odd one,
	/// and t_id 1 does the reverse. Only the loaded level's pair is written, so the other 18
	/// entries keep their scene state, and any other t_id leaves the pair itself unchanged.
	/// </summary>
	public GameObject[] enjine;
	/// <summary>
	/// Same layout as cubes: level N shows indices 2N-2 and 2N-1 and hides the other 18.
	/// </summary>
	public GameObject[] audience;
	/// <summary>
	/// Same two-per-level layout as cubes and audience. Level 1 shows 0 and 1, and level 10 shows
	/// 18 and 19.
	/// </summary>
	public GameObject[] welcomeandmissioncube;			
	/// <summary>
	/// Same two-per-level layout; every level block writes all 20 indices, so at least 20 entries
	/// are needed.
	/// </summary>
	public GameObject[] popups;	
	/// <summary>
	/// Shown only in night mode. Start hides it for day mode, and Update hides it in night mode
	/// while the game is over or paused.
	/// </summary>
	public GameObject lightButton;
	/// <summary>
	/// Runs once before the first frame, in this order: fog from p_id, then day or night setup from
	/// m_id, then the time scale, then the level-specific object switching. Each level block reads
	/// "currentlevel" from PlayerPrefs again rather than storing it. SetActive sets only an
	/// object's own flag, so an object under an inactive parent stays hidden even after
	/// SetActive(true).
	/// </summary>
	void Start () {
		// p_id 1 turns scene fog on and p_id 2 turns it off. Any other value, including 0, leaves
		// RenderSettings.fog unchanged. The same p_id later decides whether a part object is
		// shown.
		if (enjineselection.p_id == 1) {
			RenderSettings.fog=true;
		
		} else if (enjineselection.p_id == 2) {
			RenderSettings.fog=false;
		}		
		
		// An m_id of 0 is treated as day. It is rewritten to 1 before the mode check, and because
		// m_id is static the new value is what Update and any later reader of enjineselection.m_id
		// see.
		if (enjineselection.m_id == 0) {
			enjineselection.m_id = 1;
		}
		// Logs the p_id that has just chosen the fog and will choose the part objects below.
		Debug.Log("enjineselection.p_id"+enjineselection.p_id);
		// Night mode: the scene light goes off, the toggle button appears, the night skybox
		// replaces the current one, and lighting is set true so the night state can be read from
		// the static field.
		if (enjineselection.m_id == 2) {
			light.SetActive(false);	
			lightButton.SetActive(true);
			RenderSettings.skybox= nitemode ;
			lighting=true;
			
		} else if (enjineselection.m_id == 1) {
				// Day mode: light on, day skybox, lighting false, toggle hidden. If m_id is
				// outside 1 and 2, neither branch runs, so light, lightButton, skybox and lighting
				// all keep their previous state.
				light.SetActive(true);
			RenderSettings.skybox= daymode;
			lighting=false;
			lightButton.SetActive(false);
			
		}
		
		
		
		
		// Time.timeScale is global and carries over between scene loads. Setting it to 1 here
		// makes the level start at normal speed whatever value was left before, for example 0.
		Time.timeScale=1;
		// Level 1, so N = 1. GetInt returns 0 when the key has never been saved. A value of 0, or
		// anything outside 1 to 10, matches none of the ten blocks and leaves every array object
		// as the scene saved it. Each block calls GetInt afresh instead of using a stored value.
		if (PlayerPrefs.GetInt ("currentlevel") == 1) {
			
			// With p_id 2, level 1 shows part[0] and hides part[1] to part[9].
			if (enjineselection.p_id == 2) {
				part [0].gameObject.SetActive (true);
				part [1].gameObject.SetActive (false);
				part [2].gameObject.SetActive (false);
				part [3].gameObject.SetActive (false);
				part [4].gameObject.SetActive (false);
				part [5].gameObject.SetActive (false);
				part [6].gameObject.SetActive (false);
				part [7].gameObject.SetActive (false);
				part [8].gameObject.SetActive (false);
				part [9].gameObject.SetActive (false);
				

			} else if (enjineselection.p_id == 1) {
				part [0].gameObject.SetActive (false);
				part [1].gameObject.SetActive (false);
				part [2].gameObject.SetActive (false);
				part [3].gameObject.SetActive (false);
				part [4].gameObject.SetActive (false);
				part [5].gameObject.SetActive (false);
				part [6].gameObject.SetActive (false);
				part [7].gameObject.SetActive (false);
				part [8].gameObject.SetActive (false);
				part [9].gameObject.SetActive (false);


			}  else if (enjineselection.p_id == 0) {
				part [0].gameObject.SetActive (false);
				part [1].gameObject.SetActive (false);
				part [2].gameObject.SetActive (false);
				part [3].gameObject.SetActive (false);
				part [4].gameObject.SetActive (false);
				part [5].gameObject.SetActive (false);
				part [6].gameObject.SetActive (false);
				part [7].gameObject.SetActive (false);
				part [8].gameObject.SetActive (false);
				part [9].gameObject.SetActive (false);


			}
			// Level 1 uses the enjine pair 0 and 1: t_id 1 shows enjine[1] and hides enjine[0],
			// and t_id 2 does the opposite. With neither value, both keep their scene state.
			if (enjineselection.t_id == 1) {
				enjine [0].gameObject.SetActive (false);
				enjine [1].gameObject.SetActive (true);
			
			}
			else if (enjineselection.t_id == 2) {
				enjine [0].gameObject.SetActive (true);
				enjine[1].gameObject.SetActive (false);
			
			}
				
			// trains[0] is level 1's train. All ten train slots are written, so a train the scene
			// left active for another level is hidden here. If the array held fewer than 10
			// entries, trains[9] would throw and none of the cubes, camera, audience or popup
			// setup below would run.
			trains[0].gameObject.SetActive (true);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);

		
			// Logs once the train is chosen, just before the level 1 groups are switched.
			Debug.Log("audience ,cubes all thing for this level is on");
			// Level 1's pair is cubes[0] and cubes[1], that is 2N-2 = 0 and 2N-1 = 1. Indices 2 to
			// 19 are switched off.
			cubes[0].gameObject.SetActive (true);	
			cubes[1].gameObject.SetActive (true);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
				
		
			// Level 1's camera window starts at 2N-2 = 0 and covers four indices, 0 to 3. Indices
			// 2 and 3 also belong to level 2's window, and indices 0 and 1 are switched on again
			// by level 10.
			camcube[0].gameObject.SetActive (true);
			camcube[1].gameObject.SetActive (true);
			camcube[2].gameObject.SetActive (true);
			camcube[3].gameObject.SetActive (true);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);

			
			// audience[0] and audience[1] for level 1; the other 18 are hidden.
			audience[0].gameObject.SetActive (true);	
			audience[1].gameObject.SetActive (true);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);


			// welcomeandmissioncube pair 0 and 1 for level 1, following the same 2N-2, 2N-1 rule.
			welcomeandmissioncube[0].gameObject.SetActive (true);
			welcomeandmissioncube[1].gameObject.SetActive (true);
			welcomeandmissioncube[2].gameObject.SetActive (false);
			welcomeandmissioncube[3].gameObject.SetActive (false);
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);
			welcomeandmissioncube[6].gameObject.SetActive (false);
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
		
		
		
		// popups[0] and popups[1] are level 1's pair. This group is still inside the level 1
		// block, which closes after popups[19].
		popups[0].gameObject.SetActive (true);
			popups[1].gameObject.SetActive (true);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
			}
		
		// Level 2, so N = 2: single-slot arrays use index 1 and paired arrays use 2 and 3. From
		// here on, part is switched by calling SetActive on the GameObject directly. The
		// .gameObject calls used elsewhere return the same object, so the two forms act alike.
		if (PlayerPrefs.GetInt ("currentlevel") == 2) {

			// With p_id 2, only part[1] is shown. This test is a plain if, while the next one
			// chains p_id 1 and p_id 0 with else-if. Since p_id has a single value, at most one of
			// the three bodies runs.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (true);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);


			}
			if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);


			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);


			}
			// Level 2's engine pair is enjine[2] and enjine[3]. t_id 1 picks the odd index, 3, and
			// t_id 2 the even index, 2. This is the first point where enjine needs at least 4
			// entries.
			if (enjineselection.t_id == 1) {
				enjine [2].gameObject.SetActive (false);
				enjine [3].gameObject.SetActive (true);
			
			}
			else if (enjineselection.t_id == 2) {
				enjine [2].gameObject.SetActive (true);
				enjine[3].gameObject.SetActive (false);
				
			}
			// trains[1] for level 2; the rest of 0 to 9 are hidden.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (true);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
			
		
			// Camera window from 2N-2 = 2 to 5. In this level the camera group is switched before
			// cubes, while level 1 switched cubes first. Each object still gets exactly one
			// SetActive call.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (true);
			camcube[3].gameObject.SetActive (true);
			camcube[4].gameObject.SetActive (true);
			camcube[5].gameObject.SetActive (true);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			
			// cubes[2] and cubes[3] for level 2. Level 1's cubes[0] and cubes[1] are hidden
			// explicitly rather than left as they were.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (true);
			cubes[3].gameObject.SetActive (true);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// audience[2] and audience[3] for level 2; all other audience slots are off.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (true);
			audience[3].gameObject.SetActive (true);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube pair 2 and 3 for level 2, with 0, 1 and 4 to 19 hidden.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (true);	
			welcomeandmissioncube[3].gameObject.SetActive (true);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[2] and popups[3] for level 2, matching the index pair used by cubes, audience
			// and welcomeandmissioncube.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (true);
			popups[3].gameObject.SetActive (true);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		// Level 3, so N = 3: part[2], trains[2], enjine 4 and 5, camera window 4 to 7, and pair 4
		// and 5 in cubes, audience, welcomeandmissioncube and popups.
		if (PlayerPrefs.GetInt ("currentlevel") == 3) {
			
			// With p_id 2, part[2] is the only part shown; p_id 1 and 0 hide all ten, and other
			// values skip part entirely.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (true);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// Level 3's engine pair: t_id 1 shows enjine[5] and t_id 2 shows enjine[4]. enjine[0]
			// to enjine[3] and 6 onward are not written, so they keep the state the scene gave
			// them.
			if (enjineselection.t_id == 1) {
				enjine [4].gameObject.SetActive (false);
				enjine [5].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [4].gameObject.SetActive (true);
				enjine[5].gameObject.SetActive (false);
				
			}

			// trains[2] for level 3.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (true);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
	
			// Camera window 4 to 7, that is four indices from 2N-2 = 4. It overlaps level 2's
			// window at 4 and 5 and level 4's at 6 and 7.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (true);
			camcube[5].gameObject.SetActive (true);
			camcube[6].gameObject.SetActive (true);
			camcube[7].gameObject.SetActive (true);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			
			// cubes[4] and cubes[5] for level 3.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (true);
			cubes[5].gameObject.SetActive (true);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);	
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// audience[4] and audience[5] for level 3.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (true);
			audience[5].gameObject.SetActive (true);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// Level 3 shows welcomeandmissioncube 4 and 5; indices 0 to 3 are hidden first, then
			// the pair is set.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (true);
			welcomeandmissioncube[5].gameObject.SetActive (true);		
			welcomeandmissioncube[6].gameObject.SetActive (false);
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[4] and popups[5] for level 3.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (true);
			popups[5].gameObject.SetActive (true);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		// Level 4, so N = 4: part[3], trains[3], enjine 6 and 7, camera window 6 to 9, and pair 6
		// and 7 in the two-per-level groups.
		if (PlayerPrefs.GetInt ("currentlevel") == 4) {
			
			// p_id 2 shows part[3]. The p_id 1 and p_id 0 branches that follow both hide all ten
			// parts.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (true);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// Level 4's engine pair: t_id 1 shows enjine[7] and t_id 2 shows enjine[6]; enjine
			// needs at least 8 entries here.
			if (enjineselection.t_id == 1) {
				enjine [6].gameObject.SetActive (false);
				enjine [7].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [6].gameObject.SetActive (true);
				enjine[7].gameObject.SetActive (false);
				
			}
			
			// trains[3] for level 4.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (true);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
			
			
			// Camera window 6 to 9, from 2N-2 = 6. Indices 6 and 7 are shared with level 3 and 8
			// and 9 with level 5.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (true);
			camcube[7].gameObject.SetActive (true);
			camcube[8].gameObject.SetActive (true);
			camcube[9].gameObject.SetActive (true);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			
			// cubes[6] and cubes[7] for level 4.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (true);
			cubes[7].gameObject.SetActive (true);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// audience[6] and audience[7] for level 4.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (true);
			audience[7].gameObject.SetActive (true);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube 6 and 7 for level 4; the other 18 are hidden.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (true);	
			welcomeandmissioncube[7].gameObject.SetActive (true);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[6] and popups[7] for level 4.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (true);
			popups[7].gameObject.SetActive (true);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		// Level 5, so N = 5: part[4], trains[4], enjine 8 and 9, camera window 8 to 11, and pair 8
		// and 9 in the two-per-level groups.
		if (PlayerPrefs.GetInt ("currentlevel") == 5) {
			
			// p_id 2 shows part[4] only; p_id 0 or 1 hides all ten, and any other value skips the
			// part setup.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (true);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// Level 5's engine pair: t_id 1 shows enjine[9] and t_id 2 shows enjine[8]. Other t_id
			// values leave both untouched.
			if (enjineselection.t_id == 1) {
				enjine [8].gameObject.SetActive (false);
				enjine [9].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [8].gameObject.SetActive (true);
				enjine[9].gameObject.SetActive (false);
				
			}
			// trains[4] for level 5; the train slots of all other levels are hidden.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (true);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
			

			// Camera window 8 to 11. It overlaps level 4's at 8 and 9 and level 6's at 10 and 11.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (true);
			camcube[9].gameObject.SetActive (true);
			camcube[10].gameObject.SetActive (true);
			camcube[11].gameObject.SetActive (true);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
		
			
			
			// cubes[8] and cubes[9] for level 5.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (true);
			cubes[9].gameObject.SetActive (true);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// audience[8] and audience[9] for level 5.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (true);
			audience[9].gameObject.SetActive (true);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube 8 and 9 for level 5.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (true);
			welcomeandmissioncube[9].gameObject.SetActive (true);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[8] and popups[9] for level 5.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (true);
			popups[9].gameObject.SetActive (true);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		// Level 6 uses part[5], enjine 10 and 11, trains[5], camera zones 10 to 13, and index 10
		// and 11 in the two-per-level groups.
		if (PlayerPrefs.GetInt ("currentlevel") == 6) {
			
			// With p_id 2, part[5] is shown and the other nine are hidden. With p_id 1 or 0 all
			// ten are hidden, and with any other p_id none are touched.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (true);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// t_id 1 shows enjine[11] and hides enjine[10]; t_id 2 reverses that. This is the
			// first level that needs enjine to hold at least 12 entries.
			if (enjineselection.t_id == 1) {
				enjine [10].gameObject.SetActive (false);
				enjine [11].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [10].gameObject.SetActive (true);
				enjine[11].gameObject.SetActive (false);
				
			}
			// trains[5] is level 6's train; slots 0 to 4 and 6 to 9 are hidden.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (true);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
			// From level 6 onward, the cubes group is switched before the camera group. Only
			// cubes[10] and cubes[11] end up on.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (true);
			cubes[11].gameObject.SetActive (true);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			
			// The window 10 to 13 overlaps level 5's 8 to 11 at indices 10 and 11, and level 7's
			// 12 to 15 at 12 and 13. Those shared indices are switched on here and again by the
			// neighbouring level's block.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (true);
			camcube[11].gameObject.SetActive (true);
			camcube[12].gameObject.SetActive (true);
			camcube[13].gameObject.SetActive (true);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			// audience[10] and audience[11] are on for level 6.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (true);
			audience[11].gameObject.SetActive (true);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube 10 and 11 for level 6; everything else in the group is off.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (true);
			welcomeandmissioncube[11].gameObject.SetActive (true);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[10] and popups[11] for level 6.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (true);
			popups[11].gameObject.SetActive (true);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}

		// Level 7 uses part[6], enjine 12 and 13, trains[6], camera zones 12 to 15, and index 12
		// and 13 in the two-per-level groups.
		if (PlayerPrefs.GetInt ("currentlevel") == 7) {
			
			// With p_id 2, part[6] is the only part shown; p_id 1 and 0 hide all ten.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (true);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// t_id 1 shows enjine[13] and t_id 2 shows enjine[12], so enjine must hold at least 14
			// entries for level 7.
			if (enjineselection.t_id == 1) {
				enjine [12].gameObject.SetActive (false);
				enjine [13].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [12].gameObject.SetActive (true);
				enjine[13].gameObject.SetActive (false);
				
			}
			// trains[6] for level 7.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (true);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
	
		
			// cubes[12] and cubes[13] for level 7; the other 18 are hidden.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (true);
			cubes[13].gameObject.SetActive (true);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// Window 12 to 15, from 2N-2 = 12, shared with level 6 at 12 and 13 and with level 8
			// at 14 and 15.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (true);
			camcube[13].gameObject.SetActive (true);
			camcube[14].gameObject.SetActive (true);
			camcube[15].gameObject.SetActive (true);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			// audience[12] and audience[13] for level 7.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (true);
			audience[13].gameObject.SetActive (true);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube 12 and 13 for level 7.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (true);
			welcomeandmissioncube[13].gameObject.SetActive (true);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);			
			
			// popups[12] and popups[13] for level 7.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (true);
			popups[13].gameObject.SetActive (true);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		// Level 8, so N = 8: part[7], trains[7], enjine 14 and 15, camera window 14 to 17, and
		// pair 14 and 15 in the two-per-level groups.
		if (PlayerPrefs.GetInt ("currentlevel") == 8) {
			
			// p_id 2 shows part[7]; p_id 1 or 0 hides all ten parts.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (true);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// Level 8's engine pair: t_id 1 shows enjine[15] and t_id 2 shows enjine[14].
			if (enjineselection.t_id == 1) {
				enjine [14].gameObject.SetActive (false);
				enjine [15].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [14].gameObject.SetActive (true);
				enjine[15].gameObject.SetActive (false);
				
			}
			// trains[7] for level 8.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (true);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (false);
			
			
			
			// cubes[14] and cubes[15] for level 8.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (true);
			cubes[15].gameObject.SetActive (true);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// Camera window 14 to 17, overlapping level 7 at 14 and 15 and level 9 at 16 and 17.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (true);
			camcube[15].gameObject.SetActive (true);
			camcube[16].gameObject.SetActive (true);
			camcube[17].gameObject.SetActive (true);
			camcube[18].gameObject.SetActive (false);
			camcube[19].gameObject.SetActive (false);
			
			// audience[14] and audience[15] for level 8.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (true);
			audience[15].gameObject.SetActive (true);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			// welcomeandmissioncube 14 and 15 for level 8.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (true);
			welcomeandmissioncube[15].gameObject.SetActive (true);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[14] and popups[15] for level 8.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (true);
			popups[15].gameObject.SetActive (true);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}

		// Level 9, so N = 9: part[8], trains[8], enjine 16 and 17, camera window 16 to 19, and
		// pair 16 and 17. Its window ends at the last index, 19, of the 20-entry arrays.
		if (PlayerPrefs.GetInt ("currentlevel") == 9) {
			// With p_id 2 only part[8] is shown; p_id 1 or 0 hides every part.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (true);
				part [9].SetActive (false);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// t_id 1 shows enjine[17] and t_id 2 shows enjine[16]; enjine needs at least 18
			// entries here.
			if (enjineselection.t_id == 1) {
				enjine [16].gameObject.SetActive (false);
				enjine [17].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [16].gameObject.SetActive (true);
				enjine[17].gameObject.SetActive (false);
				
			}
			// trains[8] for level 9.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (true);
			trains[9].gameObject.SetActive (false);
			
	
			// cubes[16] and cubes[17] for level 9.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (true); 
			cubes[17].gameObject.SetActive (true);
			cubes[18].gameObject.SetActive (false);
			cubes[19].gameObject.SetActive (false);
			
			
			// Camera window 16 to 19, that is 2N-2 = 16 plus three. Indices 18 and 19 are shared
			// with level 10.
			camcube[0].gameObject.SetActive (false);
			camcube[1].gameObject.SetActive (false);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (true); 
			camcube[17].gameObject.SetActive (true);
			camcube[18].gameObject.SetActive (true);
			camcube[19].gameObject.SetActive (true);
			
			// audience[16] and audience[17] for level 9.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (true); 
			audience[17].gameObject.SetActive (true);
			audience[18].gameObject.SetActive (false);
			audience[19].gameObject.SetActive (false);
			
			
			
			// welcomeandmissioncube 16 and 17 for level 9.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (true);
			welcomeandmissioncube[17].gameObject.SetActive (true);	
			welcomeandmissioncube[18].gameObject.SetActive (false);
			welcomeandmissioncube[19].gameObject.SetActive (false);
			
			
			
			// popups[16] and popups[17] for level 9.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (true); 
			popups[17].gameObject.SetActive (true);
			popups[18].gameObject.SetActive (false);
			popups[19].gameObject.SetActive (false);
		}
		
		// Level 10, so N = 10: part[9], trains[9], enjine 18 and 19, and pair 18 and 19 in the
		// two-per-level groups. This is the highest level value any block matches.
		if (PlayerPrefs.GetInt ("currentlevel") == 10) {
			
			// p_id 2 shows part[9], the last part slot; p_id 1 or 0 hides all ten.
			if (enjineselection.p_id == 2) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (true);
				
				
			}else if (enjineselection.p_id == 1) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			} else if (enjineselection.p_id == 0) {
				part [0].SetActive (false);
				part [1].SetActive (false);
				part [2].SetActive (false);
				part [3].SetActive (false);
				part [4].SetActive (false);
				part [5].SetActive (false);
				part [6].SetActive (false);
				part [7].SetActive (false);
				part [8].SetActive (false);
				part [9].SetActive (false);
				
				
			}
			// Level 10's engine pair: t_id 1 shows enjine[19] and t_id 2 shows enjine[18]. Loading
			// this level therefore needs enjine to hold all 20 entries.
			if (enjineselection.t_id == 1) {
				enjine [18].gameObject.SetActive (false);
				enjine [19].gameObject.SetActive (true);
				
			}
			else if (enjineselection.t_id == 2) {
				enjine [18].gameObject.SetActive (true);
				enjine[19].gameObject.SetActive (false);
				
			}
			// trains[9], the last train slot, for level 10.
			trains[0].gameObject.SetActive (false);
			trains[1].gameObject.SetActive (false);
			trains[2].gameObject.SetActive (false);
			trains[3].gameObject.SetActive (false);
			trains[4].gameObject.SetActive (false);
			trains[5].gameObject.SetActive (false);
			trains[6].gameObject.SetActive (false);
			trains[7].gameObject.SetActive (false);
			trains[8].gameObject.SetActive (false);
			trains[9].gameObject.SetActive (true);
			
			
			
			// cubes[18] and cubes[19] for level 10; this group is written before the camera group,
			// as in levels 6 to 9.
			cubes[0].gameObject.SetActive (false);	
			cubes[1].gameObject.SetActive (false);
			cubes[2].gameObject.SetActive (false);
			cubes[3].gameObject.SetActive (false);	
			cubes[4].gameObject.SetActive (false);
			cubes[5].gameObject.SetActive (false);	
			cubes[6].gameObject.SetActive (false);
			cubes[7].gameObject.SetActive (false);
			cubes[8].gameObject.SetActive (false);
			cubes[9].gameObject.SetActive (false);
			cubes[10].gameObject.SetActive (false);
			cubes[11].gameObject.SetActive (false);
			cubes[12].gameObject.SetActive (false);
			cubes[13].gameObject.SetActive (false);
			cubes[14].gameObject.SetActive (false);
			cubes[15].gameObject.SetActive (false);
			cubes[16].gameObject.SetActive (false);
			cubes[17].gameObject.SetActive (false);
			cubes[18].gameObject.SetActive (true); 
			cubes[19].gameObject.SetActive (true);
			
			// Level 10 switches on camcube 0, 1, 18 and 19. The four-wide window from 2N-2 = 18
			// would run to 21, and these are those indices taken modulo 20 (20 becomes 0, 21
			// becomes 1). Indices 0 and 1 are also in level 1's window.
			camcube[0].gameObject.SetActive (true);
			camcube[1].gameObject.SetActive (true);
			camcube[2].gameObject.SetActive (false);
			camcube[3].gameObject.SetActive (false);
			camcube[4].gameObject.SetActive (false);
			camcube[5].gameObject.SetActive (false);
			camcube[6].gameObject.SetActive (false);
			camcube[7].gameObject.SetActive (false);
			camcube[8].gameObject.SetActive (false);
			camcube[9].gameObject.SetActive (false);
			camcube[10].gameObject.SetActive (false);
			camcube[11].gameObject.SetActive (false);
			camcube[12].gameObject.SetActive (false);
			camcube[13].gameObject.SetActive (false);
			camcube[14].gameObject.SetActive (false);
			camcube[15].gameObject.SetActive (false);
			camcube[16].gameObject.SetActive (false);
			camcube[17].gameObject.SetActive (false);
			camcube[18].gameObject.SetActive (true); 
			camcube[19].gameObject.SetActive (true);
			
			// audience[18] and audience[19] for level 10.
			audience[0].gameObject.SetActive (false);	
			audience[1].gameObject.SetActive (false);
			audience[2].gameObject.SetActive (false);
			audience[3].gameObject.SetActive (false);		
			audience[4].gameObject.SetActive (false);
			audience[5].gameObject.SetActive (false);
			audience[6].gameObject.SetActive (false);
			audience[7].gameObject.SetActive (false);
			audience[8].gameObject.SetActive (false);
			audience[9].gameObject.SetActive (false);
			audience[10].gameObject.SetActive (false);
			audience[11].gameObject.SetActive (false);
			audience[12].gameObject.SetActive (false);
			audience[13].gameObject.SetActive (false);
			audience[14].gameObject.SetActive (false);
			audience[15].gameObject.SetActive (false);
			audience[16].gameObject.SetActive (false);
			audience[17].gameObject.SetActive (false);
			audience[18].gameObject.SetActive (true); 
			audience[19].gameObject.SetActive (true);
			
			
			
			// welcomeandmissioncube 18 and 19 for level 10; indices 0 to 17 are hidden.
			welcomeandmissioncube[0].gameObject.SetActive (false);		
			welcomeandmissioncube[1].gameObject.SetActive (false);		
			welcomeandmissioncube[2].gameObject.SetActive (false);	
			welcomeandmissioncube[3].gameObject.SetActive (false);	
			
			welcomeandmissioncube[4].gameObject.SetActive (false);
			welcomeandmissioncube[5].gameObject.SetActive (false);		
			welcomeandmissioncube[6].gameObject.SetActive (false);	
			welcomeandmissioncube[7].gameObject.SetActive (false);
			welcomeandmissioncube[8].gameObject.SetActive (false);
			welcomeandmissioncube[9].gameObject.SetActive (false);
			welcomeandmissioncube[10].gameObject.SetActive (false);
			welcomeandmissioncube[11].gameObject.SetActive (false);
			welcomeandmissioncube[12].gameObject.SetActive (false);
			welcomeandmissioncube[13].gameObject.SetActive (false);
			welcomeandmissioncube[14].gameObject.SetActive (false);
			welcomeandmissioncube[15].gameObject.SetActive (false);		
			welcomeandmissioncube[16].gameObject.SetActive (false);
			welcomeandmissioncube[17].gameObject.SetActive (false);	
			welcomeandmissioncube[18].gameObject.SetActive (true);
			welcomeandmissioncube[19].gameObject.SetActive (true);
			
			
			
			// popups[18] and popups[19] for level 10. This is the last group Start switches; after
			// it the method returns with no further setup.
			popups[0].gameObject.SetActive (false);
			popups[1].gameObject.SetActive (false);
			popups[2].gameObject.SetActive (false);
			popups[3].gameObject.SetActive (false);
			popups[4].gameObject.SetActive (false);
			popups[5].gameObject.SetActive (false);
			popups[6].gameObject.SetActive (false);
			popups[7].gameObject.SetActive (false);
			popups[8].gameObject.SetActive (false);
			popups[9].gameObject.SetActive (false);
			popups[10].gameObject.SetActive (false);
			popups[11].gameObject.SetActive (false);
			popups[12].gameObject.SetActive (false);
			popups[13].gameObject.SetActive (false);
			popups[14].gameObject.SetActive (false);
			popups[15].gameObject.SetActive (false);
			popups[16].gameObject.SetActive (false);
			popups[17].gameObject.SetActive (false);
			popups[18].gameObject.SetActive (true); 
			popups[19].gameObject.SetActive (true);
		}
		
		
		
		}

	/// <summary>
	/// Runs every frame after Start and acts only when m_id is 2 or 0. In day mode (m_id 1) it
	/// never touches lightButton, so the button stays hidden as Start left it.
	/// </summary>
	void Update () {

		// Logs m_id on every frame, so the console gets one entry per frame while this component
		// runs.
		Debug.Log ("id "+enjineselection.m_id);
		// Start rewrites 0 to 1, so the 0 case is reached only if m_id is set back to 0 after
		// Start has run.
		if (enjineselection.m_id == 2 || enjineselection.m_id == 0) {

			
			// Either flag hides the button: counter's game-over flag or pause2's pause flag.
			// Because this runs every frame, the button returns on the first frame both flags are
			// false, and any other change to its active state in night mode lasts at most until
			// the next Update.
			if (counter.gameover || pause2.gamepause2) {
			lightButton.SetActive (false);
						
			}
			
			else {
			// Reached in night mode whenever neither game over nor pause is set; calling
			// SetActive(true) on an already active button just keeps it visible.
			lightButton.SetActive (true);
				
			}
			



		}
					
			}}
