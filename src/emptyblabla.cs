using UnityEngine;

/// <summary>
/// Has no effect; both Unity callbacks have empty bodies.
/// </summary>
public class emptyblabla : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
