// The four scenes, built in code with the objects, tags, components and field values that their scripts look up.
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Each name is the key that Application.LoadLevel is given. A builder is only looked up when a
	/// frame ends with a pending level.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("menu", Menu);
		Engine.RegisterScene("howtoplay", HowToPlay);
		Engine.RegisterScene("oyunekrani", Game);
		Engine.RegisterScene("skorbord", Scoreboard);
	}

	/// <summary>
	/// The position is set after the parent, so x and y are world coordinates. For example,
	/// yuzuk_sag at 0.7 under the ring at 0.5 gets a local position of 0.2. An inactive object is
	/// hidden from GameObject.Find and its scripts are not run.
	/// </summary>
	static GameObject Obj(string name, float x = 0, float y = 0, GameObject parent = null, bool active = true)
	{
		var go = new GameObject(name);
		go.transform.parent = parent?.transform;
		go.transform.position = new Vector3(x, y, 0);
		go.SetActive(active);
		return go;
	}

	static GameObject Touchable(string name, float x = 0, float y = 0, GameObject parent = null)
	{
		var go = Obj(name, x, y, parent);
		go.AddComponent<Collider2D>();
		return go;
	}

	static AudioClip[] Clip(string name) => new[] { new AudioClip { name = name } };

	static UILabel Label(string name, string text)
	{
		var label = Obj(name).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	// The main camera and the background that each scene fits to the screen width.
	static void CameraAndBackground()
	{
		var camera = Obj("Main Camera");
		// This tag is what Camera.main looks for; the UI camera has none.
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		var background = Obj("arkaplan");
		background.tag = "arkaplan";
		background.transform.localScale = new Vector3(2, 1, 1);
	}

	static void Menu()
	{
		CameraAndBackground();
		var script = Obj("menu").AddComponent<menu>();
		script.insertcoin = Obj("insertcoin");
		script.on = Obj("on");
		script.off = Obj("off", active: false);
		script.ses1 = Obj("ses1");
		script.ses2 = Obj("ses2");
		script.butonsesi = Clip("buton");
		var ads = Obj("admob").AddComponent<admobManger>();
		// All four ids are non-empty, so the AdMob stub's interstitial request ends ready.
		ads.androidBannerID = "ANDROID_BANNER_ID";
		ads.iosBannerID = "IOS_BANNER_ID";
		ads.androidInstertialID = "ANDROID_INTERSTITIAL_ID";
		ads.iosInstertialID = "IOS_INTERSTITIAL_ID";
		ads.bannerGoster = true;
		ads.anaSayfaFullBas = true;
	}

	static void HowToPlay()
	{
		CameraAndBackground();
		Obj("howtoplay").AddComponent<howtoplay>().playy = Obj("playy");
	}

	static void Game()
	{
		CameraAndBackground();
		Obj("arkaplancol").AddComponent<drag2d>();
		var angel = Touchable("melek");
		// Gravity starts at zero. The burn test expects 3 once the ring burns, with drag2d gone
		// from arkaplancol.
		angel.AddComponent<Rigidbody2D>().gravityScale = 0;
		angel.AddComponent<oyunbitir>();
		// The ring is a child of the angel, so its world position follows whenever the angel
		// moves.
		var ring = Touchable("yuzuk", 0.5f, 0, angel);
		// Starting scale. The ring tests expect it to grow to 2 by 1.9 and come back to this.
		ring.transform.localScale = new Vector3(1.8f, 1.7f, 1.087268f);
		ring.AddComponent<yandirma>().yanma = Clip("yanma");
		ring.AddComponent<kalpyutar>().pickup = Clip("pickup");
		ring.AddComponent<buyultme>();
		ring.AddComponent<kucultme>();
		Obj("yuzuk_sag", 0.7f, 0, ring).AddComponent<SpriteRenderer>();
		Obj("yuzuk_sol", 0.3f, 0, ring).AddComponent<SpriteRenderer>();
		// Starts disabled; the heart pickup enables it.
		Obj("arti5", 0, 1).AddComponent<Animation>().enabled = false;
		// Each of these gets a Collider2D, which Host's touch and leave commands require of both
		// objects.
		Touchable("can1", 3, 1);
		Touchable("yuzukyutma", 3, -1);
		Touchable("zemin", 0, -4.5f);
		Touchable("Cube", -9, 0);
		Touchable("kibrituretici", 7, 0);
		Touchable("kibritpoint", 7, 0).AddComponent<kibrituret>();

		var spawner = Obj("kibritmanager").AddComponent<kibritmanagerson>();
		// One prefab is made for each public instance field of kibritmanagerson, in the order
		// reflection returns them. SetValue is given a GameObject, so each of those fields must
		// accept one.
		var prefabs = typeof(kibritmanagerson).GetFields(BindingFlags.Public | BindingFlags.Instance);
		for (int i = 0; i < prefabs.Length; i++)
		{
			var match = Touchable("kibrit");
			// Tags cycle through seven values: i = 0 gives "pre", 1 gives "pre2", 6 gives "pre7",
			// and 7 starts over at "pre".
			match.tag = i % 7 == 0 ? "pre" : "pre" + (i % 7 + 1);
			match.AddComponent<Rigidbody2D>();
			match.AddComponent<prefabyoket>();
			// The tip child sits at x 1.2. The spawner tests expect the next match to chain on at
			// a clone's first child.
			Obj("uc", 1.2f, 0, match);
			// Asset takes the match and its tip out of the scene, so no frame runs its scripts and
			// Find misses it. Only its Instantiate clones play.
			prefabs[i].SetValue(spawner, Engine.Asset(match));
		}

		var game = Obj("oyunekran").AddComponent<oyunekran>();
		game.pause = Obj("pause");
		game.play = Obj("play", active: false);
		game.on = Obj("on");
		game.off = Obj("off", active: false);
		game.restart = Obj("restart");
		game.ses1 = Obj("ses1");
		game.sureText = Label("sureText", "0");

		// The UI camera sits at x 10, with its viewport corners at (-4, 3) and (4, -3).
		var uiCamera = Obj("UI Camera", 10);
		uiCamera.AddComponent<Camera>();
		var viewport = uiCamera.AddComponent<UIViewport>();
		viewport.topLeft = Obj("sol_ust", -4, 3).transform;
		viewport.bottomRight = Obj("sag_alt", 4, -3).transform;
	}

	static void Scoreboard()
	{
		CameraAndBackground();
		var script = Obj("scoreboard").AddComponent<scoreboard>();
		script.tryButton = Obj("tryButton");
		script.on = Obj("on");
		script.off = Obj("off", active: false);
		script.ses1 = Obj("ses1");
		script.skor = Label("skor", "0");
		script.best = Label("best", "0");
		script.gerisayim = Label("gerisayim", "10");
		Obj("reklam").AddComponent<Reklamm>();
	}
}
