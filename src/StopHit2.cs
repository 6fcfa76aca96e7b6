using UnityEngine;

public class StopHit2 : MonoBehaviour {
	public Animator anim;
	public Animator anim1;
	public static bool stop;
	// Use this for initialization
	void Start () {
		stop = false;
	}
	
	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Runs for each collider inside. A non-player collider also clears stop, so the last collider
	/// processed decides the value.
	/// </summary>
	void OnTriggerStay(Collider other) {
		if (other.gameObject.tag == "Player") {
			if(other.rigidbody.velocity.magnitude < 0.1f)
			{
				stop = true;
			}
			else
			{
				stop = false;
			}
		}
		else
		{
			stop = false;
		}
	}
	void OnTriggerExit(Collider other) {
		stop = false;
	}
}
