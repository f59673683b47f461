/*
 * Shows one toast at a time on the info window layer: OnCreated instantiates a single hidden
 * element from the prefab under that layer, and ShowToast fills and activates it, then schedules a
 * timer task that hides it after the given duration.
 */
using Assets.Code.Enums;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Managers
{
	/// <summary>
	/// 显示收到的toast消息的管理器
	/// </summary>
	public class ToastManager : AbstractGameManager
	{
		public const string MESSAGE_CENSORED = "messageCensored"; //请确保您的聊天消息通過我們審核
		private const int DEFAULT_DURATION = 3;

		[SerializeField]
		private ToastElement toastPrefab;
		private ToastElement toastElement;

		private Transform parent;

		public override void OnCreated()
		{
			base.OnCreated();

		    parent = GameObject.FindGameObjectWithTag(WindowLayerUtils.GetWindowLayerTag(WindowLayer.INFO)).transform;
		    toastElement = Instantiate(toastPrefab, parent);
            toastElement.gameObject.SetActive(false);
		}

	    /// <summary>
	    /// 显示Toast消息
	    /// </summary>
	    /// <param name="messageId">要显示的消息的id</param>
	    /// <param name="duration">持续显示时间</param>
	    public void ShowToast(string messageId, int duration = DEFAULT_DURATION)
		{
		    // A request made while the toast is still visible is ignored rather than queued or
		    // replacing the current message.
		    if (!IsActive())
		    {
		        toastElement.Setup(messageId);
		        toastElement.Activate();
		        Game.TimerManager.AddTask(Deactivate, duration, false);
		    }
		}

		private bool IsActive()
		{
		    return toastElement.gameObject.activeInHierarchy;
		}

	    private void Deactivate()
	    {
	        toastElement.Deactivate();
	    }
	}
}
