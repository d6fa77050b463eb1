using UnityEngine;

/// <summary>
/// Level 17 stag whose spline starts on a six second timer set in Start.
/// </summary>
public class stag171mov : MonoBehaviour {
		private int level2;

		// Use this for initialization
		void Start () {
				Invoke("enable",6f);
		}
		
		// Update is called once per frame
		void Update () {

		level2 = PlayerPrefs.GetInt("level2");
		
		
				if(level2 !=17)
				{
				Destroy(gameObject);
				}
			}
	/// <summary>
	/// Called from the delayed Invoke in Start.
	/// </summary>
	public void enable()
	{
	GetComponent<SWS.splineMove>().enabled = true;
	}
}
