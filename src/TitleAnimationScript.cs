/*
 * Plays the attached Animation component's default clip once at start.
 */
using UnityEngine;

public class TitleAnimationScript : MonoBehaviour {

    Animation animation;
	// Use this for initialization
	void Start () {
        animation = GetComponent<Animation>();
        animation.Play();
	}
	
}
