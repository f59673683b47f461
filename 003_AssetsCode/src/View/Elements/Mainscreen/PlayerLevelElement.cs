/*
 * Shows a player's level number as text.
 */
using System;
using Dallato;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class PlayerLevelElement : MonoBehaviour
	{
		[SerializeField] private TextContent text;

		public void Setup(int level)
		{
			text.Text = level.ToString();
		}
	}
}
