/*
 * A ScrollRect whose current drag can be cut short by calling StopDrag. The stop flag is cleared
 * each time a new drag begins.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine;
public class StoppableScroll : ScrollRect
{
    bool dragStop;

    public void StopDrag()
    {
        dragStop = true;
    }

    public override void OnBeginDrag(PointerEventData eventData)
    {
        dragStop = false;
        base.OnBeginDrag(eventData);
    }

    public override void OnDrag(PointerEventData eventData)
    {
        if (dragStop)
        {
            // After a stop, each further drag event ends the drag without scrolling.
            eventData.dragging=false;
            OnEndDrag(eventData);
            return;
        }
        base.OnDrag(eventData);
    }
}
