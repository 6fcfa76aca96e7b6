/*
 * Moves the object 3 units along its facing direction each frame the scroll wheel turns: forward
 * on positive input, backward on negative.
 */
using UnityEngine;

public class Camera_Distance : MonoBehaviour {
	
	private Transform This_Transform;
	
	void Start () {
		This_Transform = transform;
	}
 	
	void Update () {
		//ホイールの上下でカメラを前進、後退させます
		if(Input.GetAxis("Mouse ScrollWheel") > 0f){
			This_Transform.position += This_Transform.forward * 3f; 
		}else if(Input.GetAxis("Mouse ScrollWheel") < 0f){
			This_Transform.position -= This_Transform.forward * 3f; 
		}
	}
}
