/*
 * Declares an empty component; attaching it adds no behaviour.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PauseMenu : MonoBehaviour
{
}
