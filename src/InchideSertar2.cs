/*
 * Slides this object down its local y axis: it accelerates, then moves steadily for a counted run
 * of frames; Deschis3 reads 1 while moving and 0 near the end.
 */
using UnityEngine;

public class InchideSertar2 : MonoBehaviour
{
    public int ok3;
    public int Deschis3;
    public float speed3 = 1;
    void Update()
    {
        if (speed3 <= 3 && ok3 == 0)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed3 * Time.deltaTime, -1 * 0 * Time.deltaTime);
            // Each frame adds 0.1, so starting from 1 the speed passes 3 after about 20 frames.
            speed3 = speed3 + 0.1f;
            Deschis3 = 1;
        }

        else if (speed3 > 3 && ok3 <= 41)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed3 * Time.deltaTime, -1 * 0 * Time.deltaTime);
            // ok3 reaches 42 after 42 steady frames, and no branch matches 42; the slowing branch
            // waits for 43, which this class never assigns.
            ok3++;
            if (ok3 == 41)
                Deschis3 = 0;
        }
        else if (speed3 <= 3.1f && ok3 == 43 && speed3 >= 0.01)
        {
            transform.Translate(-1 * 0 * Time.deltaTime, -1 * speed3 * Time.deltaTime, -1 * 0 * Time.deltaTime);

            speed3 = speed3 - 0.1f;
        }
    }
}
