/*
 * Turns Unity's application pause, focus and quit callbacks into static events that any code can
 * subscribe to without a reference; events fire only after Create has spawned the listening
 * component.
 */
using UnityEngine;
using System;

public class AppStateEventDispatcher : MonoBehaviour
{
    private static AppStateEventDispatcher instance;
	
    public static event Action WillPause;
	public static event Action WillResume;
	
	public static event Action WillLoseFocus;
	public static event Action WillRegainFocus;

	public static event Action WillQuit;

    public static void Create()
    {
        // Unity's object check is false for a destroyed instance, so repeat calls do nothing while
        // one lives but recreate it if destroyed.
        if(instance)
            return;

        instance = CreationHelper.SpawnScriptInstance<AppStateEventDispatcher>(PersistentAnchor.Get());
    }

    void OnApplicationPause(bool paused)
    {
        if(paused)
        {
			// An event with no subscribers is null, and invoking it would throw.
			if(WillPause != null)
            	WillPause();
        }
        else
        {
			if(WillResume != null)
            	WillResume();
        }
    }

    void OnApplicationFocus(bool regainedFocus)
    {
        if(regainedFocus)
        {
			if(WillRegainFocus != null)
            	WillRegainFocus();
        }
        else
        {
			if(WillLoseFocus != null)
            	WillLoseFocus();
        }
    }

    void OnApplicationQuit()
	{
		if(WillQuit != null)
        	WillQuit();
	}

	string GetTag() { return "[AppStateDispatcher] "; }
}
