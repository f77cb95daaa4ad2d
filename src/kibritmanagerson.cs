/*
 * Spawns a chain of moving pieces from a marker object at timed intervals, picking each piece type
 * at random with odds that depend on the static oyunekran.sure. FixedUpdate gates spawning through
 * the counter i and the countdown sure, which Update lowers every frame; AnaUpdate then dispatches
 * on AnaKume to one of Type1 to Type16. Each TypeN instantiates one of its two prefabs at the
 * marker and pushes it left with a force that Update raises over time. It then moves and reparents
 * the marker onto the new piece's first child, so the next piece starts where this one sits. Each
 * TypeN ends by calling SonrakiAnaKumeyiSec, which draws the AnaKume used for the next spawn.
 */
using UnityEngine;


public class kibritmanagerson : MonoBehaviour
{

	/// <summary>
	/// Prefabs come in pairs: the plain one is spawned on 7 of 8 rolls and the partner (trailing 1,
	/// or prefab1111 for prefab1) on the remaining roll. Every prefab used here needs a Rigidbody2D
	/// and at least one child, because the spawn code pushes the body and reads GetChild(0).
	/// </summary>
	public GameObject prefab1;
	public GameObject prefab1111;
	public GameObject prefab2;
	public GameObject prefab21;
	public GameObject prefab3;
	public GameObject prefab31;
	public GameObject prefab4;
	public GameObject prefab41;
	public GameObject prefab5;
	public GameObject prefab51;
	public GameObject prefab6;
	public GameObject prefab61;
	public GameObject prefab7;
	public GameObject prefab71;
	public GameObject prefab8;
	public GameObject prefab81;
	public GameObject prefab9;
	public GameObject prefab91;
	public GameObject prefab10;
	public GameObject prefab101;
	public GameObject prefab11;
	public GameObject prefab111;
	public GameObject prefab12;
	public GameObject prefab121;
	public GameObject prefab13;
	public GameObject prefab131;
	public GameObject prefab14;
	public GameObject prefab141;


	GameObject KibritPoint;
	GameObject Gyuzuk;

	/// <summary>
	/// Countdown in seconds, lowered by Time.deltaTime in Update. Starting at 0.5 delays the first
	/// spawn by about half a second; AnaUpdate resets it to 1 or 1.4 after each spawn round.
	/// </summary>
	float sure=0.5f;
	/// <summary>
	/// Force magnitude applied to each new piece. Update adds Time.deltaTime to it each frame, so
	/// it rises by 1 per second and reaches the 312 cap after 142 seconds from 170.
	/// </summary>
	float Velocity =170;
	/// <summary>
	/// Spawn gate shared by FixedUpdate and AnaUpdate: 0 means a spawn attempt may run on the next
	/// fixed step, 1 means waiting for sure to drop below zero.
	/// </summary>
	int i;
	/// <summary>
	/// Secondary roll that remaps high AnaKume draws in SonrakiAnaKumeyiSec onto a fixed set of
	/// types.
	/// </summary>
	int anakumedegistir;
	int Typebir;
	int Typeiki;
	int DegistirAnacim;
	/// <summary>
	/// Selects which TypeN runs on the next spawn; SonrakiAnaKumeyiSec only ever leaves it in
	/// 1..16, so AnaUpdate always finds a match.
	/// </summary>
	int AnaKume;
	/// <summary>
	/// Last 1..8 roll made by any TypeN, kept static so it can be read without a reference to this
	/// component.
	/// </summary>
	public static int AltKume;
	Vector3 StartPoint;
	Vector3 VBosGameObject;
	Vector3 VPosTut;
	GameObject GBos;
	GameObject GKibritPoint;
	// Use this for initialization

	void Start ()
	{

		// The marker must exist under this exact name; if Find returns null, every TypeN fails on
		// its first access to GKibritPoint.transform.
		GKibritPoint = GameObject.Find ("kibritpoint");
		// Fixes the very first spawn to Type1, since AnaKume is only re-drawn after a spawn.
		AnaKume = 1;
		Gyuzuk = GameObject.Find ("yuzuk_sag");
        
	}

	/// <summary>
	/// Trace: i starts at 0, so the first step calls AnaUpdate; with sure still 0.5 nothing spawns,
	/// but i becomes 1. Once Update drives sure below 0, i drops back to 0, and the next step's
	/// AnaUpdate spawns and resets sure, so each timer expiry gives at most one spawn.
	/// </summary>
	void FixedUpdate ()
	{
		
		if (i == 0) {
			
			AnaUpdate ();
			
			// Setting i to 1 here also covers the case where AnaUpdate ran before the timer
			// expired and spawned nothing.
			i = 1;
		}

		// This decrement and the check above happen in the same step, so the spawn always comes
		// one fixed step after the step in which the timer is seen to have expired.
		if (sure < 0) {
			i--;
		}
	}


	void Update ()
	{
		// Writes the current force to the console on every rendered frame.
		Debug.Log (Velocity);

		// The timer runs on rendered frames while spawning is decided in FixedUpdate, so a spawn
		// can lag expiry by up to one fixed step.
		sure -= Time.deltaTime;
		// Clamps the force so it stops growing at 312; the else branch also pulls back any
		// overshoot from the last addition.
		if (Velocity < 312) {
			Velocity = Velocity + Time.deltaTime;
		} else {
			Velocity =312;
		}
		
	}

