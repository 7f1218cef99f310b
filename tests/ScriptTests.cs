/*
 * Checks the Destroyer and bowl scripts through the same messages a host sends them. Bowl puts a
 * fresh script on a GameObject at x = 8 with the given screen width and a 0.02 s frame; Frame sets
 * tilt and keys, then sends Update. Tests then read the position, the static score, PlayerPrefs or
 * console text, and each first sets the shared static values it depends on, since they outlive a
 * test.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The score, the input and PlayerPrefs are static: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the scripts as the engine does: a GameObject with the script, input set on the stand-in,
// messages sent with SendMessage.
public class ScriptTests
{
	static T Bowl<T>(int width) where T : MonoBehaviour, new()
	{
		Screen.width = width;
		Time.deltaTime = 0.02f;
		// Bowl never sends Start; tests that need it send it themselves.
		T script = new GameObject("bowl").AddComponent<T>();
		script.transform.position = new Vector3(8, 0, 0);
		return script;
	}

	static void Frame(MonoBehaviour script, float tilt, float keys)
	{
		Input.acceleration = new Vector3(tilt, 0, 0);
		Input.axes["Horizontal"] = keys;
		script.SendMessage("Update");
	}

	[Fact]
	public void TiltSteersTheBowl()
	{
		Destroyer destroyer = Bowl<Destroyer>(1000);
		Frame(destroyer, 0.5f, 0);
		// Compared to 4 decimal places, since 8 + 0.1 in float is not exact.
		Assert.Equal(8.1f, destroyer.transform.position.x, 4);
	}

	[Fact]
	public void KeysMoveTheBowlOnlyAtAnEdgeAndBothLimitsAt480Apply()
	{
		Destroyer destroyer = Bowl<Destroyer>(480);
		Frame(destroyer, 0, 1);
		Assert.Equal(8f, destroyer.transform.position.x);
		Frame(destroyer, 10, 1);
		Assert.Equal(9f, destroyer.transform.position.x);
	}

	[Fact]
	public void WhatFallsInIsRemovedAndScores100()
	{
		Destroyer.theScore = 0;
		Destroyer destroyer = Bowl<Destroyer>(480);
		GameObject apple = new GameObject("apple"), pear = new GameObject("pear");
		destroyer.SendMessage("OnCollisionEnter", new Collision { gameObject = apple });
		destroyer.SendMessage("OnCollisionEnter", new Collision { gameObject = pear });
		// A destroyed object converts to false through Object's implicit bool.
		Assert.False(apple);
		Assert.False(pear);
		Assert.Equal(200, Destroyer.theScore);
	}

	[Fact]
	public void TheHudShowsTheScoreAndTheStoredBest()
	{
		Destroyer.theScore = 200;
		PlayerPrefs.SetInt("theScore", 300);
		TextWriter standard = Console.Out;
		StringWriter output = new StringWriter();
		// GUI.Label writes to the console, so its output is captured here and the console is
		// restored before asserting.
		Console.SetOut(output);
		Bowl<Destroyer>(480).SendMessage("OnGUI");
		Console.SetOut(standard);
		Assert.Contains("Score:200", output.ToString());
		Assert.Contains("BestScore:300", output.ToString());
	}

	[Fact]
	public void StartBanksOnlyAHigherScoreAndStartsFromZero()
	{
		PlayerPrefs.SetInt("theScore", 100);
		Destroyer.theScore = 300;
		Bowl<Destroyer>(480).SendMessage("Start");
		Assert.Equal(300, PlayerPrefs.GetInt("theScore"));
		Assert.Equal(0, Destroyer.theScore);
		Destroyer.theScore = 200;
		// A lower score, 200 against the stored 300, leaves the stored best unchanged.
		Bowl<Destroyer>(480).SendMessage("Start");
		Assert.Equal(300, PlayerPrefs.GetInt("theScore"));
	}

	[Fact]
	public void BowlMovesAsDestroyerAndKeepsNoScore()
	{
		Destroyer.theScore = 100;
		bowl script = Bowl<bowl>(480);
		Frame(script, 0.5f, 0);
		Assert.Equal(8.1f, script.transform.position.x, 4);
		Frame(script, 10, 1);
		Assert.Equal(9f, script.transform.position.x);
		GameObject apple = new GameObject("apple");
		script.SendMessage("OnCollisionEnter", new Collision { gameObject = apple });
		// Still true: bowl leaves what it touches in the scene.
		Assert.True(apple);
		Assert.Equal(100, Destroyer.theScore);
	}
}
