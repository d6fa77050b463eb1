using UnityEngine;

/// <summary>
/// Level 3 elephant that dies on die event 3.
/// </summary>
public class elephant31Mov : MonoBehaviour {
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
			if(AS_BulletHiter.die ==3)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
			}
			}
}
