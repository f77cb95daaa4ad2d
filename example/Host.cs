// The host's part of what Unity does: it runs frames of 0.02 s and turns commands into clicks, trigger
// contacts and pointer moves.
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Length of every frame the host runs. Wait(1) runs 50 of them, and each command that acts on
	/// the scene runs one.
	/// </summary>
	public const float Step = 0.02f;

	/// <summary>
	/// Scenes are registered before the menu is requested, because LoadLevel only names the level.
	/// The closing Frame then builds it from its registered builder. The pointer starts at the
	/// screen centre, e.g. (400, 240) for 800 by 480.
	/// </summary>
	public static void Start(int width, int height)
	{
		Screen.SetResolution(width, height, false);
		Input.mousePosition = new Vector3(width / 2f, height / 2f, 0);
		Scenes.Register();
		Application.LoadLevel("menu");
		Engine.Frame(Step);
	}

	public static void Wait(float seconds)
	{
		// Rounds to whole frames: 0.6 s gives 30 frames, and 0.01 s gives none, since Math.Round
		// takes 0.5 to the even 0. Negative seconds run none.
		for (int i = (int)System.Math.Round(seconds / Step); i > 0; i--)
			Engine.Frame(Step);
	}

	// Runs one command and answers with its own lines, the scene's name and the text of each label.
	public static string Command(string line)
	{
		var words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
		var answer = new StringBuilder();
		float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
		// Only active objects are found, and a missing one is reported in the answer before null
		// comes back.
		GameObject Named(int i)
		{
			var go = GameObject.Find(words[i]);
			if (go == null) answer.AppendLine("no active object " + words[i]);
			return go;
		}
		// The key joins the first word and the word count. So "click" without a name gives
		// "click/1", an empty line gives "/0", and both fall to the help line.
		switch (words.FirstOrDefault() + "/" + words.Length)
		{
			case "click/2":
				Named(1)?.SendMessage("OnClick");
				Engine.Frame(Step);
				break;
			case "wait/2":
				Wait(Number(1));
				break;
			case "touch/3":
			case "leave/3":
				var a = Named(1);
				var b = Named(2);
				// A missing object was already reported by Named.
				if (a == null || b == null) break;
				if (a.GetComponent<Collider2D>() == null || b.GetComponent<Collider2D>() == null)
				{
					answer.AppendLine("both need a Collider2D");
					break;
				}
				var message = words[0] == "touch" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
				// Each side gets the message with the other's collider, so the scripts on both
				// objects see the contact.
				a.SendMessage(message, b.GetComponent<Collider2D>());
				b.SendMessage(message, a.GetComponent<Collider2D>());
				Engine.Frame(Step);
				break;
			case "pointer/3":
			case "pointer/4":
				Input.mousePosition = new Vector3(Number(1), Number(2), 0);
				Input.touches = new[] { new Touch { phase = words.Length == 4 && words[3] == "began" ? TouchPhase.Began : TouchPhase.Moved } };
				Engine.Frame(Step);
				// After the frame the touch turns stationary, so later frames do not see the move
				// again while the pointer stays put.
				Input.touches = new[] { new Touch { phase = TouchPhase.Stationary } };
				break;
			case "show/2":
				// Unlike Named, this also searches inactive objects.
				var shown = Engine.Objects.FirstOrDefault(o => o.name == words[1]);
				answer.AppendLine(shown == null ? "no object " + words[1]
					: $"{shown.name} active={shown.activeInHierarchy} position={shown.transform.position} scale={shown.transform.localScale}");
				break;
			default:
				answer.AppendLine("commands: click NAME, wait SECONDS, touch A B, leave A B, pointer X Y [began], show NAME");
				break;
		}
		return answer + State();
	}

	public static string State()
	{
		var state = new StringBuilder("scene " + Application.loadedLevelName);
		// Only labels on active objects are listed, in the order the objects were created.
		foreach (var label in Engine.Objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<UILabel>()).Where(l => l != null))
			state.Append($" | {label.gameObject.name}: {label.text}");
		return state.ToString();
	}
}
