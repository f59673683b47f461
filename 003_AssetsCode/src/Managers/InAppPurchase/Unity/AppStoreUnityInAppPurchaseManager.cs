/*
 * Unity IAP manager for the Apple App Store: it reports that store through Store and passes
 * initialization on to the base manager unchanged. MakeRequest is a coroutine that posts a receipt
 * as JSON to the fixed receipt-verification endpoint, waits for the response and parses it with
 * JsonUtility into the nested serializable classes, logging each in-app product id and transaction
 * id. The nested class fields use the response's JSON key names because JsonUtility matches fields
 * by name.
 */
using Assets.Code.Managers.InAppPurchase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Purchasing;

namespace Assets.Code.Managers.InAppPurchase.Unity
{
    public class AppStoreUnityInAppPurchaseManager : UnityInAppPurchaseManager
    {
        private const string APP_STORE_SANDBOX_URL = "https://sandbox.itunes.apple.com/verifyReceipt";

        public override void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
        {
            base.OnInitialized(storeController, extensionProvider);
        }

		private IEnumerator MakeRequest(string receipt)
		{
			string requestJson = "{\"receipt-data\": \"" + receipt + "\"}";

			var www = new WWW(APP_STORE_SANDBOX_URL, Encoding.UTF8.GetBytes(requestJson), new Dictionary<string, string> {
				{"Content-Type", "application/json"}
			});

			yield return www;

			RequestResponse response = JsonUtility.FromJson<RequestResponse>(www.text);

			foreach (RequestResponse.Receipts.Receipt item in response.receipt.in_app)
			{
				Debug.Log(item.product_id);
				Debug.Log(item.transaction_id);
			}
		}

        public override Enums.Store Store
        {
            get
            {
                return Enums.Store.APPLE_APP_STORE;
            }
        }

        [Serializable]
        public class RequestResponse
        {
            public int status;
            public Receipts receipt;

            [Serializable]
            public class Receipts
            {
                public Receipt[] in_app;

                [Serializable]
                public class Receipt
                {
                    public string product_id;
                    public string transaction_id;
                }
            }
        }
    }
}
