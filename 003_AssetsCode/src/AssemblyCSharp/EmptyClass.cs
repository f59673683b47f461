/*
 * Declares a public class whose only member is an empty parameterless constructor.
 */
namespace AssemblyCSharp
{
	public class EmptyClass
	{
		public EmptyClass()
		{
		}
	}
}
