namespace Dallato
{
	/// <summary>
	/// Like <see cref="ISetupable{T}"/>, but Setup returns the object itself (TBuilder) so calls can be chained.
	/// </summary>
	public interface ISetupableBuilderAlike<TBuilder, T>
	{
		TBuilder Setup(T model);
	}

	public interface ISetupableBuilderAlike<TBuilder, T1, T2>
	{
		TBuilder Setup(T1 model1, T2 model2);
	}

	public interface ISetupableBuilderAlike<TBuilder, T1, T2, T3>
	{
		TBuilder Setup(T1 model1, T2 model2, T3 model3);
	}

	public interface ISetupableBuilderAlike<TBuilder, T1, T2, T3, T4>
	{
		TBuilder Setup(T1 model1, T2 model2, T3 model3, T4 model4);
	}
}
