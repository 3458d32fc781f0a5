/*
 * Records in a static flag that this process has started as a network client.
 */
using UnityEngine.Networking;

public class CustomNetworkManager : NetworkManager
{
	public static bool IsClient;

	public override void OnStartClient() => IsClient = true;
}
