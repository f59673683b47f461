/*
 * A shared chat bubble that, after base initialisation, tells its ChatBubbleElement which side it
 * stands for.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ContestSpeedBubbleSharedElement : SharedMenuElement
	{
		[SerializeField]
		private bool isPlayer;

		public override bool Initialize()
		{
			bool ret = base.Initialize();
			Get<ChatBubbleElement>().SetIsPlayer(isPlayer);
			return ret;
		}
	}
}
