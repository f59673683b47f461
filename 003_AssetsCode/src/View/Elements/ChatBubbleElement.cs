/*
 * Shows a duel chat bubble for either the player or the opponent, as chosen by isPlayer. Attaching
 * a DuelModel subscribes to its chat arrival events. An arrival, or re-enabling with a model,
 * starts ShowNext when nothing is shown. ShowNext pops the next item from the matching queue,
 * shows it as an icon or text and schedules itself after ChatShowTime, so queued items play in
 * turn until the queue empties and the bubble hides.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements {
  public class ChatBubbleElement : SetupableElement<DuelModel> {
    [SerializeField]
    private ElementVisibilityStateSwitch iconStateSwitch;
    [SerializeField]
    private ElementVisibilityStateSwitch textStateSwitch;
    [SerializeField]
    private AssetBundleSpriteQuadContent icon;
    [SerializeField]
    private LockitTextContent text;
    [SerializeField]
    private bool isPlayer;

    private bool isShown;
    private int timerTaskId;

    /// <summary>
    /// Changing the side also changes which chat queue Pop reads and which arrival event can start
    /// the bubble.
    /// </summary>
    public void SetIsPlayer(bool isPlayer) {
      this.isPlayer = isPlayer;
    }

    protected override void OnDestroy() {
      base.OnDestroy();
      // Removes the pending ShowNext so it cannot run after the element is destroyed.
      Timer.RemoveTask(timerTaskId);
    }

    protected override void OnModelChanged() {
    }

    protected override void OnEnable() {
      base.OnEnable();

      if (model != null && !isShown) {
        ShowNext();
      }
    }

    private void OnChatFromOpponentArrived() {
      // While an item is showing, the running chain pops new items itself, so arrivals start the
      // chain only when idle.
      if (!isShown && !isPlayer) {
        ShowNext();
      }
    }

    private void OnChatPlayerArrived() {
      if (!isShown && isPlayer) {
        ShowNext();
      }
    }

    private void ShowNext() {
      // Cancelling first keeps a single ShowNext chain.
      Timer.RemoveTask(timerTaskId);

      var item = Pop();

      if (item == null) {
        iconStateSwitch.Visible = false;
        textStateSwitch.Visible = false;
        isShown = false;
        return;
      }

      iconStateSwitch.Visible = item.Type == DuelChatItemType.Icon;
      textStateSwitch.Visible = item.Type == DuelChatItemType.Text;

      if (item.Type == DuelChatItemType.Icon) {
        icon.AssetBundleEntryModel = item.Icon;
      } else {
        text.Text = item.TranslationId;
      }

      isShown = true;
      // timerTaskId keeps the latest task so it can be cancelled on the next call or on destroy.
      timerTaskId = Timer.AddTask(ShowNext, model.Settings.ChatShowTime);
    }

    private DuelChatItemContentModel Pop() {
      return isPlayer ? model.Chat.PopPlayerChat() : model.Chat.PopOpponentChat();
    }

    protected override void OnAttach(DuelModel model) {
      base.OnAttach(model);
      model.Chat.chatFromOpponentArrived += OnChatFromOpponentArrived;
      model.Chat.chatFromPlayerArrived += OnChatPlayerArrived;
    }

    protected override void OnDetach(DuelModel model) {
      base.OnDetach(model);
      model.Chat.chatFromOpponentArrived -= OnChatFromOpponentArrived;
      model.Chat.chatFromPlayerArrived -= OnChatPlayerArrived;
    }
  }
}
