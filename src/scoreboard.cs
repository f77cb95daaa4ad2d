/*
 * Runs the score screen. It counts a ten-second timer down into gerisayim and shares the volume
 * toggle and background scaling with the other screens. Its try button returns to howtoplay with
 * the game timer reset. While yandirma.yandimi is true it shows oyunekran.sure2 as the score and
 * stores it as best when higher.
 */
using UnityEngine;
using System;

public class scoreboard : MonoBehaviour {




	/// <summary>
	/// Static, and yandirma sets it back to 10 when a run ends, so each visit starts a fresh
	/// countdown.
	/// </summary>
	public static float sure = 10;
	public static int sure2 = 10;
	public GameObject ses1;
	private int width;
	public GameObject tryButton; 
	public GameObject on; 
	public GameObject off; 
	public UILabel skor;
	public UILabel best;
	public UILabel gerisayim;
	public int BestReader;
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
		UIEventListener.Get(tryButton).onClick = buton;
		UIEventListener.Get(on).onClick = buton;
		UIEventListener.Get(off).onClick = buton;




	}
	void buton (GameObject btn)
	{
		if (btn.gameObject.name =="tryButton") {
			Application.LoadLevel ("howtoplay");

			oyunekran.sure=0;

				}

		if (btn.gameObject.name =="on") {
			PlayerPrefs.SetInt ("volume",1);
		}
		if (btn.gameObject.name =="off") {
			PlayerPrefs.SetInt ("volume",0);
		}
	
	
	}



	
	// Update is called once per frame
	void Update () {
		// The countdown stops once sure drops below 0; a last step from 0.01 to -0.006 still
		// displays 0 because Convert.ToInt32 rounds.
		if (sure >= 0) {
						sure = sure - Time.deltaTime;
						sure2 = Convert.ToInt32 (sure);
						gerisayim.text = sure2.ToString ();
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
		// yandimi is static and is cleared in yandirma.Awake, not here, so it is still true on
		// this screen after a run ends.
		if (yandirma.yandimi == true) {
			
			skor.text = oyunekran.sure2.ToString();
			BestReader = PlayerPrefs.GetInt ("best");
			// The label shows the stored best before the comparison, so a new record appears on
			// the next frame.
			best.text = BestReader.ToString ();
			if(oyunekran.sure2> BestReader )
			{
				PlayerPrefs.SetInt ("best",oyunekran.sure2);
			}

				}
	}
	public int VolumeReader;
}
