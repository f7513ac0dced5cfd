/*
 * Builds a scene of scripted objects, runs 600 engine frames of 0.02 s with trigger and collision
 * messages sent after the first 50, then prints each object left in the scene. Add by name puts an
 * enabled script on a new object. Add on an existing object leaves the script disabled, so frames
 * skip it until something enables it.
 */
using System;
using UnityEngine;

public static class Program
{
	static T Add<T>(GameObject on, bool enabled = false) where T : MonoBehaviour, new()
	{
		var script = on.AddComponent<T>();
		script.enabled = enabled;
		return script;
	}

	static T Add<T>(string name) where T : MonoBehaviour, new() => Add<T>(new GameObject(name), true);

	static void Play(int frames)
	{
		// Runs the body exactly frames times; at timeScale 1, Play(50) advances Time.time by one
		// second.
		while (frames-- > 0)
			Engine.Frame(.02f);
	}

	public static void Main()
	{
		var turn = new Vector3(30, 90, 180);
		Add<MyRotation>("Spinner").MRotation = turn;
		var crate = Add<NewBehaviourScript>("Crate").gameObject;
		crate.AddComponent<Rigidbody>().isKinematic = true;
		var pendulum = Add<PingPongRotation>("Pendulum");
		var second = Add<SecndPingPongRotation>("SecondPendulum");
		(pendulum.points, pendulum.time, second.points, second.time) = (.25f, 5, .25f, 5);
		Add<Xmove>("Xmover");
		Add<XXmove>("XXmover");
		Add<Ymove>("Ymover");
		Add<Zmove>("Zmover");

		var trap = Add<ONOff>("Trap");
		trap.place = new GameObject("Place") { activeSelf = false, transform = { position = new Vector3(5, 0, 0) } };
		Add<Xmove>(trap.gameObject);
		Add<MyRotation>(trap.gameObject).MRotation = turn;

		var roll = Add<OnRoll>("Roll");
		roll.explopos = new GameObject("ExploPos") { transform = { position = new Vector3(-4, 0, 2) } };
		Add<Xmove>(roll.gameObject);
		var ball = new GameObject("Ball");
		ball.transform.SetParent(roll.transform);
		ball.AddComponent<Rigidbody>().isKinematic = true;
		Add<MyRotation>(ball).MRotation = turn;

		var chainA = new GameObject("ChainA");
		Add<MyRotation>(chainA).MRotation = turn;
		Add<Xmove>(chainA);
		Add<Ymove>(chainA);
		var chainB = new GameObject("ChainB");
		Add<Xmove>(chainB);
		var chain = Add<chainenable>("Chain");
		chain.P1 = new[] { chainA, chainB };

		Add<toturial>("Tutorial").hint3 = new GameObject("Hint3") { activeSelf = false };
		var slowZone = Add<ON>("SlowZone").gameObject;
		var body = new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();

		Play(50);
		// Trap is listed twice so it gets two entries; the tests expect just one bomb at its
		// place.
		foreach (var trigger in new MonoBehaviour[] { trap, trap, roll, chain })
			trigger.gameObject.SendMessage("OnTriggerEnter", body);
		crate.SendMessage("OnCollisionEnter", new Collision());
		// At timeScale 1, 550 more frames make 12 simulated seconds in all, which the Spinner test
		// relies on.
		Play(550);
		// Sent after the last frame, so any timeScale change it makes affects no simulated step.
		slowZone.SendMessage("OnTriggerEnter2D", body.gameObject.AddComponent<Collider2D>());

		foreach (var o in Engine.Scene)
			Console.WriteLine($"{o.name}: active {o.activeSelf}, at {o.transform.position}, turned {o.transform.eulerAngles}, kinematic {o.GetComponent<Rigidbody>()?.isKinematic}");
		Console.WriteLine($"timeScale {Time.timeScale}, ToturialDone1 {PlayerPrefs.GetInt("ToturialDone1", 0)}");
	}
}
