using UnityEngine;
using SWS;

/// <summary>
/// Level 14 cow, one of the animals not to shoot. It starts running its spline when startMoving
/// becomes 23.
/// </summary>
public class cow141Mov : MonoBehaviour
{
	private int level2;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
        level2 = PlayerPrefs.GetInt("level2");
		if(level2!=14)
		{
			Destroy(gameObject);
		}
				
		if(AS_BulletHiter.startMoving==23)
		{
			animation.Play("run", PlayMode.StopAll);
			GetComponent<splineMove>().enabled=true;
		}
	}
}
