/*
 * Clicky plays the AudioSource found on this same GameObject.
 */
using UnityEngine;

public class Playsound1 : MonoBehaviour {
	
	public void Clicky(){
		GetComponent<AudioSource>().Play();
	}
}
