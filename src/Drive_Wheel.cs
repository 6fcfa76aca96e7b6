/*
 * Drives a wheel rigidbody from the shared Acceleration.accel input. Positive input sets a target
 * torque scaled up to Max_Torque, negative input brakes through angular drag, and zero coasts.
 * Update ramps the applied torque toward the target, and FixedUpdate applies it around the local x
 * axis and publishes speed through a static field.
 */
using UnityEngine;

public class Drive_Wheel : MonoBehaviour {
	
	public bool Drive_Flag = true;
	public float Max_Torque = 800f;
	public float Accelerate_Rate = 200f;
	public float Brake_Drag = 5f;
	public float Idle_Drag = 0.1f;
	
	public GUIStyle font;
	
	private Rigidbody This_RigidBody;
	private float Target_Torque;
	private float Current_Torque;
	public static int speedkmh = 0;
	
	void Start () {
		// ホイールの初期設定が主な内容です。
		This_RigidBody = rigidbody;
		This_RigidBody.maxAngularVelocity = 50;
		This_RigidBody.angularDrag = Idle_Drag;
		gameObject.layer = 8;
		// Wheels on layer 8 ignore collisions with layer 0 but still collide with each other.
		Physics.IgnoreLayerCollision(0, 8);
		Physics.IgnoreLayerCollision(8, 8, false);
	}
	
	void Update () {
		if (Drive_Flag && Acceleration.accel > 0){
			Target_Torque = Mathf.Lerp(0f, Max_Torque, Acceleration.accel);
		}
		
		if (Acceleration.accel > 0){
			This_RigidBody.angularDrag = Idle_Drag;
		}
		
		if (Acceleration.accel < 0){
			Target_Torque = 0f;
			This_RigidBody.angularDrag = -Acceleration.accel * Brake_Drag;
		}
		
		if(Acceleration.accel == 0){
			Target_Torque = 0f;
			This_RigidBody.angularDrag = Idle_Drag;
		}
		
		if(Current_Torque < Target_Torque){
			Current_Torque = Mathf.MoveTowards(Current_Torque, Target_Torque, Accelerate_Rate * Time.deltaTime);
		}else if(Current_Torque > Target_Torque){
			Current_Torque = Target_Torque;
		}
	}
	
	void FixedUpdate () {
		rigidbody.AddRelativeTorque(Current_Torque, 0f, 0f);
		// Converts metres per second to km/h; for example, 10 m/s gives 36.
		speedkmh = (int)(rigidbody.velocity.magnitude * 3.6);
	}
}
