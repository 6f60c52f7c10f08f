// The example program: it plays the Unity engine's part for the scripts, which the engine stand-in
// in stubs/ lets it do. It builds the scene, sends the scripts the engine's calls and steps frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene that the scripts expect, and the commands that play it.
/// </summary>
public class ExampleScene
{
	/// <summary>
	/// Every simulated frame lasts this many seconds. Frames divides a command's seconds by it, so
	/// "stay X 3.04" runs 152 frames and "wait 0.1" runs 5.
	/// </summary>
	public const float Step = 0.02f;
	/// <summary>
	/// Returned instead of a status for an unknown command, or for a known one with the wrong
	/// number of words.
	/// </summary>
	public const string Commands = "commands: level N | hit TAG | part TAG | stay TAG SECONDS | exit TAG | crash TAG | wait SECONDS";

	/// <summary>
	/// Hits and parts go to the character, zone triggers and crashes go to the bus, and the camera
	/// carries the sound and shake scripts.
	/// </summary>
	public GameObject camera, character, bus;
	public Addforce addforce;
	public Player player;
	/// <summary>The street object that the last hit, part or crash made.</summary>
	public GameObject last;
	/// <summary>
	/// One collider object per zone tag, made on first use by Zone, so a stay and a later exit with
	/// the same tag reach the same object.
	/// </summary>
	public readonly Dictionary<string, GameObject> zones = new Dictionary<string, GameObject>();
	/// <summary>
	/// Indexed by level number 1 to 10, so slot 0 stays null.
	/// </summary>
	readonly GameObject[][] passengers = new GameObject[11][];

	public ExampleScene()
	{
		// NewScene must come first. It clears the object list, coroutines, invokes, tweens and
		// loaded level, but not StaticVariables or PlayerPrefs.
		Engine.NewScene();
		camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0f, 5f, -10f);
		camera.AddComponent<AudioSource>().clip = new AudioClip { name = "music" };
		camera.AddComponent<AudioScript>().sounds = new[] { new AudioClip { name = "hit" }, new AudioClip { name = "crash" } };
		camera.AddComponent<CameraShake>().enabled = false;
		new GameObject("Blast").AddComponent<AudioSource>();

		character = new GameObject("Character");
		addforce = character.AddComponent<Addforce>();
		addforce.coins = new GameObject("Coins").AddComponent<Text>();
		addforce.audioclip = new AudioClip { name = "blast" };
		character.AddComponent<DemoChar_2>();
		character.AddComponent<CharacterController>();
		GameObject model = new GameObject("Model");
		model.AddComponent<Animation>();
		model.transform.SetParent(character.transform);

