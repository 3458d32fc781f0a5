/*
 * xUnit checks of the game classes, driven by MonoBehaviour.Frame, which sets Time.deltaTime and
 * steps every live component. MonoBehaviour.all, Map.Instance and CustomNetworkManager.IsClient
 * are static, so components and flags from one test stay live in later ones, and two tests reset
 * the static they depend on.
 */
using Assets.Code;
using Assets.Code.Maps;
using UnityEngine;
using Xunit;
using static UnityEngine.MonoBehaviour;

public class Tests
{
	[Fact]
	public void BonusLabelGlidesToTargetAndIsDestroyed()
	{
		var label = new GameObject().AddComponent<BonusLabel>();
		label.Target = new Vector3(0, 4, 0);
		label.Time = 0.25f;
		Frame(0.75f);
		Assert.True(label != null && label.transform.position.y is > 3.2f and < 3.9f);
		Frame(0.25f);
		// A destroyed label compares equal to null through the overloaded ==, yet its transform
		// fields can still be read.
		Assert.True(label == null && label.transform.position.y == 4 && label.transform.localScale.x == 0);
	}

	[Fact]
	public void RobotTailSpeedFollowsItsBibos()
	{
		var tail = new GameObject().AddComponent<BibosRobotTail>();
		var bibos = tail.bibos = new GameObject().AddComponent<Assets.Code.GameLogic.Things.SpecialFishes.Bibos>();
		Frame(0.5f);
		Assert.Equal(0.3f, bibos.SwimAnimSpeedModifier);
		bibos.IsSwimming = bibos.IsSprinting = true;
		Frame(0.5f);
		Assert.Equal(1080, tail.transform.localEulerAngles.x);
		tail.bibos = null;
		Frame(0);
		Assert.Equal(11, tail.speed);
	}

	[Fact]
	public void PlainThingIsActivatedAfterATenthOfASecond()
	{
		// Clears any Map left by an earlier test, so the first Thing is created while no Map is
		// set.
		Map.Instance = null;
		new GameObject().AddComponent<Thing>();
		new GameObject().AddComponent<Map>();
		var thing = new GameObject().AddComponent<Thing>().gameObject;
		thing.SetActive(false);
		Frame(0.06f);
		Assert.False(thing.activeSelf);
		// Two frames of 0.06 s total 0.12 s, past the tenth of a second named by the test, while
		// one frame reaches only 0.06 s.
		Frame(0.06f);
		Assert.True(thing.activeSelf);
	}

	[Fact]
	public void RemoveDestroysAThingExceptOnAClient()
	{
		new GameObject().AddComponent<Map>();
		var removed = new GameObject().AddComponent<Thing>();
		Assert.NotEqual(-1, removed.ID);
		removed.Remove();
		Assert.True(removed == null && removed.ID == -1);
		new GameObject().AddComponent<CustomNetworkManager>().StartClient();
		var kept = new GameObject().AddComponent<Thing>();
		kept.Remove();
		// The flag is reset before the assertion, so a failing assert cannot leave it set for
		// later tests.
		CustomNetworkManager.IsClient = false;
		Assert.True(kept != null && kept.ID == -1);
	}
}
