/*
 * While C is held, the CharacterController's height shrinks to 1; otherwise it is set back to 1.8
 * on every frame.
 */
using UnityEngine;

public class Crouch : MonoBehaviour
{
    CharacterController characterColider;
    void Start() {
        // The CharacterController must be on this same GameObject.
        characterColider = this.gameObject.GetComponent<CharacterController>();
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.C)) {
            characterColider.height = 1f;
        }
        else {
            characterColider.height = 1.8f;
        }
    }
}
