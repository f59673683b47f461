namespace Dallato
{
	using System.Collections;
	using System.Linq;
	using UnityEngine;

	/**
		* Animates the instances of a VirtualElementGroup when the group has placed them: at once,
		* or, with waitForRelease, when ReleaseAnimation is called. The animation lasts duration
		* seconds (each element starts elementDelay later than the one before); OnAnimationFinished
		* is called at its end. This base moves nothing.
		*/
	public class VirtualElementShowAnimation : MonoBehaviour
	{
		[SerializeField]
		protected VirtualElementGroup group;

		[SerializeField]
		private bool waitForRelease;

		[SerializeField]
		private float duration = 0.3f;

		[SerializeField]
		private float elementDelay;

		public OrderedDelegate<VirtualElementGroup> OnAnimationFinished = new OrderedDelegate<VirtualElementGroup>();

		private bool released;

		protected virtual void Awake()
		{
			if (group == null)
			{
				group = GetComponent<VirtualElementGroup>();
			}
			group.OnElementsManaged.Add(g =>
			{
				if (!waitForRelease || released)
				{
					ForceAnimation();
				}
			});
		}

		public void ReleaseAnimation()
		{
			released = true;
			ForceAnimation();
		}

		public void ForceAnimation()
		{
			if (isActiveAndEnabled)
			{
				StartCoroutine(Animate());
			}
			else
			{
				Finish();
			}
		}

		private IEnumerator Animate()
		{
			VirtualElement[] elements = group.CreatedElements.ToArray();
			float total = duration + elementDelay * Mathf.Max(0, elements.Length - 1);
			for (float time = 0f; time < total; time += Time.deltaTime)
			{
				for (int i = 0; i < elements.Length; i++)
				{
					Apply(elements[i], Mathf.Clamp01((time - elementDelay * i) / duration));
				}
				yield return null;
			}
			Finish();
		}

		private void Finish()
		{
			foreach (VirtualElement element in group.CreatedElements)
			{
				Apply(element, 1f);
			}
			OnAnimationFinished.Invoke(group);
		}

		/// <summary>
		/// Shows the element at the given progress (0 start, 1 end).
		/// </summary>
		protected virtual void Apply(VirtualElement element, float progress)
		{
		}
	}
}
