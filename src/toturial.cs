/*
 * Keeps the last-awakened instance statically; button3 shows its hint3 object.
 */
using UnityEngine;

public class toturial : MonoBehaviour
{
	public static toturial Instance;
	public GameObject hint3;

	void Awake ()
	{
		Instance = this;
	}

	public void button3 ()
	{
		hint3.SetActive(true);
	}
}
