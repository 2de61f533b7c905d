/*
 * Sets the static changeCamAngle flag on touching an object named camTrigger, and nothing here
 * ever clears it.
 */
using UnityEngine;

public class tireCamSwitch : MonoBehaviour {

	public static bool changeCamAngle; 
	
	void Start () 
	{
	
	}
	
	void OnCollisionEnter(Collision cols)
	{		print(cols.gameObject.name + "Tag");
		if(cols.gameObject.name == "camTrigger")
		{
			changeCamAngle = true;
		}
		
	}
	
}
