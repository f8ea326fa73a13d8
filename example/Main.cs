// Does the engine's part: builds the scene, then taps, presses Escape or runs frames.
using UnityEngine;

// Builds an inactive square with two sounds and a play object that holds it, then reads each
// argument as a tap on one of them, an Escape press, or a frame count to run before printing both
// objects' state.
GameObject square = new();
SpriteRenderer sprite = square.AddComponent<SpriteRenderer>();
square.AddComponent<BoxCollider2D>();
square.AddComponent<AudioSource>();
square.AddComponent<Square>().sounds = [new("low"), new("high")];
square.SetActive(false);
GameObject play = new();
play.AddComponent<BoxCollider2D>();
play.AddComponent<AudioSource>().clip = new("start");
play.AddComponent<Play>().square = square;
Time.deltaTime = 1 / 60f;
foreach(string arg in args)
{
	if(arg == "play")
		play.Tap();
	else if(arg == "square")
		square.Tap();
	else if(arg == "escape")
		Input.pressed = KeyCode.Escape;
	else
	{
		for(int frame = int.Parse(arg); frame > 0; frame--)
		{
			play.Frame();
			square.Frame();
			// Clearing after every frame means an Escape argument counts as pressed only during
			// the first frame of the next run.
			Input.pressed = null;
		}
		System.Console.WriteLine($"play {play.activeSelf} {play.transform.localScale.x:0.00}, square {square.activeSelf} {sprite.color.a:0.00} {square.transform.localScale.x:0.00}");
	}
}
