/*
 * Declares a MonoBehaviour whose Start and Update callbacks do nothing.
 */
using UnityEngine;

public class Insertar1 : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
