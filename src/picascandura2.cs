/*
 * Plays the assigned AudioSource 0.6 seconds after the component starts.
 */
using UnityEngine;

public class picascandura2 : MonoBehaviour
{
    public AudioSource scandura2;

    void Start()
    {
        scandura2.PlayDelayed(0.6f);
    }
}
