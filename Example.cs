// Does the Unity engine's part: one frame a line of standard input.
using System;
using UnityEngine;

// Runs one frame per line of standard input, read as name=value: the name is held as input, and
// touch, hit, load and wait lines also add a touch, a collision, a scene load or a frame time.
// Each frame then updates both scripts and prints the pointer's velocity and the cursor lock.
var pointer = new Pointer();
var quitTimed = new QuitTimed();
pointer.SendMessage("Start");
string line;
while (!Application.quit && (line = Console.ReadLine()) != null)
{
	var parts = line.Split('=');
	float.TryParse(parts[^1], out var value);
	Input.held = new() { [parts[0]] = value };
	// touchCount still counts the previous frame's touches here, so a touch line right after
	// another touch line gives Moved.
	Input.touches = parts[0] == "touch" ? [new(new(float.Parse(parts[1]), value), Input.touchCount > 0 ? TouchPhase.Moved : TouchPhase.Began)] : [];
	if (parts[0] == "hit")
		pointer.SendMessage("OnCollisionEnter2D", new Collision2D(new Collider2D(parts[1])));
	if (parts[0] == "load")
		new SceneLoader { scene = parts[1] }.Load();
	Time.deltaTime = parts[0] == "wait" ? value : 0.02f;
	pointer.SendMessage("Update");
	pointer.SendMessage("FixedUpdate");
	quitTimed.SendMessage("Update");
	Console.WriteLine($"{pointer.rigidbody2D.velocity.x} {pointer.rigidbody2D.velocity.y} {Screen.lockCursor}");
}
