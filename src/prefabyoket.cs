using UnityEngine;

public class prefabyoket : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D Col)
	{
		if (Col.gameObject.name =="Cube") {
			Destroy(gameObject);
				}
	}
}
