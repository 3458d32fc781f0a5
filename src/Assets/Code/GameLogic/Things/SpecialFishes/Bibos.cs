namespace Assets.Code.GameLogic.Things.SpecialFishes
{
	/// <summary>
	/// The robot fish.
	/// </summary>
	public class Bibos : Thing
	{
		public float SwimAnimSpeedModifier = 1;
		public bool IsSwimming;
		public bool IsSprinting;
	}
}
