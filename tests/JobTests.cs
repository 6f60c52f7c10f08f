/*
 * Drives ExampleScene with command lines and checks the scores, level endings, timings and object
 * state that the game's scripts leave behind. Each test starts from cleared static counters,
 * cleared PlayerPrefs and a fresh scene. It then feeds commands in order through Run and reads
 * fields, static variables and PlayerPrefs directly.
 */
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time: the scripts keep static state.
public class JobTests
{
	readonly ExampleScene scene;

	/// <summary>
	/// xUnit builds a new instance for each test, so this is each test's reset; a new ExampleScene
	/// alone would keep the previous test's counters and PlayerPrefs.
	/// </summary>
	public JobTests()
	{
		StaticVariables.collisioncount = StaticVariables.LevelCounter = StaticVariables.parkingcounter = 0;
		StaticVariables.isPessengerEntering = StaticVariables.isPessengerLeaving = false;
		PlayerPrefs.DeleteAll();
		scene = new ExampleScene();
	}

	void Run(params string[] lines)
	{
		foreach (string line in lines) scene.Run(line);
	}

	[Fact]
	public void SmashingScoresEachStreetObjectOnce()
	{
		Run("level 2", "hit SignBoard");
		GameObject sign = scene.last;
		Run("hit House");
		GameObject house = scene.last;
		// Two hits make 12 at level 2. The other tests put House at 10, so SignBoard gives 2, and
		// the coins text shows the score over level 2's target of 150.
		Assert.Equal(12, StaticVariables.collisioncount);
		Assert.Equal("12/150", scene.addforce.coins.text);
		foreach (GameObject hit in new[] { sign, house })
		{
			// A scored object is expected to lose its tag, turn non-kinematic and have its Point
			// enabled.
			Assert.Equal("Untagged", hit.tag);
			Assert.False(hit.GetComponent<Rigidbody>().isKinematic);
			Assert.True(hit.GetComponent<Point>().enabled);
		}
		Vector3 away = house.transform.position - scene.character.transform.position;
		Vector3 push = house.GetComponent<Rigidbody>().velocity;
		// A positive dot product means the velocity has a part pointing away from the character,
		// toward positive z here.
		Assert.True(push.x * away.x + push.y * away.y + push.z * away.z > 0);
		Run("hit Tyre");
		Assert.Equal(12, StaticVariables.collisioncount);
	}

	[Fact]
	public void ReachingTheLevelsTargetEndsTheLevel()
	{
		// Level 11 still scores House's 10 but writes no coins text and loads no level.
		Run("level 11", "hit House");
		Assert.Equal(10, StaticVariables.collisioncount);
		Assert.Null(scene.addforce.coins.text);
		Assert.Null(Application.loadedLevelName);

		// 145 + 10 = 155 passes level 2's 150, so the level succeeds and GameOver loads.
		StaticVariables.collisioncount = 145;
		Run("level 2", "hit House");
		Assert.Equal(155, StaticVariables.collisioncount);
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSuccess"));
		Assert.Equal("GameOver", Application.loadedLevelName);

		PlayerPrefs.DeleteAll();
		// A new scene resets the loaded level name to null; PlayerPrefs are cleared by hand
		// because NewScene leaves them.
		ExampleScene tenth = new ExampleScene();
		StaticVariables.collisioncount = 1490;
		tenth.Run("level 10");
		tenth.Run("hit House");
		Assert.Equal("1500/1500", tenth.addforce.coins.text);
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSuccess"));
		Assert.Equal("GameOver", Application.loadedLevelName);

		PlayerPrefs.DeleteAll();
		ExampleScene seventh = new ExampleScene();
		StaticVariables.collisioncount = 591;
		seventh.Run("level 7");
		seventh.Run("hit SignBoard");
		// 591 + 2 = 593 stays below 600. ToonCar's 7 then lands exactly on 600, and reaching the
		// target already ends the level.
		Assert.Equal("593/600", seventh.addforce.coins.text);
		Assert.Null(Application.loadedLevelName);
		seventh.Run("hit ToonCar");
		Assert.Equal("600/600", seventh.addforce.coins.text);
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSuccess"));
		Assert.Equal("GameOver", Application.loadedLevelName);
	}

	[Fact]
	public void HydrantAndToonCarSetTheirOwnPartsFree()
	{
		Run("level 1", "hit Hydrant");
		Assert.Equal("4/100", scene.addforce.coins.text);
		// Find sees only active objects and the part starts inactive, so finding it shows it was
		// activated; the null parent shows it was detached.
		GameObject water = GameObject.Find("Hydrant part");
		Assert.NotNull(water);
		Assert.Null(water.transform.parent);

		Run("hit ToonCar");
		Assert.Equal(11, StaticVariables.collisioncount);
		Assert.False(scene.last.GetComponentInParent<NavMeshAgent>().enabled);
		Assert.False(scene.last.GetComponentInParent<TrafficCarScript>().enabled);
	}

