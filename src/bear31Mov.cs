using UnityEngine;

/// <summary>
/// Level 3 bear that dies on die event 4.
/// </summary>
public class bear31Mov : MonoBehaviour {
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
				// With no one-shot flag the clip restarts each frame until removal.
				if(AS_BulletHiter.die ==4)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("4LegsDeath", PlayMode.StopAll);
			Destroy(gameObject,1.5f);
			}
			}
}
