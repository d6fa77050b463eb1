using UnityEngine;

/// <summary>
/// In level 4 only, it turns on wolf41 15 seconds after Start.
/// </summary>
public class Controller4 : MonoBehaviour {
				public GameObject wolf41;
				private int level2;
		// Use this for initialization
		void Start () {
		
			level2 = PlayerPrefs.GetInt("level2");
				if(level2 ==4)
				{
				// The huge repeat interval means the call effectively runs just once.
				InvokeRepeating("ActivateZebra", 15f, 3.3333333e+18f);
				}
		}
		
		// Update is called once per frame
		void Update () {
		
		}
		
		void ActivateZebra()
		{
         wolf41.active = true;



					
		} 
}
