/*
 * Declares an empty component with no fields or callbacks.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
}
