/*
 * On each left click while the "Charakter" Controller's Tod is false, moves GOClickPos to the
 * clicked world point and fires the "Explosion" trigger, unless that state is already playing.
 */
using UnityEngine;

public class ClickAnim : MonoBehaviour {


	public Animator ClickAnimator;
	public GameObject GOClickPos;
	public Vector3 ClickPosExpl;
	public Animation Expl;

	void Start() {
		Expl = GetComponent <Animation> ();
	}

	// Update is called once per frame
	void Update () {

		Controller controller = GameObject.Find ("Charakter").GetComponent<Controller> ();

		if (Input.GetMouseButtonDown (0) && controller.Tod == false) {

			if (ClickAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Explosion")) {
			} else {
			
					ClickPosExpl = Camera.main.ScreenToWorldPoint (Input.mousePosition);
					// Zeroing z keeps the marker on the z = 0 plane instead of at the camera's
					// depth.
					ClickPosExpl = new Vector3 (ClickPosExpl.x, ClickPosExpl.y, 0);
					GOClickPos.transform.position = ClickPosExpl;
					ClickAnimator.SetTrigger ("Explosion");
			}

		}
	}
}
