/*
 * Contract for components that first collect device input, then consume it.
 */
using UnityEngine;

namespace Dallato.Input
{
	public abstract class InputCollector : MonoBehaviour
	{
		public abstract void CollectInput ();
		public abstract void ConsumeInput ();
	}
}
