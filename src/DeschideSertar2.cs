using UnityEngine;

/// <summary>
/// Opener paired with InchideSertar2: the same three phases, moving along local +Y.
/// </summary>
public class DeschideSertar2 : MonoBehaviour
{
    public int ok2;
    public int Deschis2;
    public float speed2 = 1;
    void Update()
    {
        // Speed grows 0.1 per frame up to 3, then the steady phase takes over.
        if (speed2 <= 3 && ok2 == 0)
        {
            transform.Translate(0, speed2 * Time.deltaTime, 0);
            speed2 = speed2 + 0.1f;
            Deschis2 = 1;
        }

        else if (speed2 > 3 && ok2 <= 41)
        {
            transform.Translate(0, speed2 * Time.deltaTime, 0);
            ok2++;
            // Deschis2 clears one frame before the steady phase ends, so the next tap may close.
            if (ok2 == 41)
                Deschis2 = 0;
        }
        else if (speed2 <= 3.1f && ok2 == 43 && speed2 >= 0.01)
        {
            transform.Translate(0, speed2 * Time.deltaTime, 0);

            speed2 = speed2 - 0.1f;
        }
    }
}
