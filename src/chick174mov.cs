/*
 * Keeps this animal only in level 17. When startMoving is 33, it moves under newParent, and three
 * seconds later enable starts both the spline movement and the run clip. When die is 43, it stops
 * once and is removed after 0.5 seconds.
 */
using UnityEngine;

public class chick174mov : MonoBehaviour {
		private int level2;
		private int check;
		public GameObject newParent;
		// Use this for initialization
		void Start () {
				check =1;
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

				if(AS_BulletHiter.startMoving ==33)
				{
					transform.parent = newParent.transform;
				Invoke("enable",3f);	
					
				}

			if(AS_BulletHiter.die ==43 && check==1)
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
	// Run is played here rather than in Update, so it starts only together with the movement.
	animation.Play("run");
	}
}
