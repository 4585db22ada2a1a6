/*
 * Slides this object down its local y axis in phases: it accelerates, then moves steadily while
 * counting frames, with a slowing phase that needs ok1 at 43; Deschis reads 1 while moving and 0
 * near the end.
 */
using UnityEngine;

public class InchideSertar : MonoBehaviour
{
    public int ok1;
    public int Deschis;
    public float speed1 = 1;
    void Update()
    {
        if (speed1 <= 3 && ok1 == 0)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime, -1 * 0 * Time.deltaTime);
            // Speed rises 0.1 per frame, not per second, so from 1 it passes 3 after about 20
            // frames at any frame rate.
            speed1 = speed1 + 0.1f;
            Deschis = 1;
        }

        else if (speed1 > 3 && ok1 <= 41)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime, -1 * 0 * Time.deltaTime);
            // ok1 runs 0 to 41 here over 42 frames and ends at 42, which no branch matches, so
            // motion stops.
            ok1++;
            if (ok1 == 41)
                Deschis = 0;
        }
        else if (speed1 <= 3.1f && ok1 == 43 && speed1 >= 0.01)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed1 * Time.deltaTime, -1 * 0 * Time.deltaTime);

            speed1 = speed1 - 0.1f;
        }
    }
}
