using UnityEngine;

/// <summary>
/// Component with no behaviour; attaching it changes nothing at runtime.
/// </summary>
public class remover2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
