using UnityEngine;

/// <summary>
/// Places a visual wheel on its WheelCollider every frame. It sits at the ground contact lifted by
/// the radius, or at full suspension drop when the ray misses, and it spins according to rpm.
/// </summary>
public class wheelalignment:MonoBehaviour
{
	private float rotationvalue;
	
	public  WheelCollider corresponding;	
	private WheelHit groundhit;
	public static bool isair;
	
	void Start () 
	{
	
	}        

	void Update () 
	{
		Vector3 wheelposition=corresponding.transform.TransformPoint(corresponding.center);
		RaycastHit raycasthit;
		if(Physics.Raycast(wheelposition,-corresponding.transform.up,out raycasthit,corresponding.suspensionDistance+corresponding.radius))
		{
			transform.position=raycasthit.point+corresponding.transform.up*corresponding.radius;
		}
		else
			transform.position=wheelposition-corresponding.transform.up*corresponding.suspensionDistance;
		
		// rpm times 6 gives degrees per second: 60 rpm is one turn a second, which is 360 degrees.
		rotationvalue+=corresponding.rpm*6*Time.deltaTime;
		
		transform.rotation=corresponding.transform.rotation*Quaternion.Euler(0,corresponding.steerAngle-90,-rotationvalue);
		
		if(corresponding.GetGroundHit(out groundhit))
		{
			// isair is static and shared, so with several wheels it holds the result of whichever
			// wheel updated last.
			isair=false;
		}
		else
		{
			isair=true;
			
		}
		
	}	

}
