using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the object named "Charakter", where the other scripts find it by name. Holds the coin
/// balance, its label and the character's animator.
/// </summary>
public class Controller : MonoBehaviour
{
	public bool Tod;
	public int Coins;
	public Text coinText;
	public Animator CharakterAnim;

	void Start ()
	{
		// BuyN adds to Coins and saves the sum, so Coins starts from the saved balance.
		Coins = PlayerPrefs.GetInt ("Coins");
		coinText.text = Coins.ToString ();
	}
}
