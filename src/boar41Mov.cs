using UnityEngine;

/// <summary>
/// Level 4 boar that dies on die event 11.
/// </summary>
public class boar41Mov : MonoBehaviour {
		private int level2;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 !=4)
				{
			
				Destroy(gameObject);
				
				}
			if(AS_BulletHiter.die ==11)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
}
