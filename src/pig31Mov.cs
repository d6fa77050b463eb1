using UnityEngine;

/// <summary>
/// Level 3 pig that dies on die event 9.
/// </summary>
public class pig31Mov : MonoBehaviour {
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
			if(AS_BulletHiter.die ==9)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
}
