using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part: builds the scene, fills the scripts' fields as the inspector would, calls
/// Start, then runs one frame for each command read from standard input.
/// </summary>
public static class Program
{
	const BindingFlags Callbacks = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	// Fields that hold a component, and the object that it sits on.
	static readonly Dictionary<string, string> Holders = new Dictionary<string, string>
	{
		{ "CoinsShopText", "CoinsShop" }, { "ShopC", "CoinsShop" }, { "coinText", "CoinText" },
		{ "CharakterAnim", "Charakter" }, { "ClickAnimator", "GOClickPos" }
	};

	public static void Main ()
	{
		Scene ();
		string command;
		while ((command = Console.ReadLine ()) != null)
		{
			Console.WriteLine ("> " + command);
			if (Frame (command))
			{
				Show ();
			}
			else
			{
				Console.WriteLine ("unknown command: " + command);
			}
		}
	}

	/// <summary>
	/// The object of that name, shown or hidden.
	/// </summary>
	public static GameObject Named (string name)
	{
		return GameObject.scene.Find (o => o.name == name);
	}

	static List<MonoBehaviour> Scripts ()
	{
		return GameObject.scene.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
	}

	static void Call (object script, string method)
	{
		MethodInfo callback = script.GetType ().GetMethod (method, Callbacks, Type.EmptyTypes);
		if (callback != null)
		{
			callback.Invoke (script, null);
		}
	}

	/// <summary>
	/// Builds a fresh scene and calls Start on each script.
	/// </summary>
	public static void Scene ()
	{
		GameObject.scene.Clear ();

		GameObject charakter = new GameObject ("Charakter");
		charakter.AddComponent<Controller> ();
		charakter.AddComponent<BoxCollider2D> ();
		charakter.AddComponent<Animator> ();

		GameObject explosion = new GameObject ("GOClickPos");
		explosion.AddComponent<Animator> ();
		explosion.AddComponent<Animation> ();
		explosion.AddComponent<ClickAnim> ();

		GameObject camera = new GameObject ("Main Camera");
		camera.AddComponent<Camera> ();
		camera.transform.position = new Vector3 (0, 0, -10);

		new GameObject ("AnfangPC");
		new GameObject ("CoinText").AddComponent<Text> ();

		GameObject canvas = new GameObject ("Canvas");
		canvas.AddComponent<CharBut> ();
		canvas.AddComponent<CharakterWahl> ();
		canvas.AddComponent<BuyChar2> ();
		canvas.AddComponent<Home> ();

		List<string> hidden = new List<string> { "Right1", "CharFeld", "Kreuz", "CharWahlC", "CoinsShop", "CZeichen" };
		for (int i = 1; i <= 12; i++)
		{
			hidden.Add ("Char" + i);
			if (i > 1)
			{
				hidden.Add ("Locked" + i);
				hidden.Add ("Buy" + i);
			}
		}
		foreach (string name in hidden)
		{
			new GameObject (name).SetActive (false);
		}
		Named ("CoinsShop").AddComponent<Text> ();

		List<MonoBehaviour> scripts = Scripts ();
		foreach (MonoBehaviour script in scripts)
		{
			foreach (FieldInfo field in script.GetType ().GetFields ())
			{
				if (field.FieldType == typeof(GameObject))
				{
					// BuyChar2's BuyNGO are the buttons named BuyN.
					field.SetValue (script, Named (field.Name) ?? Named (field.Name.Replace ("GO", "")));
				}
				else if (Holders.ContainsKey (field.Name))
				{
					field.SetValue (script, Named (Holders[field.Name]).GetComponent (field.FieldType));
				}
			}
		}

		foreach (MonoBehaviour script in scripts)
		{
			Call (script, "Start");
		}
	}

	/// <summary>
	/// One frame: a button's method by name, or "click X Y" at a screen pixel; then Update on each
	/// script and a step of each animator. False, and no frame, for any other command.
	/// </summary>
	public static bool Frame (string command)
	{
		List<MonoBehaviour> scripts = Scripts ();
		string[] words = command.Split (' ');
		float x, y;
		if (words.Length == 3 && words[0] == "click" && float.TryParse (words[1], out x) && float.TryParse (words[2], out y))
		{
			Input.mousePosition = new Vector3 (x, y, 0);
			Input.leftButtonDown = true;
		}
		else
		{
			MonoBehaviour button = scripts.FirstOrDefault (s => s.GetType ().GetMethod (command, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes) != null);
			if (button == null)
			{
				return false;
			}
			Call (button, command);
		}

		foreach (MonoBehaviour script in scripts)
		{
			Call (script, "Update");
		}
		foreach (Animator animator in GameObject.scene.Select (o => o.GetComponent<Animator> ()).Where (a => a != null))
		{
			animator.Update (1f / 60);
		}
		Input.leftButtonDown = false;
		return true;
	}

	/// <summary>
	/// What a player would see.
	/// </summary>
	static void Show ()
	{
		Controller controller = Named ("Charakter").GetComponent<Controller> ();
		CharakterWahl wahl = Named ("Canvas").GetComponent<CharakterWahl> ();
		FieldInfo selected = typeof(CharakterWahl).GetFields ().FirstOrDefault (f => f.FieldType == typeof(bool) && f.Name.StartsWith ("Charakter") && (bool)f.GetValue (wahl));

		Console.WriteLine ("  coins: Controller " + controller.Coins + ", saved " + PlayerPrefs.GetInt ("Coins")
			+ ", label " + controller.coinText.text + ", shop " + Named ("CoinsShop").GetComponent<Text> ().text);
		Console.WriteLine ("  shown: " + string.Join (" ", GameObject.scene.Where (o => o.activeSelf).Select (o => o.name)));
		Console.WriteLine ("  selected: " + (selected == null ? "none" : selected.Name) + ", AdChar11 " + wahl.AdChar11);
		Console.WriteLine ("  marker Right1 at " + Named ("Right1").transform.localPosition
			+ ", collider size " + Named ("Charakter").GetComponent<BoxCollider2D> ().size
			+ ", state " + controller.CharakterAnim.state);
		Console.WriteLine ("  explosion at " + Named ("GOClickPos").transform.position
			+ ", state " + Named ("GOClickPos").GetComponent<Animator> ().state);
	}
}
