using UnityEngine;

/// <summary>
/// Removes its object in every stored level other than 17.
/// </summary>
public class destr4 : MonoBehaviour {
		private int level2;

		// Use this for initialization
		void Start () {
				
		}
		
		// Update is called once per frame
		void Update () {

		level2 = PlayerPrefs.GetInt("level2");
		
		
				// A missing "level2" key reads as 0, so the object is removed then as well.
				if(level2 !=17)
				{
				Destroy(gameObject);
				}
				
			}
}
