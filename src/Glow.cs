/*
 * Pulses the object's transparency endlessly, with each iTween fade naming the opposite fade as
 * its completion callback.
 */
using UnityEngine;
using MoPubLib;

public class Glow : MonoBehaviour
{
    public float glowTime;

    void Start()
    {
        // Alpha starts at 0, so the first fade goes from invisible to fully visible.
        renderer.material.color = new Color(1f, 1f, 1f, 0f);
        FadeIn();
    }

    void FadeIn()
    {
        // Each fade takes half of glowTime, so one full pulse lasts glowTime.
        iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 1.0f, "time", glowTime/2, "oncompletetarget", gameObject, "oncomplete", "FadeOut"));
    }

    void FadeOut()
    {
        iTween.FadeTo(this.gameObject, iTween.Hash("alpha", 0.0f, "time", glowTime / 2, "oncompletetarget", gameObject, "oncomplete", "FadeIn"));
    }
}
