/*
 * Keeps this animal only in level 17. When startMoving is 30, it moves under newParent and starts
 * running; when die is 40, it is killed once.
 */
using UnityEngine;

public class chick171mov : MonoBehaviour {
		private int level2;
		private int check;
		public GameObject newParent;
		// Use this for initialization
		void Start () {
				check =1;
			animation.Play("idleEat");
			// Death sits on a higher layer than run, so it overrides run without stopping it.
			animation["run"].layer = 1;
			animation["death"].layer = 5;
		}
		
		// Update is called once per frame
		void Update () {

		level2 = PlayerPrefs.GetInt("level2");
		
		
				if(level2 !=17)
				{
				Destroy(gameObject);
				}

				if(AS_BulletHiter.startMoving ==30)
				{
					transform.parent = newParent.transform;
				animation.Play("run");
				// This runs every frame while the flag holds; each queued call only sets enabled
				// again after one second.
				Invoke("enable",1f);	
					
				}

			if(AS_BulletHiter.die ==40 && check==1)
			{
			check =2;
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death");
			Destroy(gameObject, 0.5f);


			}
			}
	public void enable()
	{
	GetComponent<SWS.splineMove>().enabled = true;
	}
}
