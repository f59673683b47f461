/*
 * Closes TemplatedAdvancedInjector over ShopSlotBackground; the class declares no fields or
 * methods of its own.
 */
using Assets.Code.Gui;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	public class ShopSlotBackgroundAdvancedInjector : TemplatedAdvancedInjector<ShopSlotBackground>
	{
	}
}
