/*
 * The Start coroutine yields every frame until the PrivacyPolicy onClosed event sets policyClosed,
 * and then it finishes.
 */
using System.Collections;
using System.Collections.Generic;
using MIVEFEN.Other.Info;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Test : MonoBehaviour
{
    private bool policyClosed;

    private void Awake()
    {
        // The handler is added with no prior removal and stays attached until OnDestroy, so every
        // close event reaches it.
        PrivacyPolicy.onClosed += OnClose;
    }

    private IEnumerator Start()
    {
        while (!policyClosed)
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
        policyClosed = true;
    }
}
