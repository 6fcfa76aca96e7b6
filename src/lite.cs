/*
 * Controls eight scene lights: a UI button toggles each one, and while enjineselection.m_id equals
 * 1, Update switches all eight back on every frame.
 */
using UnityEngine;

public class lite : MonoBehaviour {
	/// <summary>
	/// Needs at least eight entries, because indexes 0 to 7 are used directly.
	/// </summary>
	public Light[] lightt;
	// Use this for initialization
	void Start () {
	
	
	}
	
	// Update is called once per frame
	void Update () {
	if(enjineselection.m_id==1)
	{
		lightt[0].enabled=true;
			lightt[1].enabled=true;
			lightt[2].enabled=true;
			lightt[3].enabled=true;
			lightt[4].enabled=true;
			lightt[5].enabled=true;
			lightt[6].enabled=true;
			lightt[7].enabled=true;
		}
	}
	
	/// <summary>
	/// Flips each light separately, so lights that are out of step stay out of step.
	/// </summary>
	public void buttonclick()
	{
		lightt[0].enabled=!lightt[0].enabled;
			lightt[1].enabled=!lightt[1].enabled;
			lightt[2].enabled=!lightt[2].enabled;
			lightt[3].enabled=!lightt[3].enabled;
			lightt[4].enabled=!lightt[4].enabled;
			lightt[5].enabled=!lightt[5].enabled;
			lightt[6].enabled=!lightt[6].enabled;
			lightt[7].enabled=!lightt[7].enabled;
	}
}
