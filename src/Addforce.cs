/*
 * Scores a player character's collisions with destructible scene props and ends the level when a
 * points target is reached or when an explosive is hit. Start finds the audio helper, the blast
 * sound source and the camera, and every branch of OnCollisionEnter depends on them. When the
 * player hits an object with a scoring tag, OnCollisionEnter enables the object's Point component,
 * plays a sound and hands the object to physics. It then retags the object, adds a tag-specific
 * amount to the static collisioncount and compares the total with the target for the current
 * static LevelCounter. An object tagged Explode instead freezes the player, shakes the camera and
 * schedules Fail, which loads the GameOver scene with a TimesUp preference. OnCollisionExit clears
 * the attack flag on DemoChar_2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic; 

public class Addforce : MonoBehaviour
{
/// <summary>
/// Start overwrites whatever the Inspector assigned here with the first object tagged MainCamera.
/// </summary>
public GameObject cam;
	/// <summary>
	/// Every scoring branch calls playMusic on this, so Start must find the AudioScript on the
	/// object named "Main Camera" before the first collision arrives.
	/// </summary>
	private AudioScript mAudioScript;
	  /// <summary>
	  /// Scoring branches write "count/target" into this label, for example "42/100" on level 1,
	  /// but only when LevelCounter is between 1 and 10.
	  /// </summary>
	  public Text coins;
	  /// <summary>
	  /// Played once through blastAudio, at volume 1.0, when the player hits an Explode object.
	  /// </summary>
	  public AudioClip audioclip;
    /// <summary>
    /// Found in Start on the object named "Blast"; only the Explode branch plays it.
    /// </summary>
    AudioSource blastAudio;
   public float speed = 5.0f;
   public float thurst;
   /// <summary>
   /// Typed as MonoBehaviour but filled with the Point component of the struck object, so it always
   /// refers to the most recently scored object and is replaced on every hit.
   /// </summary>
   public MonoBehaviour Point;
   private GameObject someObject;
   
   // Use this for initialization
   void Start ()
    {	
		// FindWithTag returns the first active object with the MainCamera tag, or null if none is
		// active.
		cam=GameObject.FindWithTag("MainCamera");
		// The lookup here is by object name, not by tag. If no active object is named "Main
		// Camera" or it lacks AudioScript, this line throws and the later setup lines never run.
		mAudioScript = GameObject.Find("Main Camera").GetComponent<AudioScript>();
		// Passes index -1 to the audio helper once at scene start. Collisions later pass 0 or 1.
		mAudioScript.playMusic(-1);
        // An active object named "Blast" with an AudioSource must exist in the scene; otherwise
        // blastAudio stays unset and the Explode branch fails when it tries to play the clip.
        blastAudio = GameObject.Find("Blast").GetComponent<AudioSource >();

    }
   
   // Update is called once per frame
   void Update ()
    {
      
    }

 /// <summary>
 /// Unity calls this once per new contact. Each branch matches one tag, rewrites that tag to
 /// "Untagged" and checks all later tags against the new value, so one call runs at most one branch
 /// and an object can never be scored twice. Points go into the static
 /// StaticVariables.collisioncount. That total outlives this component, so it carries over between
 /// scenes unless other code resets it.
 /// </summary>
 void  OnCollisionEnter (Collision other)
   {

        // SignBoard hit: worth 2 points and plays sound index 0.
        if(other.gameObject.tag=="SignBoard"){
            // Every scoring tag assumes the struck object carries a Point component. If it is
            // missing, GetComponent yields null and the next line throws before the object is
            // retagged, so the same object can trigger again.
            Point = other.gameObject.GetComponent<Point>();
            Point.enabled = true;
            // Sound index 0 is the one shared by most light props; Tree, Barrel, Car and ToonCar
            // use index 1 instead.
            mAudioScript.playMusic(0);
			// A kinematic Rigidbody ignores forces and collisions, so turning kinematic off lets
			// the sign topple from the impact.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			// Retagging means this object no longer matches any branch here or in OnCollisionExit,
			// so it scores only once.
			other.gameObject.tag = "Untagged";
      
			// Adds 2 points. The int counter only grows in the shown code, and the level checks
			// below read it right after this update.
			StaticVariables.collisioncount =StaticVariables.collisioncount+2;
            
			// The ten LevelCounter blocks set the targets: 100, 150, 200, 250, 350, 400, 600, 800,
			// 1000 and 1500 for levels 1 to 10. A level outside 1 to 10 matches no block, so the
			// label is not updated and the level never ends by points.
			if(StaticVariables.LevelCounter == 1)
            {
                // The label shows the running total over the target. For example, with a total of
                // 58 it reads "58/100".
                coins.text = StaticVariables.collisioncount+ "/100";
                // The check uses ">=", so overshooting still wins. For example, a total of 98 plus
                // 2 gives 100, which ends level 1.
                if (StaticVariables.collisioncount >= 100)
                {
                    // The success flag is written before the scene change so the GameOver scene
                    // can read it when it loads.
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    // LoadLevel does not return early from this method. The remaining level checks
                    // run but cannot match, because LevelCounter holds a single value.
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150. For example, 148 + 2 = 150 meets the target on this hit.
            if (StaticVariables.LevelCounter == 2)
            {
                // The same total-over-target format, for example "120/150".
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    // Stored as an int in PlayerPrefs. Only the value 1 is ever written here.
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200 points, which is 100 sign hits at 2 points each.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350. The gap to level 4 is 100, twice the earlier steps of 50.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 10 needs 1500, the highest target checked here.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
         
		  }
        
   // Tree hit: worth 5 points and plays sound index 1. Unlike SignBoard, the Point component is
   // enabled before the sound plays.
   if(other.gameObject.tag=="Tree"){
	        
	   // The Point field is overwritten here, so the previous hit's component is no longer
	   // referenced.
	   Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
      mAudioScript.playMusic(1);
            
			   // Turns physics on for the tree so it reacts to the impact.
			   other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			// Retagged so later contacts with this tree neither score nor reset the attack flag in
			// OnCollisionExit.
			other.gameObject.tag = "Untagged";
      
  // Adds 5. For example, on level 1 a total of 96 becomes 101, which passes the 100 target on this
  // hit.
  StaticVariables.collisioncount =StaticVariables.collisioncount+5;
            // The same ten-level table as the SignBoard branch follows. Only the points added
            // differ.
            if (StaticVariables.LevelCounter == 1)
            {
                // For example, "35/100" after seven tree hits from zero.
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2: 30 tree hits from zero reach exactly 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3: 40 tree hits from zero reach 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4: 50 tree hits from zero reach 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 5: 70 tree hits reach 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6: 80 tree hits reach 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7: 120 tree hits reach 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8: 160 tree hits reach 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9: 200 tree hits reach 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10: 300 tree hits reach 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }
   // Barrel hit: worth 3 points with sound index 1. Here the Rigidbody and tag change before the
   // Point component is enabled.
   if(other.gameObject.tag=="Barrel"){
      mAudioScript.playMusic(1);
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			// The tag changes before GetComponent<Point> on the next line. If that call throws,
			// the barrel is already untagged and cannot score.
			other.gameObject.tag = "Untagged";
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			// Adds 3. On level 1, 34 barrel hits from zero give 102, because 33 hits give only 99.
			StaticVariables.collisioncount =StaticVariables.collisioncount+3;
             // Level checks mirror the other branches and read the total just updated above.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                // For example, 99 + 3 = 102 is at least 100, so this hit wins level 1.
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2: 50 barrel hits give exactly 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3: 67 barrel hits are needed, since 66 × 3 = 198.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4: 84 barrel hits, since 83 × 3 = 249 falls one short.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5: 117 barrel hits, giving 351.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6: 134 barrel hits, giving 402.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7: 200 barrel hits give exactly 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8: 267 barrel hits, giving 801.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9: 334 barrel hits, giving 1002.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10: 500 barrel hits give exactly 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }

     // Explode hit: scores nothing. It fires the object's first child, shakes the camera, plays
     // the blast, puts the player into a death animation and schedules Fail.
     if(other.gameObject.tag=="Explode")
        {
            
			// Physics is turned on for the explosive object as for the scoring props.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			// Retagged so the explosion sequence and the Fail call cannot be started twice by the
			// same object.
			other.gameObject.tag = "Untagged";
            // Activates the object's first child, so the explosive must have at least one child or
            // GetChild throws.
            other.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            // The camera shake starts 0.1 seconds after this call; see StartCameraShake.
            StartCoroutine( StartCameraShake());
            // PlayOneShot lets the clip overlap anything already playing on the Blast source.
            blastAudio.PlayOneShot(audioclip, 1.0F);
            // Cross-fades the Animation on the player's first child to the clip named "Death
            // Back", which must exist on that component.
            transform.GetChild(0).GetComponent<Animation>().CrossFade("Death Back");
            // Turning off DemoChar_2 and then the CharacterController stops the player from being
            // driven after the blast.
            GetComponent<DemoChar_2>().enabled = false;
            GetComponent<CharacterController>().enabled = false;
             // Invoke finds Fail by its name string after 4 seconds, so renaming Fail without
             // updating this string stops the call from being found.
             Invoke("Fail", 4);
           
        }
    // Swing hit: worth 3 points with sound index 0. The points are added before the sound plays.
    if(other.gameObject.tag=="Swing"){
      
			// Physics takes over the swing from this point.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			// Adds 3, the same amount as Barrel, Cable, Destructible and Trash.
			StaticVariables.collisioncount =StaticVariables.collisioncount+3;
            mAudioScript.playMusic(0);
             // The level table again. For example, at level 1 a total of 97 + 3 = 100 wins
             // exactly.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }

     // House hit: worth 10 points, the most of any tag alongside Container. It is also the only
     // branch that pushes the struck object with an explicit force.
     if(other.gameObject.tag=="House"){

            // Writes a fixed debug string to the console on each house hit.
            print("asdasdassd");
			// Kinematic is turned off before AddForceAtPosition below. A kinematic body would
			// ignore that force.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;

             Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;

			other.gameObject.tag = "Untagged";
     
			
            // This vector points from the player toward the house. For example, a player at
            // (0,0,0) and a house at (3,0,4) give (3,0,4).
            Vector3 direction = other.transform.position - transform.position;
          // Normalizing gives a force of magnitude 1, applied at the player's position. In the
          // example above the force is (0.6,0,0.8). The default ForceMode.Force mode is used, so
          // the push is a single physics step of that force.
          other.gameObject.GetComponent<Rigidbody>().AddForceAtPosition(direction.normalized, transform.position);
            mAudioScript.playMusic(0);
			
			// Adds 10. On level 1, ten house hits from zero reach exactly 100.
			StaticVariables.collisioncount =StaticVariables.collisioncount + 10;
           
            // Level checks follow. For example, at level 3 a total of 195 + 10 = 205 meets the 200
            // target.
            if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2: 15 house hits reach 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3: 20 house hits reach 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4: 25 house hits reach 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5: 35 house hits reach 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6: 40 house hits reach 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7: 60 house hits reach 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8: 80 house hits reach 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9: 100 house hits reach 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10: 150 house hits reach 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }
  
  // Cable hit: worth 3 points with sound index 0.
  if(other.gameObject.tag=="Cable"){
       
			// As in every scoring branch, the Point component must exist on the cable object
			// itself, not on a parent or child.
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
            // Sound plays before the points are added. The order does not affect the level check.
            mAudioScript.playMusic(0);
            // Adds 3 before the level table reads the total.
            StaticVariables.collisioncount =StaticVariables.collisioncount+3;
             // For example, at level 1 a total of 100 after this hit ends the level.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }  if(other.gameObject.tag=="Tyre"){
       
			// Tyre hit: enables Point, releases physics and retags, but plays no sound and adds no
			// points. The level table below therefore shows and checks the unchanged total.
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
            // Because nothing is added in this branch, the label simply shows the current total.
            // For example, with 40 points on level 1 it reads "40/100".
            if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }



        // Destructible hit: worth 3 points, with sound index 0 played first.
        if (other.gameObject.tag=="Destructible"){
       
        mAudioScript.playMusic(0);
			// Point is enabled after the sound but before the physics change. None of these steps
			// depends on another's result.
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
            // Adds 3 to the shared counter.
            StaticVariables.collisioncount =StaticVariables.collisioncount+3;
            // For example, at level 1 a total of 99 + 3 = 102 wins.
            if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                // The same ">=" test as elsewhere, so any total at or above the target wins.
                if (StaticVariables.collisioncount>=100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
              coins.text = StaticVariables.collisioncount + "/150";
              if (StaticVariables.collisioncount >= 150)
               {
                 PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
               }
            }
        
            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
               coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                   {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                   }
            }
             // Level 4 needs 250.
             if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }

        // Trash hit: worth 3 points. The physics change and retag come first, then the points,
        // then sound index 0.
        if (other.gameObject.tag=="Trash"){
       
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			// Adds 3. At level 4, 84 trash hits from zero give 252, just past 250.
			StaticVariables.collisioncount =StaticVariables.collisioncount+3;
            mAudioScript.playMusic(0);
             // The level table follows with the same targets as the other branches.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }

        // Car hit: worth 5 points with sound index 1, the same as Tree.
        if (other.gameObject.tag=="Car"){
       
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			// Releases the car to physics so the impact can move it.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
           mAudioScript.playMusic(1);
            // Adds 5. At level 5, 70 car hits from zero give exactly 350.
            StaticVariables.collisioncount =StaticVariables.collisioncount+5;
             // For example, at level 1 a total of 95 + 5 = 100 wins.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }



        // ToonCar hit: worth 7 points with sound index 1. It activates the car's first child and
        // turns off the car's navigation instead of changing a Rigidbody.
        if (other.gameObject.tag=="ToonCar"){
       
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
            // The car needs at least one child, or GetChild(0) throws before the tag is changed.
            other.gameObject.transform.GetChild(0).gameObject.SetActive(true);
			other.gameObject.tag = "Untagged";
            mAudioScript.playMusic(1);
            // Adds 7. On level 1, 15 such hits give 105, since 14 give only 98.
            StaticVariables.collisioncount =StaticVariables.collisioncount+7;
            // GetComponentInParent searches this object first and then its ancestors. The first
            // NavMeshAgent found is disabled, so it stops steering the car.
            other.gameObject.GetComponentInParent<UnityEngine.NavMeshAgent>().enabled = false;
            // The nearest TrafficCarScript on the car or its ancestors is disabled as well. If
            // either component is missing, GetComponentInParent returns null and that line throws.
            other.gameObject.GetComponentInParent<TrafficCarScript>().enabled = false;
            // For example, at level 2 a total of 147 + 7 = 154 meets the 150 target.
            if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
          }

         // Container hit: worth 10 points with sound index 0, matching House but with no added
         // force.
         if (other.gameObject.tag=="Container"){
       
			Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
			// Physics is released for the container, and no extra force is applied beyond the
			// collision itself.
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
            mAudioScript.playMusic(0);
             // Adds 10. At level 10, 150 container hits from zero give exactly 1500.
             StaticVariables.collisioncount =StaticVariables.collisioncount+10;
            // For example, at level 1 a total of 92 + 10 = 102 wins.
            if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        } if (other.gameObject.tag=="Hydrant"){
       
            // Hydrant hit: worth 4 points with sound index 0. It also activates the hydrant's
            // first child and detaches it into the scene root.
            Point = other.gameObject.GetComponent<Point>();
                    Point.enabled = true;
            // Adds 4. On level 1, 25 hydrant hits from zero give exactly 100.
            StaticVariables.collisioncount =StaticVariables.collisioncount + 4;
			other.gameObject.GetComponent<Rigidbody>().isKinematic = false;
			other.gameObject.tag = "Untagged";
            // The child is activated while it is still index 0. The next line reads index 0 again,
            // so the same child is detached.
            other.gameObject.transform.GetChild(0).gameObject.SetActive(true);
            // SetParent(null) moves the child to the scene root, so it stays where it is instead
            // of following the hydrant once the hydrant starts to move.
            other.gameObject.transform.GetChild(0).SetParent(null);
            mAudioScript.playMusic(0);
             // For example, at level 3 a total of 196 + 4 = 200 wins.
             if (StaticVariables.LevelCounter == 1)
            {
                coins.text = StaticVariables.collisioncount + "/100";
                if (StaticVariables.collisioncount >= 100)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 2 needs 150.
            if (StaticVariables.LevelCounter == 2)
            {
                coins.text = StaticVariables.collisioncount + "/150";
                if (StaticVariables.collisioncount >= 150)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 3 needs 200.
            if (StaticVariables.LevelCounter == 3)
            {
                coins.text = StaticVariables.collisioncount + "/200";
                if (StaticVariables.collisioncount >= 200)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 4 needs 250.
            if (StaticVariables.LevelCounter == 4)
            {
                coins.text = StaticVariables.collisioncount + "/250";
                if (StaticVariables.collisioncount >= 250)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }

            // Level 5 needs 350.
            if (StaticVariables.LevelCounter == 5)
            {
                coins.text = StaticVariables.collisioncount + "/350";
                if (StaticVariables.collisioncount >= 350)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 6 needs 400.
            if (StaticVariables.LevelCounter == 6)
            {
                coins.text = StaticVariables.collisioncount + "/400";
                if (StaticVariables.collisioncount >= 400)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 7 needs 600.
            if (StaticVariables.LevelCounter == 7)
            {
                coins.text = StaticVariables.collisioncount + "/600";
                if (StaticVariables.collisioncount >= 600)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 8 needs 800.
            if (StaticVariables.LevelCounter == 8)
            {
                coins.text = StaticVariables.collisioncount + "/800";
                if (StaticVariables.collisioncount >= 800)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 9 needs 1000.
            if (StaticVariables.LevelCounter == 9)
            {
                coins.text = StaticVariables.collisioncount + "/1000";
                if (StaticVariables.collisioncount >= 1000)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
            // Level 10 needs 1500.
            if (StaticVariables.LevelCounter == 10)
            {
                coins.text = StaticVariables.collisioncount + "/1500";
                if (StaticVariables.collisioncount >= 1500)
                {
                    PlayerPrefs.SetInt("LevelSuccess", 1);
                    Application.LoadLevel("GameOver");
                }
            }
        }
   }
	/// <summary>
	/// When contact ends with an object that still carries one of the scoring tags, this clears
	/// attackanim on this object's DemoChar_2. Explode is not listed, and for an object untagged on
	/// entry none of these checks match. DemoChar_2 must be on the same GameObject, or GetComponent
	/// returns null and the assignment throws.
	/// </summary>
	void OnCollisionExit (Collision other){
		
		
	if(other.gameObject.tag=="SignBoard"){
            // Writes a fixed debug string to the console. The same string is printed for every tag
            // below.
            print("asddasasdasd");
   // Clearing attackanim hands control of the attack state back to DemoChar_2.
   GetComponent<DemoChar_2>().attackanim = false;
   }
       // The same reset for Tree.
       if(other.gameObject.tag=="Tree"){
            print("asddasasdasd");
   GetComponent<DemoChar_2>().attackanim = false;
   }
        // The same reset for Barrel.
        if(other.gameObject.tag=="Barrel"){
            print("asddasasdasd");
   GetComponent<DemoChar_2>().attackanim = false;
   }
    // The same reset for Swing.
    if(other.gameObject.tag=="Swing"){
            print("asddasasdasd");
   GetComponent<DemoChar_2>().attackanim = false;
   }
  // The same reset for Cable.
  if(other.gameObject.tag=="Cable"){
            print("asddasasdasd");
      GetComponent<DemoChar_2>().attackanim = false;
   }  
   // The same reset for Tyre.
   if(other.gameObject.tag=="Tyre"){
            print("asddasasdasd");
      GetComponent<DemoChar_2>().attackanim = false;
   }
      // The same reset for Destructible.
      if (other.gameObject.tag=="Destructible"){
             print("asddasasdasd");
   GetComponent<DemoChar_2>().attackanim = false;
   }
     // The same reset for Trash.
     if (other.gameObject.tag=="Trash"){
            print("asddasasdasd");
      GetComponent<DemoChar_2>().attackanim = false;
   }
    // The same reset for Car.
    if (other.gameObject.tag=="Car"){
            print("asddasasdasd");
      GetComponent<DemoChar_2>().attackanim = false;
   }
     // The same reset for ToonCar.
     if (other.gameObject.tag=="ToonCar"){
            print("asddasasdasd");
    GetComponent<DemoChar_2>().attackanim = false;
   } if (other.gameObject.tag=="Container"){
            // The same reset for Container.
            print("asddasasdasd");
    GetComponent<DemoChar_2>().attackanim = false;
   } if (other.gameObject.tag=="Hydrant"){
            // The same reset for Hydrant, the last tag checked.
            print("asddasasdasd");
    GetComponent<DemoChar_2>().attackanim = false;
   }
}
	 /// <summary>
	 /// Coroutine that waits, then clears attackanim on DemoChar_2, and then stops every coroutine
	 /// on this component.
	 /// </summary>
	 IEnumerator EndAttackAnimation() {
       yield return new WaitForSeconds(transform.GetChild(0).GetComponent<Animation>().name.Length);
		GetComponent<DemoChar_2>().attackanim = false;
  		// StopAllCoroutines stops every coroutine started on this MonoBehaviour, including a
  		// pending StartCameraShake.
  		StopAllCoroutines();
    } 
		/// <summary>
		/// Started only from the Explode branch. After the delay it turns on the CameraShake
		/// component, then stops this component's coroutines.
		/// </summary>
		IEnumerator StartCameraShake() {
       yield return new WaitForSeconds(.1f );
      // The camera is looked up by name again here. An object named "Main Camera" with a
      // CameraShake component must still be active when the delay ends, or this line throws.
      GameObject.Find("Main Camera").GetComponent<CameraShake>().enabled=true;
  		// Stops every coroutine on this component, including EndAttackAnimation if it is still
  		// waiting.
  		StopAllCoroutines();
    } 
 /// <summary>
 /// Public and called by name through Invoke four seconds after an Explode hit.
 /// </summary>
 public void Fail()
    {
        
       
        // Execution continues after LoadLevel, so the preference on the next line is still written
        // in this same call.
        Application.LoadLevel("GameOver");
         // The GameOver scene can read TimesUp = 3 to tell this ending from the points win, which
         // sets LevelSuccess instead.
         PlayerPrefs.SetInt("TimesUp", 3);


    }
}
