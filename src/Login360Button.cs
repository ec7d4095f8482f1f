/*
 * While MenuControl.inputEnabled is set, a touch down plays the button sound and starts
 * Shop360Bridge.Login; drags and releases reach the base Button only when the same flag is set.
 */
using UnityEngine;

public class Login360Button : Button 
{
    void Start()
    {
    }

    void OnDestroy()
    {
    }

    public override void OnTouchDown()
    {
        if (MenuControl.inputEnabled)
        {
            SFXManager.Instance.PlayButtonSound();

            Shop360Bridge.Login();
        }
        else
        {
            Debug.LogWarning("[MenuButton] Action cancelled, input disabled");
        }
    }

    public override void OnTouchDrag()
    {
        if (MenuControl.inputEnabled)
        {
            base.OnTouchDrag();
        }
    }

    public override void OnTouchUp()
    {
        if (MenuControl.inputEnabled)
        {
            base.OnTouchUp();
        }
    }
}