	/// <summary>
	/// Rolls AltKume in 1..8, since the int overload of Random.Range excludes its upper bound.
	/// Rolls 1 to 7 take the plain prefab and roll 8 the partner, so the two branches never both
	/// run. Either branch spawns at the marker's x and y with z forced to 0 and this object's
	/// rotation, then pushes the piece left. Typebir counts only plain-prefab spawns.
	/// </summary>
	void Type1 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab1, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			// Moving the marker to the child first, then parenting it there, leaves the marker on
			// the child's spot and carried along as the piece moves, so the next spawn begins at
			// this piece's current end.
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
			Typebir++;

			// Drawing the next type here, not in AnaUpdate, means AnaKume changes only when a
			// piece was actually spawned.
			SonrakiAnaKumeyiSec ();
				
		}

		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab1111, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab2 and prefab21; unlike Type1, Typeiki is raised on
	/// both branches.
	/// </summary>
	void Type2 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab2, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
			Typeiki++;
				
			SonrakiAnaKumeyiSec ();
		}

		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab21, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
			Typeiki++;
			SonrakiAnaKumeyiSec ();
				
				
		}
	}


	/// <summary>
	/// Same spawn pattern as Type1 with prefab3 and prefab31, without any counter.
	/// </summary>
	void Type3 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab3, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
		}

		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab31, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				


			SonrakiAnaKumeyiSec ();
				
				
		}
	}


	/// <summary>
	/// Same spawn pattern as Type1 with prefab4 and prefab41.
	/// </summary>
	void Type4 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab4, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}


		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab41, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				


			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Spawns from prefab7 and prefab71, the same pair as Type7, so changes to that pair affect
	/// both AnaKume 5 and 7.
	/// </summary>
	void Type5 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab7, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab71, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Spawns from prefab8 and prefab81, the same pair as Type8, so AnaKume 6 and 8 produce the
	/// same pieces.
	/// </summary>
	void Type6 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab8, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}

		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab81, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab7 and prefab71.
	/// </summary>
	void Type7 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab7, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab71, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab8 and prefab81.
	/// </summary>
	void Type8 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab8, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}

		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab81, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				


			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab9 and prefab91; in the middle and upper bands of
	/// SonrakiAnaKumeyiSec this type also receives remapped draws.
	/// </summary>
	void Type9 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab9, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab91, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
				
		}
	}


	/// <summary>
	/// Same spawn pattern as Type1 with prefab10 and prefab101; also a remap target.
	/// </summary>
	void Type10 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab10, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}

		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab101, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab11 and prefab111; also a remap target.
	/// </summary>
	void Type11 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab11, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab111, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}


	/// <summary>
	/// Same spawn pattern as Type1 with prefab12 and prefab121; also a remap target.
	/// </summary>
	void Type12 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab12, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}

		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab121, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Same spawn pattern as Type1 with prefab13 and prefab131; only reachable once oyunekran.sure
	/// is at least 45.
	/// </summary>
	void Type13 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab13, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab131, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	
	/// <summary>
	/// Same spawn pattern as Type1 with prefab14 and prefab141; like Type13, only reachable once
	/// oyunekran.sure is at least 45.
	/// </summary>
	void Type14 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab14, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab141, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}


	/// <summary>
	/// Spawns from prefab5 and prefab51; it is reached only through the remap, never by a direct
	/// draw.
	/// </summary>
	void Type15 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab5, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab51, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				

			SonrakiAnaKumeyiSec ();
				
				
		}
	}

	/// <summary>
	/// Spawns from prefab6 and prefab61; like Type15, reached only through the remap.
	/// </summary>
	void Type16 ()
	{
		AltKume = Random.Range (1, 9);
		if (AltKume < 8) {
			GameObject GPrefab = Instantiate (prefab6, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
		}
		
		
		if (AltKume == 8) {
			GameObject GPrefab = Instantiate (prefab61, new Vector3 (GKibritPoint.transform.position.x, GKibritPoint.transform.position.y, 0), transform.rotation) as GameObject;
			GPrefab.rigidbody2D.AddForce (Vector3.left * Velocity);	
					
					
			GKibritPoint.transform.position = GPrefab.transform.GetChild (0).gameObject.transform.position;

			GKibritPoint.transform.parent = GPrefab.transform.GetChild (0);
				
				
			SonrakiAnaKumeyiSec ();
				
				
		}
	}




	/// <summary>
	/// Does nothing until sure has run out. It then runs the TypeN matching AnaKume and resets the
	/// timer whether or not a type matched.
	/// </summary>
	void AnaUpdate ()
	{
		
		if (sure <= 0) {
            
			// The i == 0 test in every branch is needed because the TypeN just run changes
			// AnaKume. For example, with AnaKume 2, Type2 may draw 5, and without the test Type5
			// would also spawn in the same call; the i++ blocks every later branch.
			if (AnaKume == 1 && i == 0) {
				
				Type1 ();
				i++;
			}
			
			
			if (AnaKume == 2 && i == 0) {
				
				Type2 ();
				i++;
				
			}
			
			
			if (AnaKume == 3 && i == 0) {
				
				Type3 ();
				i++;
				
			}
			
			
			if (AnaKume == 4 && i == 0) {
				
				Type4 ();
				i++;
				
			}
			
			
			if (AnaKume == 5 && i == 0) {
				
				Type5 ();
				i++;
				
			}
			
			
			if (AnaKume == 6 && i == 0) {
				
				Type6 ();
				i++;
				
			}
			
			
			if (AnaKume == 7 && i == 0) {
				
				Type7 ();
				i++;
				
			}
			
			
			if (AnaKume == 8 && i == 0) {
				
				Type8 ();
				i++;
				
			}

			
			if (AnaKume == 9 && i == 0) {
				
				Type9 ();
				i++;
				
			}

			
			if (AnaKume == 10 && i == 0) {
				
				Type10 ();
				i++;
				
			}

			
			if (AnaKume == 11 && i == 0) {
				
				Type11 ();
				i++;
				
			}

			
			if (AnaKume == 12 && i == 0) {
				
				Type12 ();
				i++;
				
			}

			
			if (AnaKume == 13 && i == 0) {
				
				Type13 ();
				i++;
				
			}

			
			if (AnaKume == 14 && i == 0) {
				
				Type14 ();
				i++;
				
			}

			if (AnaKume == 15 && i == 0) {
				
				Type15 ();
				i++;
				
			}


			if (AnaKume == 16 && i == 0) {
				
				Type16 ();
				i++;
				
			}



			// Picks the next wait from the static oyunekran.sure: 1.4 seconds while it is below
			// 50, otherwise 1 second.
			if (oyunekran.sure < 50) {
				sure = 1.4f;
			} else {
	
				sure = 1f;
			}

			
		}

	}






	/// <summary>
	/// Draws AnaKume from three bands of oyunekran.sure; the bands do not overlap, so exactly one
	/// runs. Every band leaves AnaKume in 1..16.
	/// </summary>
	void SonrakiAnaKumeyiSec ()
	{
		// Below 18, only types 1 to 8 can come up, each with chance 1/8.
		if (oyunekran.sure < 18) {
			
			AnaKume = Random.Range (1, 9);
			Debug.Log ("ana kume " + AnaKume);
			
			
			
		}
		

		// For 18 up to but not including 45, a draw of 1..24 is made. Values 1 to 12 are kept and
		// 13 to 24 are remapped. The resulting odds are 1/24 for each of types 1 to 8, 1/8 for
		// each of 9 to 12 and 1/12 for 15 and 16.
		if (oyunekran.sure >= 18 && oyunekran.sure < 45) {

			AnaKume = Random.Range (1, 25);
			Debug.Log ("ana kume " + AnaKume);
			
			// Remaps to one of six types with a 1..6 roll; every roll value is covered, so AnaKume
			// never stays above 12 here. For example, a draw of 20 with a roll of 5 becomes type
			// 15.
			if (AnaKume > 12) {
				anakumedegistir = Random.Range (1, 7);
				
				if (anakumedegistir == 1) {
					AnaKume = 9;
				} else if (anakumedegistir == 2) {
					AnaKume = 10;
				} else if (anakumedegistir == 3) {
					AnaKume = 11;
				} else if (anakumedegistir == 4) {
					AnaKume = 12;
				} else if (anakumedegistir == 5) {
					AnaKume = 15;
				} else if (anakumedegistir == 6) {
					AnaKume = 16;
				} 
			}

			

			
			
		}
		
		// From 45 upward a draw of 1..25 is made. Values 1 to 12 are kept, 13 to 19 go through the
		// same six-way remap, and 20 to 25 become type 13 or 14.
		if (oyunekran.sure >= 45) {

			AnaKume = Random.Range (1, 26);
			Debug.Log ("ana kume " + AnaKume);


			// Seven draws (13 to 19) feed this remap, so each of types 9 to 12, 15 and 16 gains
			// 7/150 on top of any direct draw.
			if (AnaKume > 12 && AnaKume < 20) {
				anakumedegistir = Random.Range (1, 7);
				
				if (anakumedegistir == 1) {
					AnaKume = 9;
				} else if (anakumedegistir == 2) {
					AnaKume = 10;
				} else if (anakumedegistir == 3) {
					AnaKume = 11;
				} else if (anakumedegistir == 4) {
					AnaKume = 12;
				} else if (anakumedegistir == 5) {
					AnaKume = 15;
				} else if (anakumedegistir == 6) {
					AnaKume = 16;
				} 
			}
			
			
			
			
			
			// Six of 25 draws land here, and a 1..2 roll splits them evenly, giving types 13 and
			// 14 a chance of 3/25 each.
			if (AnaKume >= 20) {
				anakumedegistir = Random.Range (1, 3);
				
				if (anakumedegistir == 1) {
					AnaKume = 13;
				} else {
					AnaKume = 14;
				}
				
			}

        
           
            
			
		}
	
	}
}
