/*
 * Checks the scene Program.Main leaves. The static constructor runs Main once before the first
 * fact, so all facts share one scene and the static engine values. Two facts change that shared
 * state (ChainB's Xmove, Crate's colliders, Hint3, timeScale), and facts that run after them see
 * those changes.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
	static JobTests() => Program.Main();

	static Transform Find(string name) => Engine.Scene.Find(o => o.name == name).transform;

	/// <summary>
	/// Needs exactly one clone at an exactly equal position, so a duplicate spawn or any offset
	/// fails.
	/// </summary>
	static bool BombAt(Transform at) => Engine.Scene.FindAll(o => o.name == "bomb(Clone)" && o.transform.position.Equals(at.position)).Count == 1;

	[Fact]
	public void MyRotationTurnsEachSecond() => Assert.Equal(90 * 12, Find("Spinner").eulerAngles.y, .1);

	[Fact]
	public void NewBehaviourScriptDropsOnCollision() => Assert.False(Find("Crate").GetComponent<Rigidbody>().isKinematic);

	[Fact]
	public void SecndPingPongRotationSwings() => Assert.InRange(Find("SecondPendulum").eulerAngles.z, 1, 89);

	[Fact]
	public void PingPongRotationSwingsASecondLater() => Assert.Equal(Find("SecondPendulum").eulerAngles.z - 18, Find("Pendulum").eulerAngles.z, .1);

	[Fact]
	public void XmoveStopsAtDistance() => Assert.Equal(3, Find("Xmover").position.z, .001);

	[Fact]
	public void XXmoveGoesBackAndForth() => Assert.InRange(Find("XXmover").position.z, .1, 2.9);

	[Fact]
	public void YmoveGoesBackAndForth() => Assert.InRange(Find("Ymover").position.y, .1, 2.9);

	[Fact]
	public void ZmoveGoesBackAndForth() => Assert.InRange(Find("Zmover").position.x, .1, 2.9);

	[Fact]
	public void ONOffMovesThenBombsPlace()
	{
		var trap = Find("Trap");
		var place = trap.GetComponent<ONOff>().place;
		// Place was created inactive; leaving the scene does not stop this reference from reading
		// it.
		Assert.True(place.activeSelf && BombAt(place.transform) && !Engine.Scene.Contains(place));
		Assert.Equal(3, trap.position.z, .001);
		Assert.NotEqual(0, trap.eulerAngles.y);
	}

	[Fact]
	public void OnRollReleasesChildThenBombsExplopos()
	{
		var roll = Find("Roll");
		Assert.True(BombAt(roll.GetComponent<OnRoll>().explopos.transform) && !roll.GetChild(0).GetComponent<Rigidbody>().isKinematic);
		Assert.NotEqual(0, roll.GetChild(0).eulerAngles.z);
		Assert.Equal(3, roll.position.z, .001);
	}

	[Fact]
	public void ChainenableStartsListForPlayer()
	{
		var first = Find("ChainA");
		// The product is nonzero only if both the x angle and the y position have moved.
		Assert.NotEqual(0, first.eulerAngles.x * first.position.y);
		Assert.Equal(3, first.position.z, .001);
		Assert.Equal(3, Find("ChainB").position.z, .001);
		var xmove = Find("ChainB").GetComponent<Xmove>();
		xmove.enabled = false;
		// Crate carries no Player tag, so this entry must leave the disabled Xmove off.
		Find("Chain").gameObject.SendMessage("OnTriggerEnter", Find("Crate").gameObject.AddComponent<Collider>());
		Assert.False(xmove.enabled);
	}

	[Fact]
	public void ONShowsHintOnce()
	{
		var hint = Find("Hint3").gameObject;
		Assert.True(hint.activeSelf && Time.timeScale == .05f && PlayerPrefs.GetInt("ToturialDone1", 0) == 1);
		hint.SetActive(false);
		Time.timeScale = 1;
		Find("SlowZone").gameObject.SendMessage("OnTriggerEnter2D", null);
		Assert.False(hint.activeSelf || Time.timeScale != 1);
	}
}
