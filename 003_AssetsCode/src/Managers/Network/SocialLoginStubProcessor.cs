/*
 * Builds a linked-account reply from the auth id, social id, level and name set in the inspector,
 * and sends it as an asynchronous response when the editor action runs.
 */
using UnityEngine;
using Dallato;
using Assets.Code.Model.Proto;
using ProtoBuf;
using Dallato.Options;

namespace Assets.Code.Managers.Network {
	public class SocialLoginStubProcessor : StubRequestProcessor {
		[SerializeField]
		private string authId = "";
		[SerializeField]
		private string socialID = "";
		[SerializeField]
		private int playerLevel = 1;
		[SerializeField]
		private string playerName = "";

		/// <summary>
		/// Exposed as an editor action, so the reply goes out on demand rather than as the answer
		/// to a request.
		/// </summary>
		[StubEditorMethod]
		public void GenerateSocialLogin() {
			LinkedAccountInfoReply reply = new LinkedAccountInfoReply() { authId = authId, socialId = socialID, playerLevel = playerLevel, playerName = playerName };
			GenerateAsynchronousResponse(reply);
		}
	}
}
