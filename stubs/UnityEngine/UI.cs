// Stands in for the Unity engine's UI and event system modules, and for the scene manager's
// namespace.
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public bool dragging;
		public Vector2 delta;
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.EventSystems;

	public class ScrollRect : MonoBehaviour
	{
		public Transform content;
		bool isDragging;

		public virtual void OnBeginDrag(PointerEventData eventData) { isDragging = true; }

		// While a drag lasts, the content follows the pointer's movement.
		public virtual void OnDrag(PointerEventData eventData)
		{
			if (isDragging)
				content.localPosition = content.localPosition + (Vector3)eventData.delta;
		}

		public virtual void OnEndDrag(PointerEventData eventData) { isDragging = false; }
	}
}

namespace UnityEngine.SceneManagement
{
	// Held only so that the namespace exists for the scripts' using; no scene is loaded here.
	public static class SceneManager
	{
	}
}
