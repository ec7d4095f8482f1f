/*
 * A Start coroutine checks once per frame until PrivacyPolicy raises onClosed, after which the
 * handler detaches and the coroutine ends.
 */
using UnityEngine;
using System.Collections;
using MIVEFEN.Other.Info;

public class PrivacyPolicyExample : MonoBehaviour
{
    private bool policyClosed;

    private void Awake()
    {
        // Removing before adding keeps this handler subscribed only once.
        PrivacyPolicy.onClosed -= OnClose;
        PrivacyPolicy.onClosed += OnClose;
    }

    private IEnumerator Start()
    {
        while(!policyClosed)
        {
            yield return null;
        }
    }

    private void OnDestroy()
    {
       PrivacyPolicy.onClosed -= OnClose;
    }

    private void OnClose(bool b)
    {
        // Detaching at the first close means later closes are ignored, and the removal in
        // OnDestroy has no effect.
        PrivacyPolicy.onClosed -= OnClose;
        policyClosed = true;
    }
}
