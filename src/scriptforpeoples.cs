/*
 * Moves the object one unit per second along its local x axis, reversing direction on entering any
 * trigger tagged diba.
 */
using UnityEngine;
public class scriptforpeoples : MonoBehaviour {
	public Transform Translate;
	public bool moveLeft=false;
	
	// Update is called once per frame
	void Update () {
		if(moveLeft==true)
			transform.Translate(Vector3.left*Time.deltaTime);
		else
			transform.Translate(Vector3.right*Time.deltaTime);
	}
	void OnTriggerEnter(Collider other){
		if(other.tag=="diba"){
			print("Working");
			moveLeft=!moveLeft;
		}
	}
	void Start () {
	}
}
