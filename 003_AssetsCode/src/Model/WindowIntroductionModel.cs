/*
 * Pairs introduction-window content with a server-supplied number of times to show it. The count
 * is 0 until the first Update, and each later message replaces it.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
	public class WindowIntroductionModel
	{
		private readonly WindowIntroductionContentModel content;

		public int TimesToShow { get; private set; }

		public string Id => content.Id;

		public string TranslationId => content.TranslationId;

		public AssetBundleEntryModel Character => content.Character;

		public WindowIntroductionModel(WindowIntroductionContentModel content)
		{
			this.content = content;
		}

		public void Update(WindowIntroduction msg)
		{
			TimesToShow = msg.timesToShow;
		}
	}
}
