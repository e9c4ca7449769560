/*
 * Lets the player drag this object vertically within limits chosen by the screen's aspect ratio.
 * Start reduces the resolution to a ratio, finds its index in screenResPortrait, stores it in the
 * AspectCounter preference and applies the group 1 limits. AdjustLimit later reveals groups 2 and
 * 3 and replaces outerDown from per-index arrays.
 */
using System;
using UnityEngine;

public class DragGameObject : MonoBehaviour {

	[Tooltip("Drag where object will be dragged")]
	private float outerUp;
	public float outerDown;
	private float dragSpeed = 1;
	private Vector3 dragOrigin;

	private float[] outerUpP = new float[]{ -1f, -0.5f, -0.5f, -0.5f, -1f, -2.1f, -0.5f, -1F, -0.5f};
	public float[] outerDownP1 = new float[9];
	public float[] outerDownP2 = new float[9];
	public float[] outerDownP3 = new float[9];

	bool cameraDragging = true;

	public GameObject group1, group2, group3;
	public GameObject btn1,btn2;


	/// <summary>
	/// Entries must equal GetAspectRatio output exactly, such as (9, 16). With no match, Start
	/// applies no limits.
	/// </summary>
	public Vector2[] screenResPortrait = new Vector2[9];

	// Use this for initialization
	void Start () {
		Vector2 resV = GetAspectRatio (Screen.width, Screen.height);

		Debug.Log (resV);
		Debug.Log ("SCREEN HEIGHT: " + Screen.height);
		for (int i = 0; i < 9; i++) {
			if(resV == screenResPortrait[i])
			{
				PlayerPrefs.SetInt ("AspectCounter",i);
				AdjustLimit (1);
				break;
			}
		}
	}

	public void AdjustLimit(int i){
		if (i == 1) {
			group1.SetActive (true);
			group2.SetActive (false);
			group3.SetActive (false);
			for (int j = 0; j < 9; j++) {
				if (PlayerPrefs.GetInt ("AspectCounter") == j) {
					outerUp = outerUpP [j];
					outerDown = outerDownP1 [j];
				}
			}
		} else if (i == 2) {
			group2.SetActive (true);
			btn1.SetActive (false);
			for (int j = 0; j < 9; j++) {
				// AspectCounter persists across runs, so if nothing matched this run, an earlier
				// index or the default 0 is used.
				if (PlayerPrefs.GetInt ("AspectCounter") == j) {
					outerDown = outerDownP2 [j];
				}
			}
		} else if (i == 3) {
			group3.SetActive (true);
			btn2.SetActive (false);
			for (int j = 0; j < 9; j++) {
				if (PlayerPrefs.GetInt ("AspectCounter") == j) {
					outerDown = outerDownP3 [j];
				}
			}
		}
	}

	#region MonoBehaviour Aspect
	private Vector2 GetAspectRatio(int x, int y){
		float findx = (float)x / y;
		int n = 0;
		while (true) {
			n = n + 1;
			// Finds the smallest multiplier n at which ratio times n is whole to two decimals. For
			// 1080 by 1920 the ratio is 0.5625, the first whole product is at n = 16 (9.00), and
			// the result is (9, 16).
			if (Math.Round (findx * n, 2) == Mathf.RoundToInt (findx * n)) {
				break;
			}
		}
		return new Vector2 ((float)Math.Round (findx * n, 2), n);
	}
	#endregion
	
	// Update is called once per frame
	void Update () {

	

		Vector2 mousePos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		float boundaryUp = Screen.height * 0.20F;
		float boundaryDown = Screen.height -(Screen.height * 0.20F);
		if(mousePos.y < boundaryUp)
		{
			cameraDragging = true;
		}
		else if(mousePos.y > boundaryDown)
		{
			cameraDragging = true;
		}

		if (cameraDragging == true) {
			if (Input.GetMouseButtonDown (0)) {
				dragOrigin = Input.mousePosition;

			} else {
				if (!Input.GetMouseButton (0))
					return;

				// The movement is the offset from the press point in viewport units, applied on
				// every frame the button is held. Holding a drag of a tenth of the screen keeps
				// moving the object 0.1 units per frame.
				Vector3 dragAmt = Camera.main.ScreenToViewportPoint (Input.mousePosition - dragOrigin);
				Vector3 move = new Vector3 (0, dragAmt.y*dragSpeed, 0);

				// The limit is checked before moving, so a single step can pass outerUp or
				// outerDown.
				if (move.y < 0) {
					if (transform.position.y > outerUp) {
						transform.Translate (move, Space.World);
					}
				}
				else {
					if (transform.position.y < outerDown) {
						transform.Translate (move, Space.World);
					}
				}
			}
		}
	}
}
