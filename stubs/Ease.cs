// Working replacement for the Ease tween helper.
using System;
using System.Collections;
using UnityEngine;

public enum EaseType
{
	InOut
}

public static class Ease
{
	public static IEnumerator _Vector3(Vector3 start, Vector3 end, float seconds, EaseType type, Action<Vector3> onEase, Action onEnd)
	{
		for (float t = 0; t < 1;)
		{
			yield return null;
			t = Math.Min(1, t + Time.deltaTime / seconds);
			float eased = t * t * (3 - 2 * t);
			onEase(start * (1 - eased) + end * eased);
		}
		onEnd?.Invoke();
	}
}
