using UnityEngine;
 
public class chainenable : MonoBehaviour {
	
public GameObject[] P1;

	void Start () {

	}
 
void Update () {
	
}

	/// <summary>
	/// Objects listed in P1 start moving only when something tagged Player enters this trigger.
	/// </summary>
	void OnTriggerEnter (Collider other){
   	if(other.gameObject.tag == "Player"){
	foreach (var MyRot in P1)
	{			
	// script chain
	try {
	MyRot.GetComponent<MyRotation>().enabled = true;
	} catch {}
	try {
	MyRot.GetComponent<Xmove>().enabled = true;
	} catch {}
	try {
	MyRot.GetComponent<Ymove>().enabled = true;
	} catch {}
//--- EOF script chain
	}

}
}
}
