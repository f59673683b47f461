/*
 * Activates the first count objects, hides the rest and relayouts the pack. For example, a count
 * of 2 with 4 objects shows two of them.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class PackElementCounterElement : MonoBehaviour
	{
		[SerializeField] private GameObject[] elements;
		[SerializeField] private PackLayout packLayout;

		public void Setup(int count)
		{
			for(int i = 0; i < elements.Length; i++)
			{
				elements[i].SetActive(i < count);
			}

			packLayout.Revalidate();
		}
	}
}
