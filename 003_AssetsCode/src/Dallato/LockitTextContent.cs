namespace Dallato
{
	using Assets.Code.Utils;
	using UnityEngine;

	/**
		* Text content set by translation id: Text takes the id and shows its translation, followed
		* by ExtraText.
		*/
	[ExecuteInEditMode]
	[AddComponentMenu("Dallato/Lockit Text Content")]
	public class LockitTextContent : TextContent
	{
		[SerializeField]
		private string lockitId = "";

		[SerializeField]
		private string extraText = "";

		public override string Text
		{
			get
			{
				return lockitId;
			}
			set
			{
				lockitId = value;
				Translate();
			}
		}

		public string ExtraText
		{
			get
			{
				return extraText;
			}
			set
			{
				extraText = value;
				Translate();
			}
		}

		private void Awake()
		{
			if (!string.IsNullOrEmpty(lockitId))
			{
				Translate();
			}
		}

		private void Translate()
		{
			base.Text = (string.IsNullOrEmpty(lockitId) ? "" : Lockit.GetLockit(lockitId)) + extraText;
		}
	}
}
