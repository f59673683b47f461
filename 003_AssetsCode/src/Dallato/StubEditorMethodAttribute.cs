namespace Dallato
{
	using System;

	/// <summary>
	/// Offers a method as a button in the stub editor (the developers' tool that fakes server
	/// messages); with autoCommit the editor commits the call's changes at once.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class StubEditorMethodAttribute : Attribute
	{
		public StubEditorMethodAttribute(string name = null, bool autoCommit = false)
		{
			Name = name;
			AutoCommit = autoCommit;
		}

		public string Name { get; private set; }

		public bool AutoCommit { get; private set; }
	}
}
