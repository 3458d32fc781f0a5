using UnityEngine;

namespace Assets.Code.Maps
{
	/// <summary>
	/// The level, which gives its Things their IDs.
	/// </summary>
	public class Map : MonoBehaviour
	{
		public static Map Instance;

		int nextID;

		void Awake() => Instance = this;

		public void Add(Thing thing) => thing.ID = nextID++;

		public void Remove(Thing thing) => thing.ID = -1;
	}
}
