/*
 * Spins this object about its local X axis, faster while the linked Bibos swims or sprints, and
 * slows that Bibos's swim animation at start.
 */
using UnityEngine;

public class BibosRobotTail : MonoBehaviour
{
	public Assets.Code.GameLogic.Things.SpecialFishes.Bibos bibos;
	float additiveRotation = 0f;

	public float speed = 1.0f;

	void Start()
	{
		if(bibos != null)
		{
			bibos.SwimAnimSpeedModifier = 0.3f;
		}
	}

	void LateUpdate()
	{
		if(bibos != null)
		{
			speed = 1.0f;
			if(bibos.IsSwimming)
			{
				speed += 5;
			}
			if(bibos.IsSprinting)
			{
				speed += 5;
			}
		}
		// Speed is rebuilt each frame from 1: swimming gives 6, swimming and sprinting gives 11,
		// which is 1980 degrees per second.
		additiveRotation += Time.deltaTime * 180 * speed;
		gameObject.transform.localEulerAngles = new Vector3(additiveRotation, 0,0);

	}

}
