namespace Dallato
{
	/// <summary>
	/// An element or window that is filled from a model.
	/// </summary>
	public interface ISetupable<T>
	{
		void Setup(T model);
	}

	public interface ISetupable<T1, T2>
	{
		void Setup(T1 model1, T2 model2);
	}

	public interface ISetupable<T1, T2, T3>
	{
		void Setup(T1 model1, T2 model2, T3 model3);
	}

	public interface ISetupable<T1, T2, T3, T4>
	{
		void Setup(T1 model1, T2 model2, T3 model3, T4 model4);
	}
}
