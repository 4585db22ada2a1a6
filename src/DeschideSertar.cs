using UnityEngine;

/// <summary>
/// Opener paired with InchideSertar: the same three phases, moving along local +Y.
/// </summary>
public class DeschideSertar : MonoBehaviour
{
    public int ok;
    public int Deschis1;
    public float speed = 1;
    void Update()
    {
        // Speed grows 0.1 per frame up to 3, then the steady phase takes over.
        if (speed <= 3 && ok == 0)
        {
            transform.Translate(0, speed * Time.deltaTime, 0);
            speed = speed + 0.1f;
            Deschis1 = 1;
        }

        else if (speed > 3 && ok <= 41)
        {
            transform.Translate(0, speed * Time.deltaTime, 0);
            ok++;
            // Deschis1 clears one frame before the steady phase ends, so the next tap may close.
            if (ok == 41)
                Deschis1 = 0;
        }
        else if (speed <= 3.1f && ok == 43 && speed >= 0.01)
        {
            transform.Translate(0, speed * Time.deltaTime, 0);

            speed = speed - 0.1f;
        }
    }
}
