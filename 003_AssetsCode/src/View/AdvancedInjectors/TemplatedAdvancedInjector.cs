using Assets.Code.Gui.TemplatedInjectors;
using UnityEngine;

namespace Assets.Code.View.AdvancedInjectors
{
	/// <summary>
	/// Injector whose subclasses configure the injected component from inspector settings once
	/// it exists: AfterInit runs right after the instance is created.
	/// </summary>
	public class TemplatedAdvancedInjector<T> : TemplatedInjector<T> where T : Component
	{
		protected override void InitInstance()
		{
			base.InitInstance();
			AfterInit();
		}

		protected virtual void AfterInit()
		{
		}
	}
}
