/*
 * Enlarges this object when its 2D trigger touches an object named "yuzukyutma", destroying that
 * object, then sets a smaller scale once sure, counted down in Update, drops below zero.
 */
using UnityEngine;

public class buyultme : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	bool buyudu = false;
	float sure = 8;
	// Update is called once per frame
	void Update () {
	    

			if (buyudu)
			{
				sure -= Time.deltaTime;
				if(sure>=0)
				{

					gameObject.transform.localScale = new Vector3 (2.0f, 1.9f, 1.087268f);
				}
				if(sure<0)
				{
					gameObject.transform.localScale = new Vector3 (1.8f, 1.7f, 1.087268f);
				buyudu=false;
				}
			
			}
	}

	void OnTriggerEnter2D(Collider2D col)
	{

		if (col.gameObject.name == "yuzukyutma") 
		{
			 gameObject.transform.localScale = new Vector3 (2.0f, 1.9f, 1.087268f);
			Destroy (col.gameObject);
			buyudu=true;
			// Resetting sure restarts the full 8 seconds if another pickup arrives while buyudu is
			// still true.
			sure = 8;
		
		} 
	}
}
