namespace Dallato
{
	using System.Collections.Generic;
	using Dallato.Input;
	using Dallato.Input.Events;
	using UnityEngine;

	/**
		* Helpers for game objects built of widgets.
		*/
	public static class Util
	{
		/// <summary>
		/// The object's gesture handlers, added when missing. Touches find an object through its
		/// collider, so a widget without one gets an auto-resized collider.
		/// </summary>
		public static GestureHandlers GetGestureHandlers(this GameObject gameObject)
		{
			GestureHandlers handlers = gameObject.GetComponent<GestureHandlers>();
			if (handlers == null)
			{
				handlers = gameObject.AddComponent<GestureHandlers>();
			}
			Widget widget = gameObject.GetComponent<Widget>();
			if (widget != null && !widget.isColliderEnabled)
			{
				widget.isColliderEnabled = true;
				widget.isColliderAutoResizeEnabled = true;
				widget.Revalidate();
			}
			return handlers;
		}

		/// <summary>
		/// The bubbling touch handlers of the object's event listener, added when missing.
		/// </summary>
		public static EventListener.Handlers GetBubblingHandlers(GameObject gameObject)
		{
			EventListener listener = gameObject.GetComponent<EventListener>();
			if (listener == null)
			{
				listener = gameObject.AddComponent<EventListener>();
			}
			return listener.bubbling;
		}

		/// <summary>
		/// A touch down handler that uses the touch, so objects below do not get it.
		/// </summary>
		public static bool ConsumeTouchDown(TouchDownInfo info)
		{
			return true;
		}

		/// <summary>
		/// Draws every masked content of the object and below it with the given shader.
		/// </summary>
		public static void SetShaderRecursive(GameObject gameObject, Shader shader)
		{
			foreach (MaskedContent content in gameObject.GetComponentsInChildren<MaskedContent>(true))
			{
				content.shader = shader;
				content.Revalidate();
			}
		}

		/// <summary>
		/// Marks the transform's object and every object below it as static.
		/// </summary>
		public static void SetHierarchyStatic(Transform transform)
		{
			transform.gameObject.isStatic = true;
			foreach (Transform child in transform)
			{
				SetHierarchyStatic(child);
			}
		}

		/// <summary>
		/// The point of the box's front face at the relative position pivot: (0, 0) is its lower
		/// left corner, (0.5, 0.5) its center.
		/// </summary>
		public static Vector2 GetPosition(this Bounds bounds, Vector2 pivot)
		{
			return new Vector2(bounds.min.x + bounds.size.x * pivot.x, bounds.min.y + bounds.size.y * pivot.y);
		}

		/// <summary>
		/// The names of the object and its parents, root first, separated by '/'.
		/// </summary>
		public static string GetFullPath(GameObject gameObject)
		{
			string path = gameObject.name;
			for (Transform t = gameObject.transform.parent; t != null; t = t.parent)
			{
				path = t.name + "/" + path;
			}
			return path;
		}

		/// <summary>
		/// Makes the list hold exactly count elements: missing ones are copies of the prefab put
		/// under the parent, extra ones are destroyed from the end.
		/// </summary>
		public static void EnsureElementsCount<T>(ref List<T> elements, T prefab, Transform parent, int count) where T : Component
		{
			if (elements == null)
			{
				elements = new List<T>();
			}
			while (elements.Count < count)
			{
				T element = Object.Instantiate(prefab, parent);
				element.gameObject.SetActive(true);
				elements.Add(element);
			}
			while (elements.Count > count)
			{
				T element = elements[elements.Count - 1];
				elements.RemoveAt(elements.Count - 1);
				Object.Destroy(element.gameObject);
			}
		}
	}
}
