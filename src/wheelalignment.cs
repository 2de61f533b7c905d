/// <summary>
/// Places a visual wheel on its WheelCollider every frame. It sits at the ground contact lifted by
/// the radius, or at full suspension drop when the ray misses, and it spins according to rpm.
/// </summary>
public class wheelalignment:UnityEngine.MonoBehaviour
{
	private float rotationvalue;
	
	public  UnityEngine.WheelCollider corresponding;	
	private UnityEngine.WheelHit ishit;
	public static bool isair;
	
	void Start () 
	{
	
	}        

	void Update () 
	{
		UnityEngine.Vector3 wheelposition=corresponding.transform.TransformPoint(corresponding.center);
		UnityEngine.RaycastHit raycasthit;
		if(UnityEngine.Physics.Raycast(wheelposition,-corresponding.transform.up,out raycasthit,corresponding.suspensionDistance+corresponding.radius))
		{
			transform.position=raycasthit.point+corresponding.transform.up*corresponding.radius;
		}
		else
			transform.position=wheelposition-corresponding.transform.up*corresponding.suspensionDistance;
		
		// rpm times 6 gives degrees per second: 60 rpm is one turn a second, which is 360 degrees.
		rotationvalue+=corresponding.rpm*6*UnityEngine.Time.deltaTime;
		
		transform.rotation=corresponding.transform.rotation*UnityEngine.Quaternion.Euler(0,corresponding.steerAngle-90,-rotationvalue);
		
		if(corresponding.GetGroundHit(out ishit))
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
