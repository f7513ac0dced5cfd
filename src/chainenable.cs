/*
 * When a Player-tagged collider enters this trigger, enables MyRotation, Xmove and Ymove on each
 * object in P1.
 */
using UnityEngine;
 
public class chainenable : MonoBehaviour {
	
public GameObject[] P1;

	void Start () {

	}
 
void Update () {
	
}

	void OnTriggerEnter (Collider other){
   	if(other.gameObject.tag == "Player"){
	foreach (var obj in P1)
	{			
	// script chain
	try {
	// Each try lets an object lacking this component skip it and still reach the next one.
	obj.GetComponent<MyRotation>().enabled = true;
	} catch {}
	try {
	obj.GetComponent<Xmove>().enabled = true;
	} catch {}
	try {
	obj.GetComponent<Ymove>().enabled = true;
	} catch {}
//--- EOF script chain
	}

}
}
}
