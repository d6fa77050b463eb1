using UnityEngine;

/// <summary>
/// Kept only in stored level 15, and plays its death clip once when shot event 26 fires.
/// </summary>
public class chick153Mov : MonoBehaviour {
		private int level2;
		private int check;

		// Use this for initialization
		void Start () {
				// Stays 1 until the death branch runs, so the clip and the delayed destroy start
				// just once.
				check =1;
		}
		
		// Update is called once per frame
		void Update () {

		level2 = PlayerPrefs.GetInt("level2");
		
		
				// Checked every frame, so a level change while the scene runs removes this animal
				// too.
				if(level2 !=15)
				{
				Destroy(gameObject);
				}

				if(AS_BulletHiter.startMoving ==26 && check ==1)
				{
				check =2;
				animation.Play("death", PlayMode.StopAll);
				Destroy(gameObject, 1.5f);
					
					
				}
			}
}
