/*
 * Walks the object back and forth between target1 and target2. The number field holds the current
 * target. The object turns and moves toward that target with the walk animation, and once it comes
 * within 2 units it switches targets and plays the idle animation.
 */
using UnityEngine;

public class Walk : MonoBehaviour {
	public Transform target1;
	public Transform target2;
	public Transform myTransform;
	Vector3 pos;
	public float distance;
	public float distance2;
	public Animator anim;
	public float moveSpeed = 1;
	public int move = Animator.StringToHash("Move_Walk225");
	public int idle = Animator.StringToHash("Idle_Combat_Shoulders");
	public int number = 1;
	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		distance = (target1.position - transform.position).magnitude;
		distance2 = (target2.position - transform.position).magnitude;
		if(number == 1){
			if (distance >= 2.0f) {
					anim.Play("Move_Walk");
					Vector3 relativPos = target1.position - transform.position;
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(relativPos), 3 * Time.deltaTime);
					transform.position += transform.forward * moveSpeed * Time.deltaTime;
			}

			else {
				number = 2;
				anim.Play("Idle_Combat_Shoulders");
			}
		}
		// This is not an else, so when the first block has just set number to 2, this block runs
		// in the same frame. It may then start walking toward target2 at once, replacing the idle
		// animation.
		if(number == 2){
			if(distance2 >= 2.0f)
			{
				anim.Play("Move_Walk");
				Vector3 relativPos2 = target2.position - transform.position;
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(relativPos2), 3 * Time.deltaTime);
				transform.position += transform.forward * moveSpeed * Time.deltaTime;
			}
			else{
				number = 1;
				anim.Play("Idle_Combat_Shoulders");
			}
		}
	}
}
