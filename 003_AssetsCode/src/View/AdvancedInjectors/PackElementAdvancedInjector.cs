/*
 * Closes TemplatedAdvancedInjector over PackElement, declaring no members of its own.
 */
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class PackElementAdvancedInjector : TemplatedAdvancedInjector<PackElement>
	{
	}
}
