using UnityEngine;

/// <summary>
/// Slides the carpet aside along its own x once enabled, until it has gone distanta, then stays.
/// </summary>
public class DaCovoru : MonoBehaviour
{
    public float distanta = 2f;
    public float speed = 1f;
    float mutat;

    void Update()
    {
        if (mutat < distanta)
        {
            float pas = Mathf.Min(speed * Time.deltaTime, distanta - mutat);
            transform.Translate(pas, 0, 0);
            mutat += pas;
        }
    }
}
