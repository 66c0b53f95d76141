/*
 * Runs a twelve-slot character selection grid, with ownership kept in the PlayerPrefs keys
 * "C1Bought" to "C12Bought", where a stored 1 means owned. When the tapped character is owned, its
 * CharN method marks it as the only selected character, resizes the player's BoxCollider2D, moves
 * the Right1 marker onto the tapped slot and fires that character's trigger on the animator of the
 * scene object named "Charakter". When it is not owned, Char2 to Char12 instead show only that
 * character's Buy object and restore the Locked overlay of every other character whose key reads
 * 0. Char1 has no such branch, because it records character 1 as owned before checking. The
 * methods share only the public fields and PlayerPrefs, so they can be called in any order, and
 * PlayerPrefs carries ownership across sessions.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every public method takes no arguments and returns void, so each can be bound directly to a UI
/// Button click in the Inspector. Each GameObject field reached on a path must be assigned there,
/// because none is checked for null before use.
/// </summary>
public class CharakterWahl : MonoBehaviour
{
    /// <summary>
    /// The player object whose BoxCollider2D each successful selection resizes. It must carry that
    /// component, or GetComponent returns null and the size assignment throws.
    /// </summary>
    public GameObject Charakter;
    /// <summary>
    /// Selection marker. An owned branch activates it and sets its localPosition to the tapped
    /// slot, with x -220, 0 or 220 for the column and y 406.6, 81.2, -244.26 or -571.9 for the row.
    /// The unowned branches leave it on the last owned character chosen.
    /// </summary>
    public GameObject Right1;
	/// <summary>
	/// Lock overlays for characters 2 to 12; character 1 has none. An unowned branch hides the
	/// tapped character's overlay and reactivates every other one whose key reads 0.
	/// </summary>
	public GameObject Locked2;
	public GameObject Locked3;
	public GameObject Locked4;
	public GameObject Locked5;
	public GameObject Locked6;
	public GameObject Locked7;
	public GameObject Locked8;
	public GameObject Locked9;
	public GameObject Locked10;
	public GameObject Locked11;
	public GameObject Locked12;
	/// <summary>
	/// Purchase prompts for characters 2 to 12. An unowned branch activates exactly one of them and
	/// deactivates the other ten, so at most one prompt is shown after such a call.
	/// </summary>
	public GameObject Buy2;
	public GameObject Buy3;
	public GameObject Buy4;
	public GameObject Buy5;
	public GameObject Buy6;
	public GameObject Buy7;
	public GameObject Buy8;
	public GameObject Buy9;
	public GameObject Buy10;
	public GameObject Buy11;
	public GameObject Buy12;
    /// <summary>
    /// Selection flags. Every owned branch assigns all twelve, leaving exactly one true. The
    /// unowned branches do not touch them, so they keep naming the last owned character chosen;
    /// before any owned tap they hold whatever the Inspector set.
    /// </summary>
    public bool Charakter1;
    public bool Charakter2;
    public bool Charakter3;
    public bool Charakter4;
    public bool Charakter5;
    public bool Charakter6;
    public bool Charakter7;
    public bool Charakter8;
    public bool Charakter9;
    public bool Charakter10;
    public bool Charakter11;
    public bool Charakter12;

    /// <summary>
    /// Becomes true only in Char11's unowned branch. The unowned branch of every other method from
    /// Char2 to Char12 resets it to false, while Char1 and all owned branches leave it alone. It is
    /// therefore true exactly while the last unowned tap was on character 11.
    /// </summary>
    public bool AdChar11;


    /// <summary>
    /// Selects character 1, the top-left slot. There is no unowned branch, so it never changes Buy,
    /// Locked or AdChar11.
    /// </summary>
    public void Char1()
    {

        // Writes 1 to C1Bought and then reads it back, so the branch below is taken on every call.
        // Character 1 also ends up stored as owned on a first run, when the key did not yet exist.
        PlayerPrefs.SetInt("C1Bought", 1);
        if (PlayerPrefs.GetInt("C1Bought") == 1)
        {
            // Clearing the eleven other flags keeps the single-true rule that every owned branch
            // maintains.
            Charakter1 = true;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;

            // Assigning a Vector3 to the Vector2 size drops z, so the collider becomes 0.85 by
            // 0.68. Characters 1 to 5 and 8 use width 0.85, 7 uses 1.0, and 6 and 9 to 12 use
            // 1.96; the height is always 0.68.
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

            // Looked up by name on each call instead of through the Charakter field.
            // GameObject.Find returns null when no active object has that name, and the trigger
            // calls below would then throw.
            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();


            // For character n the slot is column (n - 1) % 3 and row (n - 1) / 3. For n = 1 both
            // are 0, giving x -220 and y 406.6.
            Right1.SetActive(true);
			Right1.transform.localPosition = new Vector3(-220f, 406.6f, 0f);

            // Animator triggers stay set until a transition consumes them, so every other
            // character's trigger is cleared before this one is set. Without this, a trigger left
            // pending from an earlier tap could still fire after this one and switch to that
            // character.
            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger names are "Char1" for character 1, then "Frog", "Yellow", "Cow" and "Marien"
            // for 2 to 5, then "Char6" to "Char12". A new character's trigger has to be added to
            // the reset list of every method.
            script.CharakterAnim.SetTrigger("Char1");
        }
    }

    /// <summary>
    /// Selects character 2 when C2Bought reads 1. A missing key reads as 0, so without a stored
    /// purchase the call takes the prompt branch.
    /// </summary>
    public void Char2()
    {
        if (PlayerPrefs.GetInt("C2Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = true;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;

            // Same 0.85 by 0.68 collider as character 1.
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

            // Owned branches change only the flags, collider, marker and animator, so any Buy
            // prompt or hidden Locked overlay from an earlier tap keeps its current state.
            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

			Right1.SetActive(true);
			// Column 1, row 0: x 0, y 406.6.
			Right1.transform.localPosition = new Vector3(0f, 406.6f, 0f);

            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");


            // Character 2's animator trigger is "Frog".
            script.CharakterAnim.SetTrigger("Frog");
        }
        else
        {
			// Unowned path: show only this character's purchase prompt and hide its own overlay
			// while the prompt is up.
			Buy2.SetActive(true);
			Locked2.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // Any earlier prompt for character 11 is replaced by this one, so the flag is cleared.
            AdChar11 = false;   
            // An earlier unowned tap may have hidden another character's overlay, so each
            // character still stored as 0 gets it back. Only a stored 0 restores it: an owned
            // character's overlay is left as it is, and a key holding any other value, such as 2,
            // neither passes the owned check nor restores its overlay.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
                Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
                Locked4.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
				Locked12.SetActive(true);
			}
        }
    }

    /// <summary>
    /// Selects character 3, trigger "Yellow", with the 0.85 wide collider. Otherwise shows the Buy3
    /// prompt.
    /// </summary>
    public void Char3()
    {
        if (PlayerPrefs.GetInt("C3Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = true;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 0.85 by 0.68 once z is dropped.
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 2, row 0: (3 - 1) % 3 = 2 gives x 220, and (3 - 1) / 3 = 0 gives y 406.6.
			Right1.transform.localPosition = new Vector3(220f, 406.6f, 0f);

            // Fetched after the marker moves. The order does not matter, because nothing between
            // them reads the animator.
            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Fires only after the other eleven triggers have been reset above.
            script.CharakterAnim.SetTrigger("Yellow");
        }
        else
        {
            // Clearing the flag first has the same effect as clearing it later, because nothing in
            // this branch reads it.
            AdChar11 = false;   
			// Buy3 is the only prompt left active once the ten deactivations below run.
			Buy3.SetActive(true);
			Locked3.SetActive(false);
			Buy2.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
			// Each overlay check reads its own key and is independent of the others, so their
			// order varies between methods without changing the result.
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C4Bought") == 0){
                Locked4.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 4, trigger "Cow", with the 0.85 wide collider. Otherwise shows the Buy4
    /// prompt.
    /// </summary>
    public void Char4()
    {
        if (PlayerPrefs.GetInt("C4Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = true;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // Width 0.85, same as characters 1 to 3.
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 0, row 1: (4 - 1) % 3 = 0 gives x -220, and (4 - 1) / 3 = 1 gives y 81.2.
			Right1.transform.localPosition = new Vector3(-220f, 81.2f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Character 4's trigger is "Cow", which appears in the other methods' reset lists
            // under that name.
            script.CharakterAnim.SetTrigger("Cow");
        }
        else
        {
            // Switching the prompt away from character 11 clears the flag.
            AdChar11 = false;   
            // Prompt for character 4, with its own overlay hidden just below.
            Buy4.SetActive(true);
			Locked4.SetActive(false);
			Buy3.SetActive(false);
			Buy2.SetActive(false);
			Buy5.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // Restores every other unowned overlay, including one hidden by a previous unowned
            // tap.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 5, trigger "Marien", with the 0.85 wide collider. Otherwise shows the Buy5
    /// prompt.
    /// </summary>
    public void Char5()
    {
        if (PlayerPrefs.GetInt("C5Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = true;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 0.85 by 0.68, the last of the first five characters that share this width.
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 1, row 1: x 0, y 81.2.
			Right1.transform.localPosition = new Vector3(0, 81.2f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Character 5's trigger is "Marien" rather than "Char5".
            script.CharakterAnim.SetTrigger("Marien");
        }
        else
        {
            // Cleared because Buy11 is about to be deactivated below.
            AdChar11 = false;   
			// Only Buy5 stays visible after this branch.
			Buy5.SetActive(true);
			Locked5.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
			// A key holding 0 restores the overlay; owned characters keep whatever state their
			// overlay already had.
			if(PlayerPrefs.GetInt("C3Bought") == 0){
				Locked3.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
				Locked12.SetActive(true);
			}
        }
    }

    /// <summary>
    /// Selects character 6, the first with the wider collider. Otherwise shows the Buy6 prompt.
    /// </summary>
    public void Char6()
    {
        if (PlayerPrefs.GetInt("C6Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = true;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.96 by 0.68 after z is dropped, more than twice the 0.85 width used by characters 1
            // to 5.
            boxCollider.size = new Vector3(1.96f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 2, row 1: x 220, y 81.2.
			Right1.transform.localPosition = new Vector3(220f, 81.2f, 0);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char6", matching the "Char" naming used from here on.
            script.CharakterAnim.SetTrigger("Char6");
        }
        else
        {
            // Not character 11, so the flag is reset.
            AdChar11 = false;   
			// Prompt for character 6 only, with its overlay hidden.
			Buy6.SetActive(true);
			Locked6.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // The overlay of every other character still stored as 0 is reactivated.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 7, the only one with a collider 1.0 wide. Otherwise shows the Buy7 prompt.
    /// </summary>
    public void Char7()
    {
        if (PlayerPrefs.GetInt("C7Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = true;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.0 by 0.68, between the 0.85 and 1.96 widths used by the others.
            boxCollider.size = new Vector3(1.0f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 0, row 2: (7 - 1) / 3 = 2 gives y -244.26.
			Right1.transform.localPosition = new Vector3(-220f, -244.26f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char7", after the other eleven are cleared.
            script.CharakterAnim.SetTrigger("Char7");
        }
        else
        {
            // The flag is cleared since the prompt now belongs to character 7.
            AdChar11 = false;   
			// Only this prompt stays active; its overlay is hidden.
			Buy7.SetActive(true);
			Locked7.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // Restores the overlays of characters other than 7 that are still stored as 0.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 8, which returns to the 0.85 wide collider. Otherwise shows the Buy8
    /// prompt.
    /// </summary>
    public void Char8()
    {
        if (PlayerPrefs.GetInt("C8Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = true;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 0.85 by 0.68, unlike its neighbours 7 and 9.
            boxCollider.size = new Vector3(0.85f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 1, row 2: x 0, y -244.26.
			Right1.transform.localPosition = new Vector3(0, -244.26f, 0f);
            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char8".
            script.CharakterAnim.SetTrigger("Char8");
        }
        else
        {
            // The flag is reset when a character other than 11 is offered.
            AdChar11 = false;   
			// Prompt for character 8, with its overlay hidden.
			Buy8.SetActive(true);
			Locked8.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // Re-shows the overlays of the other unowned characters.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 9, with the 1.96 wide collider. Otherwise shows the Buy9 prompt.
    /// </summary>
    public void Char9()
    {
        if (PlayerPrefs.GetInt("C9Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = true;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = false;

            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.96 by 0.68.
            boxCollider.size = new Vector3(1.96f, 0.68f, 1);

			Right1.SetActive(true);
			// Column 2, row 2: x 220, y -244.26.
			Right1.transform.localPosition = new Vector3(220f, -244.26f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char9".
            script.CharakterAnim.SetTrigger("Char9");
        }
        else
        {
            // The flag is cleared for any prompt other than character 11's.
            AdChar11 = false;   
			// Buy9 becomes the only active prompt, and Locked9 is hidden.
			Buy9.SetActive(true);
			Locked9.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy10.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);

            // Each of the other characters with a stored 0 gets its overlay back.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 10, first of the bottom row, with the 1.96 wide collider. Otherwise shows
    /// the Buy10 prompt.
    /// </summary>
    public void Char10()
    {
        if (PlayerPrefs.GetInt("C10Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = true;
            Charakter11 = false;
            Charakter12 = false;

            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.96 by 0.68, shared by every character from 9 to 12.
            boxCollider.size = new Vector3(1.96f, 0.68f, 1);

            Right1.SetActive(true);
            // Column 0, row 3: (10 - 1) % 3 = 0 gives x -220, and (10 - 1) / 3 = 3 gives y -571.9.
            Right1.transform.localPosition = new Vector3(-220f, -571.9f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char10".
            script.CharakterAnim.SetTrigger("Char10");
        }
        else
        {
            // The flag stays false for every prompt except character 11's.
            AdChar11 = false;   
			// Prompt for character 10, with its overlay hidden.
			Buy10.SetActive(true);
			Locked10.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy11.SetActive(false);
			Buy12.SetActive(false);
            // Reactivates the overlays of the other characters still stored as 0.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 11 when owned. Otherwise shows the Buy11 prompt and is the only method
    /// that sets AdChar11 to true.
    /// </summary>
    public void Char11()
    {
        if (PlayerPrefs.GetInt("C11Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = true;
            Charakter12 = false;

            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.96 by 0.68.
            boxCollider.size = new Vector3(1.96f, 0.68f, 1);

            Right1.SetActive(true);
            // Column 1, row 3: x 0, y -571.9.
            Right1.transform.localPosition = new Vector3(0, -571.9f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char10");
            script.CharakterAnim.ResetTrigger("Char12");

            // Trigger "Char11".
            script.CharakterAnim.SetTrigger("Char11");
        }
        else
        {
			// Prompt for character 11; the other ten prompts are deactivated below.
			Buy11.SetActive(true);
            // The only assignment of true in this class. The next unowned tap on any other
            // character from 2 to 12 sets it back to false.
            AdChar11 = true;   
			Locked11.SetActive(false);
			Buy3.SetActive(false);
			Buy4.SetActive(false);
			Buy5.SetActive(false);
			Buy2.SetActive(false);
			Buy6.SetActive(false);
			Buy7.SetActive(false);
			Buy8.SetActive(false);
			Buy9.SetActive(false);
			Buy10.SetActive(false);
			Buy12.SetActive(false);
            // Restores the overlays of all other characters whose key reads 0.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C12Bought") == 0){
                Locked12.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Selects character 12, the bottom-right slot, with the 1.96 wide collider. Otherwise shows
    /// the Buy12 prompt.
    /// </summary>
    public void Char12()
    {
        if (PlayerPrefs.GetInt("C12Bought") == 1)
        {
            Charakter1 = false;
            Charakter2 = false;
            Charakter3 = false;
            Charakter4 = false;
            Charakter5 = false;
            Charakter6 = false;
            Charakter7 = false;
            Charakter8 = false;
            Charakter9 = false;
            Charakter10 = false;
            Charakter11 = false;
            Charakter12 = true;
            BoxCollider2D boxCollider = Charakter.GetComponent<BoxCollider2D>();
            // 1.96 by 0.68.
            boxCollider.size = new Vector3(1.96f, 0.68f, 1);

            Right1.SetActive(true);
            // Column 2, row 3: (12 - 1) % 3 = 2 gives x 220, and (12 - 1) / 3 = 3 gives y -571.9.
            Right1.transform.localPosition = new Vector3(220f, -571.9f, 0f);

            Controller script = GameObject.Find("Charakter").GetComponent<Controller>();

            // Resets the same eleven triggers as the other methods, with "Char11" listed before
            // "Char10"; the order has no effect.
            script.CharakterAnim.ResetTrigger("Frog");
            script.CharakterAnim.ResetTrigger("Yellow");
            script.CharakterAnim.ResetTrigger("Cow");
            script.CharakterAnim.ResetTrigger("Char1");
            script.CharakterAnim.ResetTrigger("Marien");
            script.CharakterAnim.ResetTrigger("Char6");
            script.CharakterAnim.ResetTrigger("Char7");
            script.CharakterAnim.ResetTrigger("Char8");
            script.CharakterAnim.ResetTrigger("Char9");
            script.CharakterAnim.ResetTrigger("Char11");
            script.CharakterAnim.ResetTrigger("Char10");

            // Trigger "Char12".
            script.CharakterAnim.SetTrigger("Char12");
        }
        else
        {
            // Not character 11, so the flag is cleared.
            AdChar11 = false;   
            // Prompt for character 12, with its overlay hidden and the other ten prompts
            // deactivated.
            Buy12.SetActive(true);
            Locked12.SetActive(false);
            Buy3.SetActive(false);
            Buy4.SetActive(false);
            Buy5.SetActive(false);
            Buy2.SetActive(false);
            Buy6.SetActive(false);
            Buy7.SetActive(false);
            Buy8.SetActive(false);
            Buy9.SetActive(false);
            Buy11.SetActive(false);
            Buy10.SetActive(false);

            // Re-shows the overlays of the other characters still stored as 0, using the same
            // independent checks as the other methods.
            if(PlayerPrefs.GetInt("C3Bought") == 0){
            Locked3.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C4Bought") == 0){
            Locked4.SetActive(true);
            }
			if(PlayerPrefs.GetInt("C2Bought") == 0){
				Locked2.SetActive(true);
			}
            if(PlayerPrefs.GetInt("C5Bought") == 0){
                Locked5.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C6Bought") == 0){
                Locked6.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C7Bought") == 0){
                Locked7.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C8Bought") == 0){
                Locked8.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C9Bought") == 0){
                Locked9.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C10Bought") == 0){
                Locked10.SetActive(true);
            }
            if(PlayerPrefs.GetInt("C11Bought") == 0){
                Locked11.SetActive(true);
            }
        }
    }
}
