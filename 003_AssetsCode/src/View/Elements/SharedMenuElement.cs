using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	/// <summary>
	/// Place in a window for an element that several windows show as one instance (the duel's
	/// player profiles, timer and chat). The instance is made from the prefab once, is moved
	/// under whichever placeholder was enabled last, and is set up only once until Unsetup.
	/// </summary>
	public class SharedMenuElement : MonoBehaviour
	{
		private class Shared
		{
			public GameObject instance;
			public bool isSetup;
		}

		private static readonly Dictionary<GameObject, Shared> sharedByPrefab = new Dictionary<GameObject, Shared>();

		[SerializeField]
		private GameObject prefab;

		private Shared own;

		private Shared Entry
		{
			get
			{
				// Without a prefab the element is this placeholder's own content and is not shared.
				if (prefab == null)
				{
					return own ?? (own = new Shared { instance = gameObject });
				}

				Shared shared;
				if (!sharedByPrefab.TryGetValue(prefab, out shared))
				{
					shared = new Shared();
					sharedByPrefab[prefab] = shared;
				}
				return shared;
			}
		}

		public bool IsCreated
		{
			get { return Entry.instance != null; }
		}

		/// <summary>
		/// Creates the shared instance if there is none yet and places it here. Returns true when it
		/// was created by this call.
		/// </summary>
		public virtual bool Initialize()
		{
			Shared shared = Entry;
			bool created = false;
			if (shared.instance == null)
			{
				shared.instance = Instantiate(prefab);
				shared.isSetup = false;
				created = true;
			}
			Attach(shared);
			return created;
		}

		public T Get<T>() where T : Component
		{
			if (!IsCreated)
			{
				Initialize();
			}
			return Entry.instance.GetComponentInChildren<T>(true);
		}

		/// <summary>
		/// Runs setup on the element only if it has not been set up since it was created or since
		/// the last Unsetup.
		/// </summary>
		public void SetupFirstTime<T>(Action<T> setup) where T : Component
		{
			T element = Get<T>();
			Shared shared = Entry;
			if (!shared.isSetup)
			{
				shared.isSetup = true;
				setup(element);
			}
		}

		public void Unsetup()
		{
			Entry.isSetup = false;
		}

		private void OnEnable()
		{
			if (prefab != null && IsCreated)
			{
				Attach(Entry);
			}
		}

		private void Attach(Shared shared)
		{
			if (shared.instance != gameObject)
			{
				shared.instance.transform.SetParent(transform, false);
			}
		}
	}
}
