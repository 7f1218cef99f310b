// Does the engine's part for one bowl: puts it in the scene, feeds it each frame's tilt and keys, tells
// it what fell into it, loads the scene again, has it draw its HUD and tells it the app quits at the end.
// dotnet run --project example -- <Destroyer|bowl> <width> <height>, then lines on standard input:
// "<tilt> <keys>" for a frame of 0.02 s, "hit <name>" or "round".
using System;
using System.Globalization;
using UnityEngine;

Screen.width = int.Parse(args[1]);
Screen.height = int.Parse(args[2]);
Time.deltaTime = 0.02f;
MonoBehaviour script = NewBowl(args[0]);
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ');
	if (words[0] == "hit")
	{
		GameObject fallen = new GameObject(words[1]);
		script.SendMessage("OnCollisionEnter", new Collision { gameObject = fallen });
		Console.WriteLine(fallen.name + (fallen ? " is still in the scene" : " is gone"));
	}
	else if (words[0] == "round")
	{
		script = NewBowl(args[0]);
	}
	else
	{
		Input.acceleration = new Vector3(float.Parse(words[0], CultureInfo.InvariantCulture), 0, 0);
		Input.axes["Horizontal"] = float.Parse(words[1], CultureInfo.InvariantCulture);
		script.SendMessage("Update");
	}
	Console.WriteLine("x " + script.transform.position.x.ToString(CultureInfo.InvariantCulture));
	script.SendMessage("OnGUI");
}
script.SendMessage("OnApplicationQuit");

// The scene as it loads: a bowl at x = 8, inside every device's limits, with its script started.
static MonoBehaviour NewBowl(string scriptName)
{
	GameObject bowlObject = new GameObject("bowl");
	bowlObject.transform.position = new Vector3(8, 0, 0);
	MonoBehaviour script = scriptName == "bowl" ? bowlObject.AddComponent<bowl>() : bowlObject.AddComponent<Destroyer>();
	script.SendMessage("Start");
	return script;
}
