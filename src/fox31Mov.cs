using UnityEngine;

/// <summary>
/// Level 3 fox that dies on die event 7.
/// </summary>
public class fox31Mov : MonoBehaviour {
		private int level2;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {

		

			level2 = PlayerPrefs.GetInt("level2");
				if(level2 !=3)
				{
			
				Destroy(gameObject);
				
				}
			if(AS_BulletHiter.die ==7)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
}
