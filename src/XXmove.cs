/*
 * Ping-pongs this object toward z = Distance from Start; Speed is the tween duration in seconds.
 */
using UnityEngine;

public class XXmove : MonoBehaviour
{
	public float Speed = 2f;
	public float Distance = 3f;
	
	void Start ()
	{
		MoveDown ();
	}
	
	void MoveDown ()
	{
		iTween.MoveTo(this.gameObject, iTween.Hash("z",Distance, "time",Speed,"loopType", "PingPong", "delay", .4, "easeType","easeInOutQuad"));
	}
}
