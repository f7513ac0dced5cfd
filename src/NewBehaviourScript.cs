/*
 * On any collision, hands this object's Rigidbody to physics simulation.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour 
{

	void OnCollisionEnter(Collision hitObject)
	{

	GetComponent<Rigidbody>().isKinematic = false;
	}

}
