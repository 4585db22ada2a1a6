/*
 * Moves this object along its negative local z axis, first accelerating and then moving steadily
 * for a counted run of frames; Deschis reads 1 while moving and 0 near the end.
 */
using UnityEngine;

public class InchideUsaCe : MonoBehaviour
{
    public int ok1;
    public int Deschis;
    public float speed1 = 1;
    void Update()
    {
        if (speed1 <= 3 && ok1 == 0)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime);
            // The speed increase is per frame, so reaching 3 from 1 takes about 20 frames at any
            // frame rate.
            speed1 = speed1 + 0.1f;
            Deschis = 1;
        }

        else if (speed1 > 3 && ok1 <= 62)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime);
            // ok1 climbs to 63 over 63 frames; Deschis drops to 0 on the 62nd, and at 63 no branch
            // matches, so the object stops.
            ok1++;
            if (ok1 == 62)
                Deschis = 0;
        }
        else if (speed1 <= 3.1f && ok1 == 43 && speed1 >= 0.01)
        {
            // ok1 passes 43 during the steady phase, but the branch above wins while speed1 is
            // above 3.
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime);

            speed1 = speed1 - 0.1f;
        }
    }
}
