/*
 * Loops the alpha of this GameObject's Text. Start begins a fade-out, each fade ends by starting
 * the opposite one, and OnDisable stops the chain. Each cycle holds for 2 seconds, fades out over
 * about 2.5 seconds, then fades back in over about 2.5 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class FadeInOut : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        StartCoroutine(FadeTextToZeroAlpha(2.5f));
    }

    // Update is called once per frame
    void Update()
    {

    }

    public IEnumerator FadeTextToFullAlpha(float t)
    {
        Text i = GetComponent<Text>();
        i.color = new Color(i.color.r, i.color.g, i.color.b, 0);
        while (i.color.a < 1.0f)
        {
            // With t = 2.5, alpha rises by deltaTime/2.5 each frame, so it reaches 1 after about
            // 2.5 seconds whatever the frame rate.
            i.color = new Color(i.color.r, i.color.g, i.color.b, i.color.a + (Time.deltaTime / t));
            yield return null;
        }

        StartCoroutine(FadeTextToZeroAlpha(2.5f));
    }

    public IEnumerator FadeTextToZeroAlpha(float t)
    {
        // This 2-second hold runs at the start of every fade-out, including the first one launched
        // from Start.
        yield return new WaitForSeconds(2f);
        Text i = GetComponent<Text>();
        i.color = new Color(i.color.r, i.color.g, i.color.b, 1);
        while (i.color.a > 0.0f)
        {
            i.color = new Color(i.color.r, i.color.g, i.color.b, i.color.a - (Time.deltaTime / t));
            yield return null;
        }
        StartCoroutine(FadeTextToFullAlpha(2.5f));
    }

    void OnDisable()
    {
        StopAllCoroutines();
    }

}
