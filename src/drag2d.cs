/*
 * Moves the object named "melek" by the pointer's world-space movement each frame, then clamps it
 * to a fixed rectangle with z set to 0.
 */
using UnityEngine;

public class drag2d : MonoBehaviour {
	
	Vector2 CurPos;
	float interval;
	Vector2 PrevPos;
	Vector3 distance; 
	GameObject melek;
	Vector2 inputPos;
	float x; 
	// Use this for initialization
	void Start () {
		melek = GameObject.Find("melek");

	}

	void Update () {
		inputPos = Input.mousePosition;
		inputPos = Camera.main.ScreenToWorldPoint (inputPos);

		// On the first frame of a touch the previous position is the current one, so the delta is
		// zero and melek does not jump by the gap from where the last touch ended.
		if(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
			PrevPos = inputPos;
		else
			PrevPos = CurPos;

		CurPos = inputPos;

		distance = CurPos - PrevPos; 
		
		melek.transform.position += distance;
		melek.transform.position = new Vector3(Mathf.Clamp(melek.transform.position.x, -7.015266f, 4.325256f),
		                                   Mathf.Clamp(melek.transform.position.y, -1.949233f, 2.5f), // clamapin 2.5 yerine 0 yazdigimizda asagida kaliyor
		                                   0);

		}
		
	void OnMouseDrag()
	{


	}
}
