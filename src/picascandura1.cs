/*
 * Plays the assigned AudioSource 0.3 seconds after the component starts.
 */
using UnityEngine;

public class picascandura1 : MonoBehaviour
{
    public AudioSource scandura1;

    void Start()
    {
        scandura1.PlayDelayed(0.3f);
    }


}
