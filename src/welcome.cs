using UnityEngine;

public class welcome : MonoBehaviour {
	public AudioClip welcm;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other)
	{
		// Only colliders tagged "people" trigger the sound, and it needs an AudioSource on this
		// object.
		if(other.transform.tag=="people")
		{
			audio.PlayOneShot(welcm);
		}
	}
}
