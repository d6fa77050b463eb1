using UnityEngine;

/// <summary>
/// Level 3 stag that dies on die event 1.
/// </summary>
public class stag31Mov : MonoBehaviour {
			public int level2;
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
			if(AS_BulletHiter.die ==1)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
}
