/*
 * Publishes the Transform of this object and of all its children as the static waypoint list. In
 * the editor, it also draws a filled 1-unit sphere and a wire 6-unit sphere at each waypoint.
 */
using UnityEngine;

public class WaypointCam:MonoBehaviour {
	public static Transform[] waypoints;
	public Color WaypointsColor = new Color(1,0,0,1);
	public bool draw = true;
	void Awake()
	{
		waypoints = this.gameObject.GetComponentsInChildren<Transform>();
	}
	
	
	void OnDrawGizmos()
	{
		if(draw == true){
			waypoints = this.gameObject.GetComponentsInChildren<Transform>();
			foreach(Transform wp in waypoints)
			{
				Gizmos.color = WaypointsColor;
				Gizmos.DrawSphere(wp.position,1.0f);
				Gizmos.color = WaypointsColor;
				Gizmos.DrawWireSphere (wp.position,6.0f);
			}
		}
	}
}
