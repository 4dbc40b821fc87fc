// The start: does the Unity engine's part for src/.
using UnityEngine;

// Every object starts at height 5, and x and z place it, so Make("View", true, -10, 10) sits at
// <-10, 5, 10>.
GameObject Make(string name, bool on = true, float x = 0, float z = 0) {
	var obj = new GameObject(name);
	obj.SetActive(on);
	obj.transform.position = new(x, 5, z);
	return obj;
}
GameObject[] Three(string name, bool on = true) => [Make(name, on), Make(name, on), Make(name, on)];
string On(GameObject obj) => obj.activeSelf ? "on" : "off";
string All(GameObject[] objs) => string.Join("/", objs.Select(On));
CoinScript Coin() {
	var coin = Make("coin").AddComponent<CoinScript>();
	coin.collectSound = coin.gameObject.AddComponent<AudioSource>();
	return coin;
}

var rollerCoaster = Make("Ride").AddComponent<RollerCoaster>();
rollerCoaster.waterParticles = Make("WaterParticles", false);
var cameras = rollerCoaster.gameObject.AddComponent<CameraSwitching>();
cameras.MainCamera = Make("MainCamera", false, 0, -10);
// Three views in a row at x = -10, 0 and 10, all at z = 10.
cameras.switchCams = [.. new[] { -10, 0, 10 }.Select(x => Make("View", true, x, 10).transform)];
cameras.rollercoaster_Cams = Three("RideCamera");
cameras.switchCameras = Three("SwitchCamera", false);
CoinScript[] coins = [Coin(), Coin(), Coin()];
var player = new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();

Component[] scripts = [rollerCoaster, cameras, .. coins];
// Every script gets Awake before any gets Start, because the stub's AddComponent sends neither
// message.
foreach (var message in new[] { "Awake", "Start" })
	foreach (var script in scripts)
		script.SendMessage(message);
Time.deltaTime = 0.1f;

// Each argument is one frame: an optional press, then Update on every script whose object is not
// destroyed, then one status line.
foreach (var arg in args)
{
	if (arg == "c")
		cameras.cameraSwitch();
	if (arg == "p")
		coins.FirstOrDefault(coin => coin.gameObject)?.OnTriggerEnter(player);
	foreach (var script in scripts)
		if (script.gameObject)
			script.SendMessage("Update");
	// W of a quaternion is cos(angle/2), so acos(W) * 360 / π gives the angle in degrees: W =
	// cos(4.5°) prints 9.
	Console.WriteLine($"main {On(cameras.MainCamera)} {cameras.MainCamera.transform.position:0.##} switch {All(cameras.switchCameras)} ride {All(cameras.rollercoaster_Cams)}"
		+ $" water {On(rollerCoaster.waterParticles)} coins {PlayerPrefs.GetInt("coin")} turned {Math.Acos(coins[^1].transform.rotation.W) * 360 / Math.PI:0.##}");
}
