using UnityEngine;

public class SecndPingPongRotation : MonoBehaviour
{
	public float points;
	public float time;
	
	// Use this for initialization
	void Start ()
	{
		
		// Same swing as PingPongRotation but with no delay, so it runs one second ahead.
		iTween.RotateBy(this.gameObject, iTween.Hash("z",points, "time",time,"easetype", "linear", "looptype", iTween.LoopType.pingPong, "delay", 0f));
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
