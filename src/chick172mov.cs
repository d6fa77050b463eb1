/*
 * Keeps this animal only in level 17. When startMoving is 31, it moves under newParent, and five
 * seconds later its spline and run clip start. When die is 41, it is killed once.
 */
using UnityEngine;

public class chick172mov : MonoBehaviour {
		private int level2;
		private int check;
		public GameObject newParent;
		public bool checkk;
		// Use this for initialization
		void Start () {
				check =1;
					checkk = true;
			animation.Play("idleEat");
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

				if(AS_BulletHiter.startMoving ==31)
				{
					transform.parent = newParent.transform;
				// checkk ensures that only one delayed enable is scheduled, even though this block
				// runs each frame.
				if(checkk)
				{
				Invoke("enable",5f);
				checkk = false;
				}
			
					
				}

				if(AS_BulletHiter.die ==41 && check==1)
				{
				check =2;
				GetComponent<SWS.splineMove>().Stop();
				animation.Play("death");
				// Run sits on a lower layer than death, so it is stopped here explicitly.
				animation.Stop("run");
				Destroy(gameObject, 0.5f);
				}

			}
		public void enable()
		{
		GetComponent<SWS.splineMove>().enabled = true;
		animation.Play("run");

		}
}
