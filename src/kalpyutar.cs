/*
 * On touching an object named "can1", this destroys it, plays the first pickup clip, enables the
 * animation on "arti5" and adds 5 to oyunekran.sure; leaving any trigger disables that animation.
 */
using UnityEngine;

public class kalpyutar : MonoBehaviour {

	public AudioClip[] pickup;
	Animation Animasyon;

	// Use this for initialization
	void Start () {
	Animasyon = GameObject.Find("arti5").animation;
	
	}
	
	// Update is called once per frame
	void Update () {

		
		
		
	
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.name == "can1")
		{
			
			Destroy(col.gameObject);
			AudioSource.PlayClipAtPoint(pickup[0], transform.position);
			Animasyon.enabled = true;
			
			oyunekran.sure += 5f;	
			
		}
		
	}
	
	void OnTriggerExit2D(Collider2D col)
	{
		Animasyon.enabled = false;
	
	}
}
