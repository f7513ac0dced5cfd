using UnityEngine;

public class PingPongRotation : MonoBehaviour
{
	public float points;
	public float time;

	// Use this for initialization
	void Start ()
	{

		// RotateBy takes points in turns about z, so 0.25 swings a quarter turn and back after one
		// second.
		iTween.RotateBy(this.gameObject, iTween.Hash("z",points, "time",time,"easetype", "linear", "looptype", iTween.LoopType.pingPong, "delay", 1f));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
