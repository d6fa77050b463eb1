using UnityEngine;

/// <summary>
/// Turns on the two linked animals 15 seconds after Start.
/// </summary>
public class Controller3 : MonoBehaviour {
				public GameObject elephant31;
				public GameObject bear31;
		// Use this for initialization
		void Start () {
		// The huge repeat interval means the call effectively runs just once.
		InvokeRepeating("ActivateZebra", 15f, 3.3333333e+18f);
		}
		
		// Update is called once per frame
		void Update () {
		
		}
		
		void ActivateZebra()
		{
         // The active property sets the active state of the whole object.
         elephant31.active = true;
		 bear31.active = true;


					
		} 
}
