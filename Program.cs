/*
 * Builds a small bike-race scene of named, tagged objects, then replays text commands against it
 * and writes one status line after each. Each input line either presses or releases the object
 * named by its last word, or runs the shared frame loop for that many seconds. Race, Brake and
 * Wheeling share one slider, and the bike's Animator-less camera flags, speed text and positions
 * are read back for the report. Play first clears the static scene, clock and TileUpdated flag, so
 * it can be called again for each test.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Program {

	static void Main () {
		Play (Console.In, Console.Out);
	}

	static GameObject Make (string name, float z = 0) {
		GameObject made = new GameObject (name);
		// Tag is set to the name so that lookups by tag, such as Race finding "SpeedText", find
		// the object made here.
		made.tag = name;
		made.transform.position = new Vector3 (0, 0, z);
		return made;
	}

	public static void Play (TextReader input, TextWriter output) {
		GameObject.Scene.Clear ();
		Time.time = 0;
		GamePlay.TileUpdated = false;
		Animator camera = Make ("Camera").AddComponent<Animator> ();
		Text speed = Make ("SpeedText").AddComponent<Text> ();
		speed.text = "78";
		Slider slider = Make ("Slider").AddComponent<Slider> ();
		slider.value = 40;
		slider.maxValue = 100;
		GameObject bike = Make ("Bike");
		bike.AddComponent<Race> ().RaceBrakeSlider = slider;
		Make ("Brake").AddComponent<Brake> ().RaceBrakeSlider = slider;
		Make ("Wheeling").AddComponent<Wheeling> ().RaceBrakeSlider = slider;
		GamePlay road = Make ("Tile").AddComponent<GamePlay> ();
		road.Player = bike.transform;
		road.Tile = road.transform;
		// Two cars, at z 100 and 200; each has a start point at its own z, a target 10 further on,
		// and a Wheel child.
		for (int z = 100; z <= 200; z += 100) {
			GameObject car = Make ("Trafic", z);
			car.AddComponent<Collider> ();
			TrafficCars traffic = car.AddComponent<TrafficCars> ();
			traffic.StartingPoint = Make ("StartingPoint", z).transform;
			traffic.target = Make ("Target", z + 10).transform;
			Make ("Wheel").transform.parent = car.transform;
		}
		Make ("TraficDestroyer").AddComponent<TraficDestroyer> ().Player = bike.transform;
		string line;
		while ((line = input.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			// The last word names the object, so for "wait 1" Find("1") returns null and the null
			// checks below skip both handlers.
			GameObject pressed = GameObject.Find (words[^1]);
			if (words[0] == "down")
				pressed?.GetComponent<IPointerDownHandler> ()?.OnPointerDown (null);
			if (words[0] == "up")
				pressed?.GetComponent<IPointerUpHandler> ()?.OnPointerUp (null);
			if (words[0] == "wait")
				MonoBehaviour.Run (float.Parse (words[^1]));
			output.WriteLine ($"speed {speed.text} brake {camera.GetBool ("Brake")} wheeling {camera.GetBool ("Wheeling")} player {bike.transform.position.z} tile {road.transform.position.z}"
				+ $" wheel {GameObject.Find ("Wheel").transform.rotation.x} car {GameObject.Find ("Trafic")?.transform.position.z.ToString () ?? "gone"}");
		}
	}
}
