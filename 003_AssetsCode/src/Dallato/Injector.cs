namespace Dallato
{
	using UnityEngine;

	/**
		* Puts a copy of a prefab into the scene at its own place: on Awake the prefab is instantiated
		* once as the injector's child, keeping the prefab's local position, rotation and scale, and
		* the copy is exposed as Instance. Subclasses bind to the copy by overriding InitInstance.
		*/
	public abstract class Injector : MonoBehaviour
	{
		public GameObject prefab;

		private GameObject instance;

		public GameObject Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// Creates the instance unless a caller has already forced it (e.g. a subclass's lazy
		/// Component getter), so the copy and the subclasses' bindings are made only once.
		/// </summary>
		protected virtual void Awake()
		{
			if (instance == null)
			{
				InitInstance();
			}
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void InitInstance()
		{
			if (instance == null)
			{
				instance = Instantiate(prefab, transform, false);
			}
		}

		/// <summary>
		/// What is wrong with the injector's setup, or null when nothing is.
		/// </summary>
		public virtual string GetCorrectnessError()
		{
			if (prefab == null)
			{
				return "prefab is not set";
			}
			return null;
		}
	}
}
