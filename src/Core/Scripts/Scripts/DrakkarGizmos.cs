/*
 * Draws a capsule outline as debug lines between two points. The nested ifs swap the points unless
 * point1 is less than or equal to point2 on every axis; each else belongs to the nearest if. For
 * example, (0,0,0) and (1,-1,0) fail on y and are swapped. It then draws four lines along the
 * length, offset by radius on ±x and ±z, a four-edge diamond around point1 and two edges around
 * point2. Debug.DrawLine shows each line for one frame.
 */
using UnityEngine;

public class DrakkarGizmos
{

	public static void DrawCapsule(Vector3 point1, Vector3 point2, float radius, Color col)
	{
		if (point1.x <= point2.x)
		if (point1.y <= point2.y)
		if (point1.z <= point2.z)
		{

		}
		else
		{
			Vector3 help = point1;
			point1 = point2;
			point2 = help;
		}
		else
		{
			Vector3 help = point1;
			point1 = point2;
			point2 = help;
		}
		else
		{
			Vector3 help = point1;
			point1 = point2;
			point2 = help;
			
		}
		
		Debug.DrawLine(point1 + -Vector3.right * radius, point2 + -Vector3.right * radius, col);
		Debug.DrawLine(point1 +  Vector3.right * radius, point2 + Vector3.right * radius, col);

		Debug.DrawLine(point1 + -Vector3.forward * radius, point2 + -Vector3.forward * radius, col);
		Debug.DrawLine(point1 + Vector3.forward * radius, point2 + Vector3.forward * radius, col);
		
		Debug.DrawLine(point1 + Vector3.forward * radius, point1 + Vector3.right * radius, col);
		Debug.DrawLine(point1 + Vector3.forward * radius, point1 + -Vector3.right * radius, col);
		
		Debug.DrawLine(point1 + -Vector3.forward * radius, point1 + Vector3.right * radius, col);
		Debug.DrawLine(point1 + -Vector3.forward * radius, point1 + -Vector3.right * radius, col);
		
		Debug.DrawLine(point2 + -Vector3.forward * radius, point2 + Vector3.right * radius, col);
		Debug.DrawLine(point2 + -Vector3.forward * radius, point2 + -Vector3.right * radius, col);

	}
	
}