	[Fact]
	public void AnExplosiveShakesTheCameraAndEndsTheGameFourSecondsLater()
	{
		Vector3 stood = scene.camera.transform.position;
		// The hit takes one frame and five more follow, after which the shake is expected.
		// GameOver is expected between 3.92 and 4.12 seconds of engine time.
		Run("level 2", "hit Explode");
		CameraShake shake = scene.camera.GetComponent<CameraShake>();
		Assert.False(shake.enabled);
		Run("wait 0.1");
		Assert.True(shake.enabled);
		Assert.False(scene.character.GetComponent<DemoChar_2>().enabled);
		Assert.False(scene.character.GetComponent<CharacterController>().enabled);
		Run("wait 3.8");
		Assert.Null(Application.loadedLevelName);
		Run("wait 0.2");
		Assert.Equal("GameOver", Application.loadedLevelName);
		Assert.Equal(3, PlayerPrefs.GetInt("TimesUp"));
		Assert.Equal(0, PlayerPrefs.GetInt("LevelSuccess"));
		Assert.False(shake.enabled);
		Assert.Equal(stood, scene.camera.transform.position);
	}

	[Fact]
	public void AnEndedContactClearsTheAttackForListedTagsOnly()
	{
		DemoChar_2 character = scene.character.GetComponent<DemoChar_2>();
		Run("part Tree");
		Assert.False(character.attackanim);
		Run("part House");
		Assert.True(character.attackanim);
	}

	[Fact]
	public void BoardingTakesThreeSecondsInTheZone()
	{
		// Each 2.9 s stay is 145 frames, and the test expects the exit between them to drop the
		// time counted, so neither stay boards; 3.04 s is 152 frames and boards once.
		Run("stay EnterPessenger 2.9", "exit EnterPessenger", "stay EnterPessenger 2.9", "exit EnterPessenger");
		Assert.Equal(0, StaticVariables.parkingcounter);

		Run("stay EnterPessenger 3.04");
		Assert.Equal(1, StaticVariables.parkingcounter);
		Assert.Equal(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ
			| RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ,
			scene.bus.GetComponent<Rigidbody>().constraints);
		Assert.True(scene.player.BlackBg.color.a > 0);
		Assert.False(StaticVariables.isPessengerEntering);

		Run("stay EnterPessenger 1.5");
		Assert.Equal(1, StaticVariables.parkingcounter);
		Assert.Equal("Untagged", scene.zones["EnterPessenger"].tag);
		Assert.True(StaticVariables.isPessengerEntering);
		Assert.Equal(3f, scene.player.time);
	}

	[Fact]
	public void DropOffShowsTheLevelsPassengersAndTheNextZoneWaitsAgain()
	{
		Run("level 3", "stay LeavePessenger 3.04", "wait 1.5");
		Assert.True(StaticVariables.isPessengerLeaving);
		Assert.All(scene.player.Level3Pessengers, p => Assert.True(p.active));
		Assert.All(scene.player.Level2Pessengers, p => Assert.False(p.active));
		Assert.All(scene.player.Level4Pessengers, p => Assert.False(p.active));

		// No exit comes between these stays, so 145 + 7 = 152 frames add up to the boarding time.
		Run("stay EnterPessenger 2.9");
		Assert.Equal(0, StaticVariables.parkingcounter);
		Run("stay EnterPessenger 0.14");
		Assert.Equal(1, StaticVariables.parkingcounter);
	}

	[Fact]
	public void TheDestinationEndsOnlyEvenLevelsFromFour()
	{
		// At level 5 the full 152 frames end nothing; at level 4, 145 frames do not and 7 more do.
		Run("level 5", "stay Level4Destination 3.04", "exit Level4Destination");
		Assert.Null(Application.loadedLevelName);

		Run("level 4", "stay Level4Destination 2.9");
		Assert.Null(Application.loadedLevelName);
		Run("stay Level4Destination 0.14");
		Assert.Equal("GameOver", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("LevelSuccess"));
	}

	[Fact]
	public void RocksWearHealthDownAndAPedestrianEndsTheGame()
	{
		// Six rocks leave the bar at 0.1 to three decimals. The seventh ends the game with TimesUp
		// 2, and a pedestrian crash then sets it to 3.
		for (int i = 0; i < 6; i++) Run("crash rock");
		Assert.Equal(0.1f, scene.player.health.fillAmount, 3);
		Assert.Null(Application.loadedLevelName);

		Run("crash rock");
		Assert.Equal("GameOver", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("TimesUp"));

		Run("crash Pedestrians");
		Assert.Equal(3, PlayerPrefs.GetInt("TimesUp"));
	}
}
