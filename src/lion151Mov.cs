using UnityEngine;

/// <summary>
/// Kept only in level 15; on event 26 it starts running along its spline.
/// </summary>
public class lion151Mov : MonoBehaviour {
		private int level2;

		// Use this for initialization
		void Start () {
				
		}
		
		// Update is called once per frame
		void Update () {
				
		level2 = PlayerPrefs.GetInt("level2");
		
		
				if(level2 !=15)
				{
				Destroy(gameObject);
				}

				// With no guard this replays "run" from the start every frame while the event
				// value holds.
				if(AS_BulletHiter.startMoving ==26)
				{
				animation.Play("run", PlayMode.StopAll);
				GetComponent<SWS.splineMove>().enabled = true;
					
					
				}
			}
}
