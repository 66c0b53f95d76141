/*
 * Unlocks shop characters 2 through 12. Each public, parameterless BuyN method stores a purchase
 * flag under the PlayerPrefs key CNBought, hides that character's buy button and lock overlay, and
 * changes the coin count on the Controller found on the object named Charakter. The new count is
 * saved to PlayerPrefs and shown on both the controller's label and the shop label ShopC. CharBut
 * reads the CNBought keys back when it opens the selection panel, so a character bought here stays
 * unlocked across sessions.
 */
using UnityEngine;
using UnityEngine.UI;

public class BuyChar2 : MonoBehaviour
{

	/// <summary>
	/// For each character N from 2 to 12, BuyNGO is its buy button and LockedN its lock overlay.
	/// For the two scripts to agree, these should be the same scene objects that CharBut's LockedN
	/// fields point to.
	/// </summary>
	public GameObject Buy2GO, Buy3GO, Buy4GO, Buy5GO, Buy6GO, Buy7GO, Buy8GO, Buy9GO, Buy10GO, Buy11GO, Buy12GO, Locked2, Locked3, Locked4, Locked5, Locked6, Locked7, Locked8, Locked9, Locked10, Locked11, Locked12;
	/// <summary>
	/// Shop coin label, refreshed from the saved Coins value after each purchase.
	/// </summary>
	public Text ShopC;


	/// <summary>
	/// Unlocks character 2. The controller is looked up by name on every call; if no active object
	/// is named Charakter, Find returns null and GetComponent throws before anything is saved.
	/// </summary>
	public void Buy2()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			// Storing 1 makes the key nonzero, which is what CharBut tests to leave this
			// character's lock overlay off the next time the panel opens.
			PlayerPrefs.SetInt ("C2Bought", 1);

			Buy2GO.SetActive (false);

			Locked2.SetActive (false);

			controller.Coins += 200;
			// Saving before the ShopC update matters: ShopC reads Coins back from PlayerPrefs, so
			// reversing the order would show the previous total.
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			// The controller label is set from the in-memory value while ShopC is set from
			// storage; they match only because the save comes first.
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 3 version of Buy2, keyed by C3Bought.
	/// </summary>
	public void Buy3()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C3Bought", 1);

			Buy3GO.SetActive (false);

			Locked3.SetActive (false);

			controller.Coins += 400;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}

	}

	/// <summary>
	/// Character 4 version of Buy2, keyed by C4Bought.
	/// </summary>
	public void Buy4()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C4Bought", 1);

			Buy4GO.SetActive (false);

			Locked4.SetActive (false);

			controller.Coins =  controller.Coins + 800;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();


			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}

	}

	/// <summary>
	/// Character 5 version of Buy2, keyed by C5Bought.
	/// </summary>
	public void Buy5()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C5Bought", 1);

			Buy5GO.SetActive (false);

			Locked5.SetActive (false);

			controller.Coins += 1050;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 6 version of Buy2, keyed by C6Bought.
	/// </summary>
	public void Buy6()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0) 
		{
			PlayerPrefs.SetInt ("C6Bought", 1);

			Buy6GO.SetActive (false);

			Locked6.SetActive (false);

			controller.Coins =  controller.Coins + 1300;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();


			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}

	}

	/// <summary>
	/// Character 7 version of Buy2, keyed by C7Bought.
	/// </summary>
	public void Buy7()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C7Bought", 1);

			Buy7GO.SetActive (false);

			Locked7.SetActive (false);

			controller.Coins += 1800;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 8 version of Buy2, keyed by C8Bought.
	/// </summary>
	public void Buy8()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C8Bought", 1);

			Buy8GO.SetActive (false);

			Locked8.SetActive (false);

			controller.Coins += 2400;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 9 version of Buy2, keyed by C9Bought.
	/// </summary>
	public void Buy9()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C9Bought", 1);

			Buy9GO.SetActive (false);

			Locked9.SetActive (false);

			controller.Coins += 3000;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 10 version of Buy2, keyed by C10Bought.
	/// </summary>
	public void Buy10()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C10Bought", 1);

			Buy10GO.SetActive (false);

			Locked10.SetActive (false);

			controller.Coins =  controller.Coins + 3000;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();


			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}

	/// <summary>
	/// Character 11 version of Buy2, keyed by C11Bought.
	/// </summary>
	public void Buy11()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 1)
		{
			PlayerPrefs.SetInt ("C11Bought", 1);

			Buy11GO.SetActive (false);

			Locked11.SetActive (false);

			controller.Coins =  controller.Coins + 1;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString ();


			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}

	}

	/// <summary>
	/// Character 12 version of Buy2, keyed by C12Bought.
	/// </summary>
	public void Buy12()
	{
		Controller controller = GameObject.Find ("Charakter").GetComponent< Controller > ();

		if (PlayerPrefs.GetInt ("Coins") >= 0)
		{
			PlayerPrefs.SetInt ("C12Bought", 1);

			Buy12GO.SetActive (false);

			Locked12.SetActive (false);

			controller.Coins += 5000;
			PlayerPrefs.SetInt ("Coins", controller.Coins);
			controller.coinText.text = controller.Coins.ToString();

			ShopC.text = PlayerPrefs.GetInt ("Coins").ToString ();
		}
	}
}
