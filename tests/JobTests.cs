/*
 * Runs the program's entry point with a stored Tank1 value and space-separated presses, keeps its
 * "main" status lines, and checks the camera cycle, coin pickups and water against them.
 */
using UnityEngine;
using Xunit;

// One class, run in turn: the scripts share static state.
public class JobTests
{
	static string[] Run(int tank, string args)
	{
		// PlayerPrefs is static, so a coin count from an earlier run must be cleared.
		PlayerPrefs.SetInt("coin", 0);
		PlayerPrefs.SetInt("Tank1", tank);
		var output = new StringWriter();
		Console.SetOut(output);
		typeof(Program).Assembly.EntryPoint.Invoke(null, [args.Split(' ')]);
		return [.. output.ToString().Split('\n').Where(line => line.StartsWith("main"))];
	}

	[Fact]
	public void FourPressesCycleTheViews()
	{
		Assert.Equal([
			"main on <-3, 5, -4> switch off/off/off ride off/off/off",
			"main off <-3, 5, -4> switch on/on/on ride off/off/off",
			"main on <0.9, 5, 0.2> switch off/off/off ride off/off/off",
			"main off <0.9, 5, 0.2> switch off/off/off ride on/on/on"], Run(0, "c c c c").Select(line => line[..line.IndexOf(" water")]));
	}

	[Fact]
	public void OnlyThePlayerTakesCoinsThatTurnAndTank1StartsTheWater()
	{
		var lines = Run(2, "p p p p");
		Assert.EndsWith("water on coins 1 turned 9", lines[0]);
		Assert.EndsWith("water on coins 3 turned 18", lines[3]);
		Assert.EndsWith("water off coins 1 turned 9", Run(1, "p")[0]);
		var coin = new GameObject("coin").AddComponent<CoinScript>();
		// This collider has no tag, so the count of 1 left by Run(1, "p") must stay and the coin
		// must survive.
		coin.OnTriggerEnter(new GameObject("Rock").AddComponent<Collider>());
		Assert.Equal(1, PlayerPrefs.GetInt("coin"));
		Assert.True(coin.gameObject);
	}
}
