/*
 * Ping-pongs this object along x toward Distance after 0.6 s; Speed is the tween duration in
 * seconds.
 */
using UnityEngine;

public class Zmove : MonoBehaviour
{
	public float Speed = 2f;
	public float Distance = 3f;
	
	void Start ()
	{
		MoveDown ();
	}
	
	void MoveDown ()
	{
		iTween.MoveTo(this.gameObject, iTween.Hash("x",Distance, "time",Speed,"loopType", "PingPong", "delay", .6, "easeType","easeInOutQuad"));
	}
}
