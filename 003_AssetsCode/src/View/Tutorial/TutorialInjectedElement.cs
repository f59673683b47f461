/*
 * Base for elements that display a prefab loaded from Resources. The instance is created lazily on
 * first access, under a picked parent or this object. Its ShowTutorialStateSwitch is looked up in
 * the instance's children and cached. Subclasses supply the prefab path.
 */
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Tutorial;
using UnityEngine;

namespace Assets.Code.View.Tutorial
{
	public abstract class TutorialInjectedElement : TutorialElement
	{
		[SerializeField]
		private Vector3 localPosition = Vector3.zero;
		[SerializeField]
		private ObjectPicker parent;
		private GameObject instance;
		private ShowTutorialStateSwitch tutorialStateSwitch;

		protected abstract string GetPrefabPath();

		#region Accessors
		protected GameObject Instance {
			get {
				// Unity's null comparison also treats a destroyed instance as null, so a destroyed
				// instance is rebuilt on next access.
				if (instance == null) {
					CreateInstance();
				}
				return instance;
			}
		}

		protected ShowTutorialStateSwitch TutorialStateSwitch {
			get {
				tutorialStateSwitch = tutorialStateSwitch != null ? tutorialStateSwitch : Instance.GetComponentInChildren<ShowTutorialStateSwitch>();
				return tutorialStateSwitch;
			}
		}
		#endregion

		private void CreateInstance()
		{
			var obj = parent.Pick(gameObject);
			if (obj == null) {
				obj = gameObject;
			}

			GameObject prefab = Resources.Load<GameObject>(GetPrefabPath());
			// The transform is set right after instantiation. Scale and rotation come from the
			// prefab, and position comes from the serialized local offset, all relative to the
			// chosen parent. DontSave keeps the instance out of saved scenes.
			instance = Object.Instantiate<GameObject>(prefab, obj.transform, true);
			instance.hideFlags = HideFlags.DontSave;
			instance.transform.localScale = prefab.transform.localScale;
			instance.transform.localPosition = localPosition;
			instance.transform.localRotation = prefab.transform.localRotation;
		}
	}
}