		bus = new GameObject("Bus");
		bus.AddComponent<Rigidbody>();
		player = bus.AddComponent<Player>();
		GameObject background = new GameObject("BlackBg");
		background.AddComponent<RectTransform>();
		player.BlackBg = background.AddComponent<Image>();
		player.BlackBg.color.a = 0f;
		player.health = new GameObject("Health").AddComponent<Image>();
		for (int level = 1; level <= 10; level++)
		{
			passengers[level] = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				passengers[level][i] = new GameObject("Level" + level + "Pessenger" + i);
				passengers[level][i].SetActive(false);
			}
			typeof(Player).GetField("Level" + level + "Pessengers").SetValue(player, passengers[level]);
		}
		// A zero-length frame runs Start and then Update once on every enabled behaviour, before
		// any command and without advancing time.
		Engine.Frame(0f);
	}

	/// <summary>Runs one command line and returns what to print.</summary>
	public string Run(string line)
	{
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		// The level number is not range-checked, and int.Parse throws on anything that is not an
		// integer.
		if (command == "level" && words.Length == 2) StaticVariables.LevelCounter = int.Parse(words[1]);
		else if (command == "hit" && words.Length == 2) Touch(character, "OnCollisionEnter", StreetObject(words[1]));
		else if (command == "part" && words.Length == 2)
		{
			character.GetComponent<DemoChar_2>().attackanim = true;
			Touch(character, "OnCollisionExit", StreetObject(words[1]));
		}
		else if (command == "stay" && words.Length == 3)
		{
			Collider zone = Zone(words[1]).GetComponent<Collider>();
			bus.SendMessage("OnTriggerEnter", zone);
			// One enter, then per frame a stay message followed by the frame itself: "stay X 2.9"
			// sends 145 stays over 145 frames.
			for (int i = Frames(words[2]); i > 0; i--)
			{
				bus.SendMessage("OnTriggerStay", zone);
				Engine.Frame(Step);
			}
		}
		else if (command == "exit" && words.Length == 2)
		{
			bus.SendMessage("OnTriggerExit", Zone(words[1]).GetComponent<Collider>());
			Engine.Frame(Step);
		}
		else if (command == "crash" && words.Length == 2)
		{
			last = new GameObject(words[1]) { tag = words[1] };
			Touch(bus, "OnCollisionEnter", last);
		}
		else if (command == "wait" && words.Length == 2) for (int i = Frames(words[1]); i > 0; i--) Engine.Frame(Step);
		else return Commands;
		return Status();
	}

	public string Status()
	{
		int level = StaticVariables.LevelCounter, shown = 0;
		// Levels outside 1 to 10 report zero passengers rather than reading the null slot 0 or
		// past the array.
		if (level >= 1 && level <= 10) foreach (GameObject p in passengers[level]) if (p.active) shown++;
		// Floats print with at most two decimals in invariant culture, so 0.1000001 shows as 0.1
		// whatever the machine's locale.
		return "score " + StaticVariables.collisioncount + " | coins " + addforce.coins.text
			+ " | parked " + StaticVariables.parkingcounter + " | entering " + StaticVariables.isPessengerEntering
			+ " | leaving " + StaticVariables.isPessengerLeaving + " | passengers " + shown
			+ " | health " + player.health.fillAmount.ToString("0.##", CultureInfo.InvariantCulture)
			+ " | fade " + player.BlackBg.color.a.ToString("0.##", CultureInfo.InvariantCulture)
			+ " | shake " + camera.GetComponent<CameraShake>().enabled
			+ " | moves " + (character.GetComponent<DemoChar_2>().enabled && character.GetComponent<CharacterController>().enabled)
			+ " | loaded " + (Application.loadedLevelName ?? "-")
			+ " | LevelSuccess " + PlayerPrefs.GetInt("LevelSuccess") + " | TimesUp " + PlayerPrefs.GetInt("TimesUp");
	}

	// A new street object a step ahead of the character: a kinematic Rigidbody, a disabled Point and
	// an inactive first child; a ToonCar also gets a parent with a NavMeshAgent and a TrafficCarScript.
	GameObject StreetObject(string tag)
	{
		last = new GameObject(tag) { tag = tag };
		last.transform.position = character.transform.position + new Vector3(0f, 0f, 1f);
		last.AddComponent<Rigidbody>().isKinematic = true;
		last.AddComponent<Point>().enabled = false;
		GameObject child = new GameObject(tag + " part");
		child.SetActive(false);
		child.transform.SetParent(last.transform);
		if (tag == "ToonCar")
		{
			GameObject car = new GameObject("Traffic car");
			car.AddComponent<NavMeshAgent>();
			car.AddComponent<TrafficCarScript>();
			// SetParent keeps the world position. With the car as parent, GetComponentInParent
			// from the street object finds the car's NavMeshAgent and TrafficCarScript.
			last.transform.SetParent(car.transform);
		}
		return last;
	}

	GameObject Zone(string tag)
	{
		if (!zones.ContainsKey(tag))
		{
			zones[tag] = new GameObject(tag) { tag = tag };
			zones[tag].AddComponent<Collider>();
		}
		return zones[tag];
	}

	static void Touch(GameObject target, string message, GameObject other)
	{
		// SendMessage reaches every MonoBehaviour on the target. The frame after it lets Update,
		// due coroutines and invokes react within the same command.
		target.SendMessage(message, new Collision(other));
		Engine.Frame(Step);
	}

	static int Frames(string seconds)
	{
		// Invariant culture makes "2.9" parse the same everywhere. Rounding gives 145 frames for
		// 2.9 and 7 for 0.14, and a negative time makes a loop that never runs.
		return (int)Math.Round(double.Parse(seconds, CultureInfo.InvariantCulture) / Step);
	}
}

public static class Program
{
	/// <summary>
	/// Reads until end of input, where ReadLine returns null, and prints one status or help line
	/// per input line.
	/// </summary>
	public static void Main()
	{
		ExampleScene scene = new ExampleScene();
		string line;
		while ((line = Console.ReadLine()) != null) Console.WriteLine(scene.Run(line));
	}
}
