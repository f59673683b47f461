/*
 * Closes TemplatedAdvancedInjector over OfferedBundleMultiplierValueBadge, declaring no members of
 * its own.
 */
using Assets.Code.View.Elements.Mainscreen;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class OfferedBundleMultiplierValueBadgeAdvancedInjector :
		TemplatedAdvancedInjector<OfferedBundleMultiplierValueBadge>
	{
	}
}
