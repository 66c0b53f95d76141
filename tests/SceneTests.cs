/*
 * Checks the scripts against the scene that Program.Scene builds, driving them through
 * Program.Frame the way the example's console loop does. The state under test lives in statics
 * (the scene list, PlayerPrefs and Input), so each test first sets any saved values, then builds
 * the scene, because Start reads PlayerPrefs while the scene is built. Results are read from
 * object visibility, script fields and animator states.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each test builds a fresh scene with the example's own code, on empty PlayerPrefs.
public class SceneTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test; PlayerPrefs is
	/// static and would otherwise carry values from one test to the next.
	/// </summary>
	public SceneTests ()
	{
		PlayerPrefs.DeleteAll ();
	}

	/// <summary>
	/// Program.Named also finds hidden objects, unlike GameObject.Find, so this can report false;
	/// an unknown name throws instead.
	/// </summary>
	static bool Shown (string name)
	{
		return Program.Named (name).activeSelf;
	}

	static CharakterWahl Wahl ()
	{
		return Program.Named ("Canvas").GetComponent<CharakterWahl> ();
	}

	static Controller Controller ()
	{
		return GameObject.Find ("Charakter").GetComponent<Controller> ();
	}

	/// <summary>
	/// Frame returns false for a command no script answers, and the message names that command.
	/// </summary>
	static void Frames (params string[] commands)
	{
		foreach (string command in commands)
		{
			Assert.True (Program.Frame (command), command);
		}
	}

	[Fact]
	public void ControllerStartShowsTheSavedBalance ()
	{
		PlayerPrefs.SetInt ("Coins", 750);
		Program.Scene ();

		Assert.Equal (750, Controller ().Coins);
		Assert.Equal ("750", Controller ().coinText.text);
	}

	[Fact]
	public void CharButtonOpensTheScreenWithLocksForCharactersNotBought ()
	{
		PlayerPrefs.SetInt ("Coins", 300);
		PlayerPrefs.SetInt ("C7Bought", 1);
		Program.Scene ();
		Frames ("CharButton");

		Assert.True (Shown ("CharFeld") && Shown ("Kreuz") && Shown ("Char12") && Shown ("CoinsShop"));
		Assert.False (Shown ("AnfangPC"));
		Assert.Equal ("300", Program.Named ("CoinsShop").GetComponent<Text> ().text);
		// Range(2, 11) yields 2 to 12, the characters built with a Locked object; with only
		// C7Bought saved, Locked7 alone must be hidden.
		Assert.Equal (new[] { 7 }, Enumerable.Range (2, 11).Where (n => !Shown ("Locked" + n)));
		Assert.True (Program.Named ("Canvas").GetComponent<CharBut> ().Char);
	}

	[Fact]
	public void PickingAnOwnedCharacterSelectsItAlone ()
	{
		Program.Scene ();
		Animator animator = Controller ().CharakterAnim;
		Wahl ().Charakter6 = true;
		animator.SetTrigger ("Yellow");
		Frames ("Char1");

		// The same reflection scan Program.Show uses: the true bool fields whose names start with
		// "Charakter".
		Assert.Equal (new[] { "Charakter1" }, typeof(CharakterWahl).GetFields ()
			.Where (f => f.FieldType == typeof(bool) && f.Name.StartsWith ("Charakter") && (bool)f.GetValue (Wahl ())).Select (f => f.Name));
		Assert.True (Shown ("Right1"));
		Assert.Equal (new Vector3 (-220f, 406.6f, 0f), Program.Named ("Right1").transform.localPosition);
		Vector2 size = Program.Named ("Charakter").GetComponent<BoxCollider2D> ().size;
		Assert.Equal ((0.85f, 0.68f), (size.x, size.y));
		Assert.True (animator.GetCurrentAnimatorStateInfo (0).IsName ("Char1"));

		// The stale "Yellow" trigger was reset, so nothing plays next.
		Frames ("click 0 0");
		Assert.True (animator.GetCurrentAnimatorStateInfo (0).IsName ("Entry"));
	}

	[Fact]
	public void PickingAnUnownedCharacterOffersItAlone ()
	{
		Program.Scene ();
		Frames ("CharButton", "Char11");

		Assert.Equal (new[] { 11 }, Enumerable.Range (2, 11).Where (n => Shown ("Buy" + n)));
		Assert.False (Shown ("Locked11"));
		Assert.True (Wahl ().AdChar11);
		Assert.False (Wahl ().Charakter11);

		Frames ("Char12");
		Assert.Equal (new[] { 12 }, Enumerable.Range (2, 11).Where (n => Shown ("Buy" + n)));
		Assert.True (Shown ("Locked11"));
		Assert.False (Shown ("Locked12"));
		Assert.False (Wahl ().AdChar11);
	}

	/// <summary>
	/// With n 4 and 200 saved, Buy4 must leave 1000 in Coins, in the saved key and in both labels.
	/// </summary>
	[Theory]
	[InlineData (4, 200, 1000)]
	[InlineData (2, 0, 200)]
	[InlineData (5, 0, 1050)]
	[InlineData (8, 0, 2400)]
	public void BuyingUnlocksTheCharacterAndSavesTheCoins (int n, int saved, int coins)
	{
		PlayerPrefs.SetInt ("Coins", saved);
		Program.Scene ();
		Frames ("CharButton", "Char" + n, "Buy" + n);

		Assert.Equal (coins, Controller ().Coins);
		Assert.Equal (coins, PlayerPrefs.GetInt ("Coins"));
		Assert.Equal (coins.ToString (), Controller ().coinText.text);
		Assert.Equal (coins.ToString (), Program.Named ("CoinsShop").GetComponent<Text> ().text);
		Assert.False (Shown ("Buy" + n));
		Assert.False (Shown ("Locked" + n));

		Frames ("Char" + n);
		Assert.True ((bool)typeof(CharakterWahl).GetField ("Charakter" + n).GetValue (Wahl ()));
	}

	[Fact]
	public void Buy11WithNoSavedCoinsChangesNothing ()
	{
		Program.Scene ();
		Frames ("CharButton", "Char11", "Buy11");

		Assert.Equal (0, Controller ().Coins);
		// GetInt gives 0 for a key never written, so this also holds if the key was never saved.
		Assert.Equal (0, PlayerPrefs.GetInt ("C11Bought"));
		Assert.True (Shown ("Buy11"));
	}

	[Fact]
	public void ClickPlacesTheExplosionUnlessItPlaysOrTheCharacterIsDead ()
	{
		Program.Scene ();
		Transform explosion = Program.Named ("GOClickPos").transform;
		Animator animator = Program.Named ("GOClickPos").GetComponent<Animator> ();

		// Half width is 5 * 1080 / 1920 = 2.8125, so x = (810 / 1080 * 2 - 1) * 2.8125 = 1.40625
		// and y = (1440 / 1920 * 2 - 1) * 5 = 2.5.
		Frames ("click 810 1440");
		Assert.Equal (new Vector3 (1.40625f, 2.5f, 0f), explosion.position);
		Assert.True (animator.GetCurrentAnimatorStateInfo (0).IsName ("Explosion"));

		// Explosion still plays in this frame.
		Frames ("click 0 0");
		Assert.Equal (new Vector3 (1.40625f, 2.5f, 0f), explosion.position);
		Assert.False (animator.GetCurrentAnimatorStateInfo (0).IsName ("Explosion"));

		// The animator is back in Entry now, so only Tod can keep the explosion in place.
		Controller ().Tod = true;
		Frames ("click 0 0");
		Assert.Equal (new Vector3 (1.40625f, 2.5f, 0f), explosion.position);

		Controller ().Tod = false;
		Frames ("click 0 0");
		// Pixel (0, 0) is the bottom-left corner: x = -2.8125 and y = -5.
		Assert.Equal (new Vector3 (-2.8125f, -5f, 0f), explosion.position);
	}
}
