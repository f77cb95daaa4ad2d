/*
 * Runs the game screen. It scales the background the same way as the menu and routes pause, play,
 * sound and restart clicks through one name-based handler. Each frame it advances the elapsed-time
 * score while yandirma.yandimi is true. The static sure and sure2 carry that score to the
 * scoreboard screen, which reads sure2.
 */
using UnityEngine;
using System;

public class oyunekran : MonoBehaviour {

	/// <summary>
	/// Static, so the value outlives scene loads; restart and the scoreboard's try button set it
	/// back to 0.
	/// </summary>
	public static float sure = 0;
	public GameObject pause; 
	public GameObject play; 
	public GameObject on; 
	public GameObject off; 
	public GameObject restart;
	public static int sure2;
	private int width;
	public GameObject ses1;
	// Use this for initialization
	void Start () {
		width = Screen.width;
		if(width >478 && width<620)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 1.92f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		if(width>620 && width <700)
						{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 1.7f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
				}
		else if(width>748 && width <798)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.1f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		else if(width>798 && width <828)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.16f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}
		else if(width >828)
		{
			Vector3 lscale =GameObject.FindGameObjectWithTag("arkaplan").transform.localScale;
			lscale.x = 2.25f;
			GameObject.FindGameObjectWithTag("arkaplan").transform.localScale=lscale;
		}

	}

	private void Awake () {
		UIEventListener.Get(pause).onClick = buton;
		UIEventListener.Get(play).onClick = buton;
		UIEventListener.Get(on).onClick = buton;
		UIEventListener.Get(off).onClick = buton;
		UIEventListener.Get(restart).onClick = buton;


	}
	void buton (GameObject btn)
	{

		if (btn.gameObject.name =="on") {
			PlayerPrefs.SetInt ("volume",1);
		}
		if (btn.gameObject.name =="off") {
			PlayerPrefs.SetInt ("volume",0);
		}
		if (btn.gameObject.name =="restart") {
			Application.LoadLevel ("oyunekrani");
			sure=0;
			Time.timeScale=1;
				}
		if (btn.gameObject.name =="pause") {
			pause.SetActive(false); 
			play.SetActive(true); 

			// Pausing saves the real volume flag in sesAyari and forces 1, which hides ses1 and
			// the on button; play writes the saved value back.
			sesAyari = PlayerPrefs.GetInt ("volume");
			PlayerPrefs.SetInt ("volume",1);

			// A time scale of 0 also makes Time.deltaTime 0, so the score stops advancing until
			// play or restart sets the scale back to 1.
			Time.timeScale=0;
				}
		if (btn.gameObject.name =="play") {
			pause.SetActive(true); 
			play.SetActive(false); 

			PlayerPrefs.SetInt ("volume",sesAyari);

			Time.timeScale=1;
				}

	}




	// Update is called once per frame
	void Update () {
		if (yandirma.yandimi == true) {
			sure = sure + Time.deltaTime;
			// Convert.ToInt32 rounds to the nearest integer, with ties to even, so 2.5 seconds
			// shows 2 and 3.5 shows 4.
			sure2= Convert.ToInt32(sure);
			sureText.text = sure2.ToString();
		}
		VolumeReader = PlayerPrefs.GetInt ("volume");
		if (VolumeReader == 1) {
			ses1.SetActive(false);
			on.SetActive(false);
			off.SetActive(true);
		}
		if (VolumeReader == 0) {
			ses1.SetActive(true);
			on.SetActive(true);
			off.SetActive(false);
		}
	}
	
	public UILabel sureText;

	public int VolumeReader;
	int sesAyari;
}
