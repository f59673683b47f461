namespace Dallato
{
	/// <summary>
	/// A component of a virtual element's instance that wants to know when the instance is set up
	/// only to be measured (see VirtualElementGroup.GetSizeFromInstance).
	/// </summary>
	public interface VirtualElementListener
	{
		void BeforeMeasure();

		void AfterMeasure();
	}
}
