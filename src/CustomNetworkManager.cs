using UnityEngine.Networking;

/// <summary>
/// The game's network manager.
/// </summary>
public class CustomNetworkManager : NetworkManager
{
	public static bool IsClient;

	public override void OnStartClient() => IsClient = true;
}
