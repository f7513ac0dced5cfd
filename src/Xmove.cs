/*
 * Moves this object once toward z = Distance after 0.4 s; Speed is the duration in seconds.
 */
using UnityEngine;

public class Xmove : MonoBehaviour
{
	public float Speed = 2f;
	public float Distance = 3f;
	
	void Start ()
	{
		MoveDown ();
	}
	
	void MoveDown ()
	{
		iTween.MoveTo(this.gameObject, iTween.Hash("z",Distance, "time",Speed,"loopType", "none", "delay", .4, "easeType","easeInOutQuad"));
	}
}
