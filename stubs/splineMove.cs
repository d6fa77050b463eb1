// A small working replacement of the waypoint-mover asset's splineMove, not the asset itself:
// while enabled it moves its transform along its path points at speed units a second.
using UnityEngine;

namespace SWS
{
	public class splineMove : MonoBehaviour
	{
		public Vector3[] path = new Vector3[0];
		public float speed = 5;
		int next;

		/// <summary>True while it is enabled and has path left to go.</summary>
		public bool moving => enabled && next < path.Length;

		void Update()
		{
			for (float step = speed * Time.deltaTime; step > 0 && next < path.Length; )
			{
				Vector3 to = path[next] - transform.position;
				float distance = to.magnitude;
				if (distance > step)
				{
					transform.position = transform.position + to * (step / distance);
					break;
				}
				transform.position = path[next++];
				step -= distance;
			}
		}

		/// <summary>Halts it where it is.</summary>
		public void Stop() { enabled = false; }
	}
}
