using UnityEngine;
/// <summary>
/// Trigger zone that sets a static stop flag while the player is in it and nearly still.
/// </summary>
public class option : MonoBehaviour {
	public Animator anim;
	public Animator anim1;
	public static bool aud;
	private Transform bacha_1;
	private Transform bacha_2;
	public static bool stop=false;
	void Awake () {

	}
	void Start () {
		stop=false;
	}
	void OnTriggerStay (Collider other) {
		// The player only counts as stopped at a speed of 1.0 or less; anything else, a faster
		// player included, sets aud instead.
		if (other.gameObject.tag == "Player" && other.rigidbody.velocity.magnitude<=1.0f) {
			stop=true;
		}
		else {
			
			aud=true;
		}
	}
	/// <summary>
	/// Any collider leaving the zone clears stop, not only the player.
	/// </summary>
	void OnTriggerExit (Collider other) {
		 stop=false;
	}
}
