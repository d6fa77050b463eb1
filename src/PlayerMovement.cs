/*
 * Places and turns the player for the level number saved under "level2", and runs a health bar
 * drawn as an Image fill. Start removes arrows tagged for levels 18 and 19 unless that level is
 * current, then turns the player about the world Y axis. The first Update that sees a listed level
 * moves the player to that level's start point. Entering certain named animals' triggers starts a
 * one-second repeating drain of the fill, and Update cancels drains by method name when the static
 * die counter reaches certain values. An emptied fill sets the static failed flag to 1.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour {
			private int level2;
			/// <summary>
			/// Shared result flag: 0 from Start until a drain empties the fill, then 1.
			/// </summary>
			public static int failed;
		public UnityEngine.UI.Image progress;
		/// <summary>
		/// Stays true until the one-time teleport in Update has run; levels with no listed
		/// position, such as 1 and 2, leave it true.
		/// </summary>
		private bool check;

		// Use this for initialization
		void Start () {
			progress.enabled = false;
			failed =0;
			check=true;
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 !=18)
				{

					// Level 18 arrows are removed in every other level, and the block below does
					// the same for level 19.
					GameObject[] gos = GameObject.FindGameObjectsWithTag("ArrowLevel18");

			
			foreach (GameObject go in gos)
			{
				
				Destroy(go);
			}
					
				}

			if(level2 !=19)
			{
			GameObject[] gos = GameObject.FindGameObjectsWithTag("ArrowLevel19");

			
			foreach (GameObject go in gos)
			{
				
				Destroy(go);
			}

			}

			
			// Each rotation is added to the scene's starting rotation about world Y; for example,
			// level 1 turns the player 160 degrees, and levels 11 to 14 share 150.
			if(level2 ==1)
					{
					
			transform.Rotate(0,160,0, Space.World);
					}
		
			if(level2 ==3)
					{
					
			transform.Rotate(0,-80,0, Space.World);
					}
		
			if(level2 ==4)
					{
					
			transform.Rotate(0,-20,0, Space.World);
					}
			if(level2 ==5)
					{
					
			transform.Rotate(0,-80,0, Space.World);
					}
			if(level2 ==6)
					{
					
			transform.Rotate(0,-120,0, Space.World);
					}
			if(level2 ==8)
					{
					
			transform.Rotate(0,-20,0, Space.World);
					}
		if(level2 ==9)
					{
					
			transform.Rotate(0,120,0, Space.World);
					}
		if(level2 ==10)
					{
					
			transform.Rotate(0,-150,0, Space.World);
					}
		if(level2 ==11 || level2 ==12 || level2 ==13 || level2 ==14)
					{
					
			transform.Rotate(0,150,0, Space.World);
					}
		if(level2 ==15)
					{
					
			transform.Rotate(0,50,0, Space.World);
					}
		if(level2 ==16)
					{
					
			transform.Rotate(0,-100,0, Space.World);
					}

		}
		
		// Update is called once per frame
		void Update () {
			// CancelInvoke stops every pending repeat of that method name, so several drains
			// started by repeated triggers end together. Different die values end different
			// drains.
			if(AS_BulletHiter.die ==27)
			{
			CancelInvoke("decreaseHealth");	
			}
			if(AS_BulletHiter.die ==28)
			{
			CancelInvoke("decreaseHealth2");	
			}
			if(AS_BulletHiter.die ==30)
			{
			CancelInvoke("decreaseHealth3");	
			}
			if(AS_BulletHiter.die ==25)
			{
			CancelInvoke("decreaseHealth");	
			}
			if(AS_BulletHiter.die ==26)
			{
			CancelInvoke("decreaseHealth2");	
			}
			if(AS_BulletHiter.die ==31)
			{
			CancelInvoke("decreaseHealth");	
			}
			if(AS_BulletHiter.die ==32)
			{
			CancelInvoke("decreaseHealth2");	
			}
			if(AS_BulletHiter.die ==33)
			{
			CancelInvoke("decreaseHealth3");	
			}
			// The level is read again each frame, but check limits the teleport to the first frame
			// that matches a listed level.
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 ==3 && check)
				{
					transform.position = new Vector3(191.754f,21.931f, 237.33f);
					check=false;
				}
			if(level2 ==4 && check)
			{
				transform.position = new Vector3(175.270f,21.994f,229.73f);
				check=false;
			}
			if(level2 ==6 && check)
			{
				transform.position = new Vector3(169.743f,21.47982f,334.7641f);
				check=false;
			}
			if(level2 ==5 && check)
			{
			transform.position = new Vector3(191.754f,21.931f, 237.33f);
					check=false;
			}
			if(level2 ==7 && check)
			{
			transform.position = new Vector3(295.58f,26.07f,333.07f);
					check=false;
			}
				if(level2 ==8 && check)
				{
					// Levels 8, 9 and 10 are the only ones that show the health bar.
					progress.enabled = true;
					transform.position = new Vector3(353.8f, 17.42f, 338.96f);
					check=false;
				}

			if(level2 ==9 && check)
			{
					progress.enabled = true;
					transform.position = new Vector3(83.329f, 21.257f, 258.562f);
					check=false;
			}
			if(level2 ==10 && check)
			{
					progress.enabled = true;
					transform.position = new Vector3(252.316f, 22.398f,242.702f);
					check=false;
			}
		
			if(level2 ==11 && check)
			{
					transform.position = new Vector3(155.712f,23.5f,334.235f);
					check=false;
			}
			if(level2 ==12 && check)
			{
					transform.position = new Vector3(155.712f,23.5f,334.235f);
					check=false;
			}
			if(level2 ==13 && check)
			{
					transform.position = new Vector3(77.07f,19.76f,246.617f);
					check=false;
			}				

			if(level2 ==14 && check)
			{
					transform.position = new Vector3(77.07f,19.76f,246.617f);
					check=false;
			}
		
			if(level2 ==15 && check)
			{
					transform.position = new Vector3(161.082f,14.072f,189.186f);
					check=false;
			}
			if(level2 ==16 && check)
			{
					transform.position = new Vector3(174.494f,23.409f,163.691f);
					check=false;
			}
			if(level2 ==17 && check)
			{
					transform.position = new Vector3(251.703f,23.31f,220.519f);
					check=false;
			}
			if(level2 ==18 && check)
			{
					transform.position = new Vector3(154.200f,22.510f,350.510f);
					check=false;
			}
			if(level2 ==19 && check)
			{
					transform.position = new Vector3(191.030f,18.230f,335.160f);
					check=false;
			}





				
			}

		/// <summary>
		/// Each matching entry adds another repeating drain, so entering twice drains the bar twice
		/// as fast until it is cancelled.
		/// </summary>
		void OnTriggerEnter(Collider other) {
			if(other.collider.name =="wolf81")
			{
			InvokeRepeating("decreaseHealth2", 1f, 1f);
			}
			if(other.collider.name =="lion81")
			{
			InvokeRepeating("decreaseHealth", 1f, 1f);
			}
			if(other.collider.name =="wolf91")
			{
			InvokeRepeating("decreaseHealth", 1f, 1f);
			}
			if(other.collider.name =="boar91")
			{
			}
			if(other.collider.name =="stag91")
			{
			InvokeRepeating("decreaseHealth2", 1f, 1f);
			}
			if(other.collider.name =="rhino91")
			{
			InvokeRepeating("decreaseHealth3", 1f, 1f);
			}
			if(other.collider.name =="wolf101")
			{
			InvokeRepeating("decreaseHealth", 1f, 1f);
			}
			if(other.collider.name =="lion101")
			{
			InvokeRepeating("decreaseHealth2", 1f, 1f);
			}
			if(other.collider.name =="elephant101")
			{
			InvokeRepeating("decreaseHealth3", 1f, 1f);
			}
			
		
		}
		/// <summary>
		/// Each call, once a second, takes 4/60 (about 0.067) from the fill.
		/// </summary>
		void decreaseHealth()
		{
				

					progress.fillAmount -= 4f/60;
					// From a fill of 1, about fifteen ticks of 4/60 reach zero. Image clamps the
					// fill to 0..1, so later ticks keep it at 0 and set failed again.
					if(progress.fillAmount ==0)
					{
					failed =1;
					}
				
					 
				
		}
		/// <summary>
		/// This drain matches decreaseHealth but has its own name, so Update can cancel it
		/// separately.
		/// </summary>
		void decreaseHealth2()
		{
			
					progress.fillAmount -= 4f/60;
					if(progress.fillAmount ==0)
					{
					failed =1;
					}
				
					
		}
		void decreaseHealth3()
		{
			
					progress.fillAmount -= 4f/60;
					if(progress.fillAmount ==0)
					{
					failed =1;
					}
				
					

		}
}
