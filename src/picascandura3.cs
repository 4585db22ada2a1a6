/*
 * Plays the assigned AudioSource 0.8 seconds after the component starts.
 */
using UnityEngine;

public class picascandura3 : MonoBehaviour
{
    public AudioSource scandura3;

    void Start()
    {
        scandura3.PlayDelayed(0.8f);
    }
}
