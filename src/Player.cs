/*
 * Drives the player's vehicle through timed stops. Staying inside a pickup, drop-off or
 * destination trigger runs a 3-second countdown in Update. When the countdown reaches zero the
 * screen fades, the rigidbody is fully frozen, and a coroutine later untags the zone and sets a
 * shared flag on StaticVariables. Leaving a zone stops and resets the countdown. The health bar is
 * an Image fill that drops on rock hits. Zero health, a pedestrian collision or finishing a
 * qualifying destination loads the GameOver scene after writing a code to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Player : MonoBehaviour {

	public float speed;
	public Image BlackBg;
	/// <summary>
	/// Set on each trigger-stay frame and cleared on exit or after a stop completes; Update only
	/// counts down while it is true.
	/// </summary>
	bool isTimerRunning;
	bool gameOverRequested;
	public GameObject Parkingpoint;
	public GameObject[] Level1Pessengers, Level2Pessengers, Level3Pessengers, Level4Pessengers, Level5Pessengers;
	public GameObject[] Level6Pessengers, Level7Pessengers, Level8Pessengers, Level9Pessengers, Level10Pessengers;
	public Image health;
	bool decreasehealth;
	/// <summary>
	/// Seconds the player must stay in a zone. It is reset to 3 on exit, on completion and in both
	/// coroutines.
	/// </summary>
	public float time=3f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (isTimerRunning == true) {
			// At 60 fps each frame subtracts about 0.0167, so a stop needs roughly 180 consecutive
			// frames inside the zone.
			time-= Time.deltaTime;		
		}
		// gameOverRequested keeps the game-over load from being requested again on later frames
		// before the scene changes.
		if (health.fillAmount<=0 && gameOverRequested==false) {
			// Stores 2 under TimesUp for a health loss; a pedestrian hit stores 3 instead.
			PlayerPrefs.SetInt("TimesUp",2);
			Application.LoadLevel ("GameOver");
			gameOverRequested=true;
		}
		if (decreasehealth == true) {
			decreasehealth=false;
		}
	}


	void OnTriggerStay(Collider col)
	{
		if (col.gameObject.tag =="EnterPessenger")
		{
			// Because exit resets time, the 3 seconds must be spent inside the zone without
			// leaving.
			isTimerRunning =true;	
			if(time<=0)
			{
				// Fades to opaque over 0.5 s, then back to clear over 2 s after a 1.5 s delay, so
				// the screen is dark when the coroutine fires.
				LeanTween.alpha(BlackBg.GetComponent<RectTransform>(), 1f, 0.5f);
				LeanTween.alpha(BlackBg.GetComponent<RectTransform>(), 0f, 2f).setDelay(1.5f); 
				isTimerRunning=false;
				// The zone keeps its tag for 1.5 s, so the timer restarts on the next stay frame.
				// A fresh 3 s cannot expire before the coroutine untags the zone, which prevents a
				// second completion.
				time=3f;
				StartCoroutine(BoardPassengers(col));
				// Freezes every position and rotation axis, holding the vehicle in place.
				gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationX |RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ|RigidbodyConstraints.FreezeRotationY;
				StaticVariables.parkingcounter++;
			}
		}


		if (col.gameObject.tag =="LeavePessenger")
		{
			isTimerRunning =true;	
			if(time<=0)
			{
				LeanTween.alpha(BlackBg.GetComponent<RectTransform>(), 1f, 0.5f);
				LeanTween.alpha(BlackBg.GetComponent<RectTransform>(), 0f, 2f).setDelay(1.5f); 
				isTimerRunning=false;
				time=3f;
				StartCoroutine(DropOffPassengers(col));
				gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezeRotationX |RigidbodyConstraints.FreezePositionX|RigidbodyConstraints.FreezePositionY|RigidbodyConstraints.FreezePositionZ|RigidbodyConstraints.FreezeRotationY;
				
			}
		}

		if (col.gameObject.tag =="Level4Destination")
		{
			isTimerRunning =true;	
			// Only levels 4, 6, 8 and 10 end here. On other levels the timer runs but nothing
			// completes.
			if(StaticVariables.LevelCounter==4||StaticVariables.LevelCounter==6||StaticVariables.LevelCounter==8||StaticVariables.LevelCounter==10)
				{	
				if(time<=0)
				{
					PlayerPrefs.SetInt("LevelSuccess",1);
					LeanTween.alpha(BlackBg.GetComponent<RectTransform>(), 1f, 0.5f);
					Application.LoadLevel("GameOver");

				}
			}
		}
		




	}



	void OnTriggerEnter(Collider col)
	{
				if (col.gameObject.tag =="Rock1")
				{
					
				}
	}
	

	void OnTriggerExit(Collider col)
	{
		if (col.gameObject.tag =="EnterPessenger")
		{
			isTimerRunning =false;	
			time=3f;
		}

		if (col.gameObject.tag =="LeavePessenger")
		{
			isTimerRunning =false;
			time=3f;
		}
		if (col.gameObject.tag =="Level4Destination")
		{
			isTimerRunning =false;	
			time=3f;
		}


	}

	void OnCollisionEnter(Collision col)
	{
		
		if (col.gameObject.tag == "Pedestrians") {
			PlayerPrefs.SetInt("TimesUp",3);
			Application.LoadLevel ("GameOver");

				}
		if (col.gameObject.tag == "rock") {
			// Each hit removes 0.15, so a full bar reaches 0 on the seventh hit: 1 − 6×0.15 = 0.1,
			// and the next hit drops it below zero.
			health.fillAmount -=0.15f;
			Handheld.Vibrate ();
		
				}
	}





	IEnumerator BoardPassengers (Collider col)
	{
		yield return new WaitForSeconds (1.5f);
		// Untagging makes this collider match none of the trigger branches again.
		col.gameObject.tag = "Untagged";

		StaticVariables.isPessengerEntering = true;
		time = 3f;
		isTimerRunning = false;
	}

	IEnumerator DropOffPassengers (Collider col)
		{
			yield return new WaitForSeconds (1.5f);
			col.gameObject.tag = "Untagged";
			StaticVariables.isPessengerLeaving = true;
			time = 3f;
			isTimerRunning = false;
		// After a drop-off, activates the passenger objects listed for the current level; a
		// LevelCounter outside 1–10 activates none.
		if (StaticVariables.LevelCounter == 1) {
			foreach(GameObject pessenger in Level1Pessengers)
			{
				pessenger.active=true;
			}
				}
		
		if (StaticVariables.LevelCounter == 2) {
			foreach(GameObject pessenger in Level2Pessengers)
			{
				pessenger.active=true;
			}
				}
		
		if (StaticVariables.LevelCounter == 3) {
			foreach(GameObject pessenger in Level3Pessengers)
			{
				pessenger.active=true;
			}
				}

		if (StaticVariables.LevelCounter == 4) {
			foreach(GameObject pessenger in Level4Pessengers)
			{
				pessenger.active=true;
			}
				}
		
		if (StaticVariables.LevelCounter == 5) {
			foreach(GameObject pessenger in Level5Pessengers)
			{
				pessenger.active=true;
			}
				}

		if (StaticVariables.LevelCounter == 6) {
			foreach(GameObject pessenger in Level6Pessengers)
			{
				pessenger.active=true;
			}
				}
		
		if (StaticVariables.LevelCounter == 7) {
			foreach(GameObject pessenger in Level7Pessengers)
			{
				pessenger.active=true;
			}
				}

		if (StaticVariables.LevelCounter == 8) {
			foreach(GameObject pessenger in Level8Pessengers)
			{
				pessenger.active=true;
			}
				}
		
		if (StaticVariables.LevelCounter == 9) {
			foreach(GameObject pessenger in Level9Pessengers)
			{
				pessenger.active=true;
			}
				}

		if (StaticVariables.LevelCounter == 10) {
			foreach(GameObject pessenger in Level10Pessengers)
			{
				pessenger.active=true;
			}
				}




	}
}
