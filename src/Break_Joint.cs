/*
 * Once the object's z rotation strays more than 30 degrees either side of zero, removes its hinge
 * joint and then this component.
 */
using UnityEngine;

public class Break_Joint : MonoBehaviour {
	private Transform This_Transform;
	
	void Start () {
		This_Transform = transform;
	}

	void Update () {
		if(Mathf.Abs(Mathf.DeltaAngle(This_Transform.eulerAngles.z, 0)) > 30){
			Destroy (hingeJoint);
			Destroy (this);
		}
	}
}
