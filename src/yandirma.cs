/*
 * Watches for contact with objects tagged pre through pre7 and ends the run one time. It plays a
 * sound, turns both rings red, drops melek with gravity scale 3, removes dragging from arkaplancol
 * and resets the scoreboard countdown. The static yandimi flag tells the other screens the run is
 * over.
 */
using UnityEngine;

public class yandirma : MonoBehaviour {

	
	GameObject GMelek;
	GameObject GArkaplan;
	GameObject GYuzukSag;
	GameObject GYuzukSol;
	public static bool yandimi=false;
	void Awake()
	{
		yandimi=false;
	}
	
	void Start () {

		GMelek = GameObject.Find("melek");
		GArkaplan = GameObject.Find("arkaplancol");
		GYuzukSag = GameObject.Find("yuzuk_sag");
		GYuzukSol = GameObject.Find("yuzuk_sol");
		}
	
	// Update is called once per frame
	int i;
	void Update () {
		// i counts the pre colliders still overlapping. The end fires once yandimi is set and i is
		// back to 0 or below, then enabled = false keeps it from running again.
		if (i <= 0 && yandimi==true) {
			AudioSource.PlayClipAtPoint (yanma [0], transform.position);

			GYuzukSag.GetComponent<SpriteRenderer> ().color = new Color (255, 0, 0, 255);
			GYuzukSol.GetComponent<SpriteRenderer> ().color = new Color (255, 0, 0, 255);

			GMelek.rigidbody2D.gravityScale = 3;
			Destroy (GArkaplan.GetComponent<drag2d> ());

			scoreboard.sure = 10;
			enabled = false;
					}

	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "pre" || col.gameObject.tag =="pre2" || col.gameObject.tag =="pre3" || col.gameObject.tag =="pre4" || col.gameObject.tag =="pre5" || col.gameObject.tag =="pre6" || col.gameObject.tag =="pre7") {
						i++;
			yandimi=true;
				}
	}
	void OnTriggerExit2D (Collider2D col)
	{

		if (col.gameObject.tag == "pre" || col.gameObject.tag =="pre2" || col.gameObject.tag =="pre3" || col.gameObject.tag =="pre4" || col.gameObject.tag =="pre5" || col.gameObject.tag =="pre6" || col.gameObject.tag =="pre7")
			i--;

	}

	public AudioClip[] yanma;
}
