namespace Dallato
{
	using System;

	/// <summary>
	/// Shows a property in the stub editor (the developers' tool that inspects the running game).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class StubEditorPropertyAttribute : Attribute
	{
	}
}
