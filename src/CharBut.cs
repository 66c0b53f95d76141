/*
 * Opens the character selection panel. It shows the panel, its close marker, all twelve character
 * slots and the coin display, hides AnfangPC, and fills the coin label from the saved Coins value.
 * It then switches on the lock overlay for each character from 2 to 12 whose CNBought key in
 * PlayerPrefs is still 0; BuyChar2 sets those keys to 1 on purchase.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharBut : MonoBehaviour
{
	public GameObject CharFeld, Kreuz, Char1, Char2, Char3, Char4, Char5, Char6, Char7, Char8, Char9, Char10, Char11, Char12, Right1, Locked2, Locked3, Locked4, Locked5, Locked6, Locked7, Locked8, Locked9, Locked10, Locked11, Locked12, CharWahlC, CoinsShop, CZeichen, AnfangPC;
	public bool Char;
	public Text CoinsShopText;

	/// <summary>
	/// This method only switches overlays on, never off. A bought character's overlay stays in
	/// whatever state BuyChar2 left it, and character 1 has no lock check.
	/// </summary>
	public void CharButton()
	{
		CharFeld.SetActive (true);
		Kreuz.SetActive (true);
		Char1.SetActive (true);
		Char2.SetActive (true);
		Char3.SetActive (true);
		Char4.SetActive (true);
		Char5.SetActive (true);
		Char6.SetActive (true);
		Char7.SetActive (true);
		Char8.SetActive (true);
		Char9.SetActive (true);
		Char10.SetActive (true);
		Char11.SetActive (true);
		Char12.SetActive (true);
		Right1.SetActive (true);

		CoinsShop.SetActive (true);
		CZeichen.SetActive (true);

		AnfangPC.SetActive (false);

		CoinsShopText.text = PlayerPrefs.GetInt("Coins").ToString();

		// GetInt returns 0 for a key that was never saved, so on a fresh install every character
		// from 2 up starts locked.
		if (PlayerPrefs.GetInt ("C2Bought") == 0) 
		{
			Locked2.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C3Bought") == 0) 
		{
			Locked3.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C4Bought") == 0) 
		{
			Locked4.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C5Bought") == 0) 
		{
			Locked5.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C6Bought") == 0) 
		{
			Locked6.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C7Bought") == 0) 
		{
			Locked7.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C8Bought") == 0) 
		{
			Locked8.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C9Bought") == 0) 
		{
			Locked9.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C10Bought") == 0) 
		{
			Locked10.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C11Bought") == 0) 
		{
			Locked11.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("C12Bought") == 0) 
		{
			Locked12.SetActive (true);
		}

		// Set once the panel is open; nothing in this method clears it.
		Char = true;
	}
}
