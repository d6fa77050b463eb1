/*
 * Keeps this animal only in level 3. Its spline movement starts 15 seconds after Start, and when
 * die is 8 it stops, plays death and is removed 2.2 seconds later.
 */
using UnityEngine;

public class zebra31Mov : MonoBehaviour {
		private int level2;
		// Use this for initialization
		void Start () {
		Invoke("en", 15f);
		}
		
		// Update is called once per frame
		void Update () {
		
		
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 !=3)
				{
			
				Destroy(gameObject);
				
				}
			if(AS_BulletHiter.die ==8)
				{
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death", PlayMode.StopAll);
			Destroy(gameObject,2.2f);
		}
		}
	public void en()
		{
		GetComponent<SWS.splineMove>().enabled = true;
		}
}
