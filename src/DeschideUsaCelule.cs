using UnityEngine;

/// <summary>
/// Opener paired with InchideUsaCe: the same three phases, moving along local +Z.
/// </summary>
public class DeschideUsaCelule : MonoBehaviour
{
    public int ok;
    public int Deschis1;
    public float speed = 1;
    void Update()
    {
        // Speed grows 0.1 per frame up to 3, then the steady phase takes over.
        if (speed <= 3 && ok == 0)
        {
            transform.Translate(0, 0, speed * Time.deltaTime);
            speed = speed + 0.1f;
            Deschis1 = 1;
        }

        else if (speed > 3 && ok <= 62)
        {
            transform.Translate(0, 0, speed * Time.deltaTime);
            ok++;
            // Deschis1 clears one frame before the steady phase ends, so the next tap may close.
            if (ok == 62)
                Deschis1 = 0;
        }
        else if (speed <= 3.1f && ok == 43 && speed >= 0.01)
        {
            transform.Translate(0, 0, speed * Time.deltaTime);

            speed = speed - 0.1f;
        }
    }
}
