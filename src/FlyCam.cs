/*
 * Flies the object through the static WaypointCam.waypoints list. Each frame it turns smoothly
 * toward the current waypoint and moves forward at moveSpeed. Once it is within magnitudeMax of
 * that waypoint, measured in local space, it moves on to the next one, wrapping to the first after
 * the last.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {
	
	public float rotateSpeed = 1;
	public float moveSpeed = 10;
	public float magnitudeMax = 10;
	/// <summary>
	/// Index into WaypointCam.waypoints; it returns to 0 after the last entry.
	/// </summary>
	int currentWaypoint = 0;
	
	void Update()
	{
		if(WaypointCam.waypoints.Length > 0)
		{
			//Get the position of the Waypoint
			Vector3 targetpos = transform.InverseTransformPoint (WaypointCam.waypoints[currentWaypoint].position);
			//Rotate to face the waypoint
			Quaternion targetRotation = Quaternion.LookRotation(WaypointCam.waypoints[currentWaypoint].position - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation,targetRotation,Time.deltaTime * rotateSpeed);
			
			//Step Foward
			Vector3 forward = transform.TransformDirection(Vector3.forward);
			transform.position += forward * moveSpeed * Time.deltaTime;
			
			//Already At position Change Waypoint
			if(targetpos.magnitude < magnitudeMax)
			{
				currentWaypoint++;
				if(currentWaypoint >= WaypointCam.waypoints.Length)
				{
					currentWaypoint = 0;
				}
			}
		}
	}
}
