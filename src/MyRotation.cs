using UnityEngine;

public class MyRotation : MonoBehaviour
{
	public Vector3 MRotation ;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update () {
		// MRotation is degrees per second on each axis, so y = 90 gives a quarter turn each
		// second.
		transform.Rotate(new Vector3(MRotation.x * Time.deltaTime, MRotation.y * Time.deltaTime, MRotation.z * Time.deltaTime));
	}
}
