/*
 * Sends a level-up message, built from data set in the inspector, as an asynchronous response that
 * no request has to trigger.
 */
using Assets.Code.Managers.Network;
using Dallato;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubLevelUpProcessor : StubRequestProcessor
	{
		[SerializeField]
		private LevelUpData levelUp;

		[global::Dallato.StubEditorMethod(null, true)]
		public void GenerateLevelUp()
		{
			GenerateAsynchronousResponse(levelUp.ToProto());
		}
	}
}
