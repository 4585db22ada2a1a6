/*
 * Publishes itself through a static instance in Awake; the last one awakened wins.
 */
using UnityEngine;

public class PlayerManager : MonoBehaviour
{
	public static PlayerManager instance;
	public GameObject plyer;
    
	void Awake () {	//implicit, se autoapelează
		instance = this;
        

    }
}
