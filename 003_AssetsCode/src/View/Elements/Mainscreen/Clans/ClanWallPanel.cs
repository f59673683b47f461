/*
 * Shows a clan's wall as a virtualized scrolling list of chat, card-request, member-action and
 * duel-result rows, next to chest, clan event, clan info and donation-request controls.
 * OnModelUpdated refreshes the chest and button state; on the first Refresh after enabling, the
 * list is rebuilt from model.Wall.Messages. Later messages come through the Wall.newMessageArrived
 * subscription made in OnAttach. Card requests are matched by RequestId, so a repeated request
 * message updates or removes its row instead of adding one. User actions are forwarded through the
 * public OrderedDelegate fields, and a chat input overlay opens and closes from the send button,
 * freezing the scroll while open.
 */
using System;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Clans;
using Assets.Code.Model.Events.ClanEvents;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.Events.ClanEvents;
using Dallato;
using Dallato.Scrolls;
using UnityEngine;
using Widget = Dallato.Widget;
using Assets.Code.Gui.TemplatedInjectors;

namespace Assets.Code.View.Elements.Mainscreen.Clans
{
    /// <summary>
    /// Each wall row is a VirtualElement whose Data holds the ClanWallMessage it shows, which is
    /// how request rows are found and counted.
    /// </summary>
    public class ClanWallPanel : UpdatableElement<ClanModel>
    {
        /// <summary>
        /// Holds the rows in display order; the request indicators and the input positioning read
        /// its elements list directly.
        /// </summary>
        [SerializeField] private VirtualElementGroup virtualGroup;
        [SerializeField] private ClanCardRequestWallElement cardRequestElementPrefab;
        /// <summary>
        /// Used as templates for rows added to virtualGroup, one for mates' messages and one for
        /// the player's own.
        /// </summary>
        [SerializeField] private ClanTalkWallElement mateTalkElement;
        [SerializeField] private ClanTalkWallElement playerTalkElement;
        [SerializeField] private ClanMemberActionWallElement memberActionElement;
        [SerializeField] private ClanDuelResultWallElement shareDuelResultElement;
        /// <summary>
        /// Exactly one of chest and waitingForChest is active, chosen in OnModelUpdated; both
        /// forward infoClicked to chestInfoClicked.
        /// </summary>
        [SerializeField] private ClanChestElementInjector chest;
        [SerializeField] private ClanEventElement clanEventElement;
        [SerializeField] private ClanChestElementInjector waitingForChest;
        [SerializeField] private ClanElement infoElement;

        [SerializeField] private Button requestDonationButton;
        [SerializeField] private TextContent requestDonationTimeToNextTextContent;
        [SerializeField] private ToggleStateSwitch requestDonationTimeToNextStateSwitch;
        [SerializeField] private string requestDonationApproachingLockitId;

        [SerializeField] private Button sendChatButton;
        [SerializeField] private KeyboardInputInjector inputInjector;
        [SerializeField] private AdvancedScroll scroll;
        [SerializeField] private CardRequestIndicatorElement previousRequestButton;
        [SerializeField] private CardRequestIndicatorElement nextRequestButton;
        [SerializeField] private VirtualElementAnchorConstraint anchor;
        [SerializeField] private ToggleStateSwitch inputHintStateSwitch;
        [SerializeField] private PackLayout packLayout;

        [SerializeField] private Button goToEndButton;
        [SerializeField] private ButtonInjector membersInfoButton;
        [SerializeField] private TooltipElement membersInfoTooltip;
        [SerializeField] private FullscreenBlendeElement inputBlende;

        /// <summary>
        /// Set on every enable so that the next Refresh rebuilds the whole list once; cleared after
        /// that rebuild.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Seconds to the next allowed donation request as last taken from the model, or -1 while a
        /// request is allowed; elapsed counts time since that value was taken.
        /// </summary>
        private float timeToNextDonation;
        private float elapsed;
        /// <summary>
        /// Consumers subscribe to these; the panel itself only invokes them.
        /// </summary>
        public OrderedDelegate<ClanCardRequestWallMessage> donate = new OrderedDelegate<ClanCardRequestWallMessage>();
        public OrderedDelegate requestDonation = new OrderedDelegate();
        public OrderedDelegate<string> sendChat = new OrderedDelegate<string>();
        public OrderedDelegate chestInfoClicked = new OrderedDelegate();
        public OrderedDelegate clanInfoClicked = new OrderedDelegate();
        public OrderedDelegate<string> playerProfileClicked = new OrderedDelegate<string>();
        public OrderedDelegate<ClanWallMessage> liked = new OrderedDelegate<ClanWallMessage>();
        public OrderedDelegate<ClanEventModel> clanEventClicked = new OrderedDelegate<ClanEventModel>();

        private void Awake()
        {
            requestDonationButton.clicked += b => requestDonation.Invoke();
            sendChatButton.clicked += OnSendChatButtonClicked;
            inputInjector.Component.onSubmit += OnInputSubmit;
            inputInjector.Component.textChanged += OnInputTextChanged;
            inputInjector.Component.textChanged += UpdateHint;
            inputInjector.Component.onFocus += ki => UpdateHint();
            inputInjector.Component.onDefocus += ki => UpdateHint();
            inputInjector.Component.onDefocus += ki => OnInputDefocus();
            previousRequestButton.clicked += OnPreviousRequestButtonClicked;
            nextRequestButton.clicked += OnNextRequestButtonClicked;
            scroll.OnPositionChanged.Add(OnPositionChanged);
            chest.Component.infoClicked += chestInfoClicked;
            waitingForChest.Component.infoClicked += chestInfoClicked;
            infoElement.infoClicked += m => clanInfoClicked.Invoke();
            goToEndButton.clicked += b => scroll.MoveToPosition(scroll.MaxPosition);
            membersInfoButton.clicked += () => membersInfoTooltip.Show();
            clanEventElement.clicked += e => clanEventClicked.Invoke(e as ClanEventModel);

            // The chat input stays hidden until OnSendChatButtonClicked opens it.
            inputInjector.gameObject.SetActive(false);
            sendChatButton.SetEnabled(true);
            inputBlende.clicked += OnClickInputBlende;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Re-enabling the panel always rebuilds the list from the model's current messages.
            firstRefresh = true;
            Refresh();
        }

        private void Update()
        {
            elapsed += Time.deltaTime;
            // The countdown is timeToNextDonation minus elapsed; for example 120 taken from the
            // model with 30.5 elapsed shows 89.5 seconds.
            requestDonationTimeToNextTextContent.Text = Lockit.GetLockit(requestDonationApproachingLockitId, (timeToNextDonation - elapsed).RemainingTimeToString(true));
        }

        /// <summary>
        /// Returns without effect when no row has this RequestId or the row currently has no
        /// instance.
        /// </summary>
        public void ShowDonationReward(long requestId, ClaimableRewardModel rewardModel)
        {
            var virtualElement = FindDonationVirtualElement(requestId);
            if (virtualElement == null || virtualElement.gameObject == null)
            {
                return;
            }
            virtualElement.gameObject.GetComponent<ClanCardRequestWallElement>().ShowDonationReward(rewardModel);
        }

        public void SetupClanEvent(ClanEventModel clanEventModel)
        {
            if (clanEventModel != null)
            {
                clanEventElement.gameObject.SetActive(true);
                clanEventElement.Setup(clanEventModel);
            }
            else
            {
                clanEventElement.gameObject.SetActive(false);
            }
            // Showing or hiding the event element changes the layout, so the pack layout is
            // revalidated.
            packLayout.Revalidate();
        }

        /// <summary>
        /// The chest row is used only when the chest is enabled and Active; in every other case the
        /// waiting row gets the chest model.
        /// </summary>
        protected override void OnModelUpdated()
        {
            if (model.Chest.IsEnabled && model.Chest.Status.Equals(ClanChestStatus.Active))
            {
                chest.gameObject.SetActive(true);
                waitingForChest.gameObject.SetActive(false);
                chest.Component.Setup(model.Chest);
            }
            else
            {
                chest.gameObject.SetActive(false);
                waitingForChest.gameObject.SetActive(true);
                waitingForChest.Component.Setup(model.Chest);
            }
            infoElement.Setup(model);
            sendChatButton.SetEnabled(model.CanChatBeSend());
            requestDonationButton.SetEnabled(model.CanRequestDonation);
            requestDonationTimeToNextStateSwitch.Switch(!model.CanRequestDonation);
            // The countdown restarts only when the model's value differs by more than 1e-05; if it
            // reports 60 twice, elapsed keeps growing, and if it then reports 59.5, elapsed resets
            // to 0.
            if (model.CanRequestDonation)
            {
                // Keeping -1 while allowed makes the next locked update read as a change, so that
                // countdown starts fresh.
                timeToNextDonation = -1;
            }
            else if (Math.Abs(timeToNextDonation - model.TimeToNextDonation) > 1e-05f)
            {
                timeToNextDonation = model.TimeToNextDonation;
                elapsed = 0;
            }
            packLayout.Revalidate();
            // After the first rebuild this only recounts the request indicators.
            Refresh();
        }

        /// <summary>
        /// Paired with OnDetach so a detached model no longer pushes rows into this panel.
        /// </summary>
        protected override void OnAttach(ClanModel boardModel)
        {
            boardModel.Wall.newMessageArrived += OnNewMessageArrived;
        }

        protected override void OnDetach(ClanModel clanModel)
        {
            clanModel.Wall.newMessageArrived -= OnNewMessageArrived;
        }

        private void Refresh()
        {
            if (firstRefresh && Model != null)
            {
                virtualGroup.elements.Clear();
                // Rows are added with notifyChange false and the group is notified once
                // afterwards, then the scroll jumps straight to the end.
                model.Wall.Messages.ForEach(m => SetupMessage(m, false));
                virtualGroup.NotifyElementListChanged(firstRefresh);
                scroll.MoveToPosition(scroll.MaxPosition, true);
                firstRefresh = false;
            }
            OnPositionChanged(scroll);
        }

        private void OnNewMessageArrived(ClanWallMessage message)
        {
            // Measured before inserting, because a new row raises MaxPosition; the 0.1 allows for
            // rounding at the bottom.
            bool isEndReached = scroll.Position.y >= scroll.MaxPosition.y - .1f;
            var isMessageInsered = SetupMessage(message, true);
            var isOwnChatMessage = (message is ClanChatWallMessage chatMessage) && chatMessage.IsPlayerTalking;
            // Scrolls to the end only when a new row was added and the user was already at the
            // bottom or the player wrote it; an updated card request never scrolls.
            if (isMessageInsered && (isEndReached || isOwnChatMessage))
            {
                scroll.MoveToPosition(scroll.MaxPosition, true);
            }
        }

        /// <summary>
        /// Returns true whenever the message was not an existing card request, even if
        /// InsertNewMessage dropped it for not being visible.
        /// </summary>
        private bool SetupMessage(ClanWallMessage message, bool notifyChange)
        {
            var isVirtualChanged = false;
            if (!TryUpdateVirtualElement(message))
            {
                InsertNewMessage(message);
                isVirtualChanged = true;
            }
            if (notifyChange)
            {
                virtualGroup.NotifyElementListChanged(false);
            }
            return isVirtualChanged;
        }

        /// <summary>
        /// Only card requests can be updated in place; every other message type goes to
        /// InsertNewMessage.
        /// </summary>
        private bool TryUpdateVirtualElement(ClanWallMessage message)
        {
            if (!(message is ClanCardRequestWallMessage requestMessage))
            {
                return false;
            }
            var virtualElement = FindDonationVirtualElement(requestMessage.RequestId);
            if (virtualElement == null)
            {
                return false;
            }
            // A still-visible request replaces the row's data; a hidden one removes the row.
            if (requestMessage.IsVisible)
            {
                virtualElement.Data = requestMessage;
            }
            else
            {
                virtualGroup.RemoveVirtualElement(virtualElement);
            }
            return true;
        }

        private VirtualElement FindDonationVirtualElement(long requestId)
        {
            // Returns the first row whose data is a card request with this RequestId.
            return virtualGroup.FindVirtualElement(e => e.Data is ClanCardRequestWallMessage message && message.RequestId == requestId);
        }

        private void InsertNewMessage(ClanWallMessage message)
        {
            // Invisible messages add nothing, and message types outside the four handled here are
            // ignored.
            if (!message.IsVisible)
            {
                return;
            }
            if (message is ClanChatWallMessage chatMessage)
            {
                if (chatMessage.IsPlayerTalking)
                {
                    AddPlayerTalkElement(chatMessage);
                }
                else
                {
                    AddMateTalkElement(chatMessage);
                }
            }
            else if (message is ClanCardRequestWallMessage cardRequest)
            {
                AddCardRequestElement(cardRequest);
            }
            else if (message is ClanMemberActionWallMessage actionMessage)
            {
                AddMemberActionElement(actionMessage);
            }
            else if (message is ClanDuelResultWallMessage duelResultMessage)
            {
                AddDuelResultElement(duelResultMessage);
            }
        }

        private void AddPlayerTalkElement(ClanChatWallMessage message)
        {
            virtualGroup.AddSingleWithData(playerTalkElement.gameObject, message, SetupClanChatWallVirtualElement);
        }

        private void AddMateTalkElement(ClanChatWallMessage message)
        {
            virtualGroup.AddSingleWithData(mateTalkElement.gameObject, message, SetupClanChatWallVirtualElement);
        }

        private void AddCardRequestElement(ClanCardRequestWallMessage message)
        {
            virtualGroup.AddWithSetupable(cardRequestElementPrefab, message, SetupClanRequestVirtualElement);
        }

        private void SetupClanRequestVirtualElement(ClanCardRequestWallMessage m, VirtualElement e)
        {
            // Runs per created instance, so each request element forwards its donate event to the
            // panel's donate delegate once.
            e.OnCreated += (_g, _e, _go) =>
            {
                var clanCardRequestWallElement = _go.GetComponent<ClanCardRequestWallElement>();
                clanCardRequestWallElement.donate += donate;
            };
            // Row height comes from the instance's FixedWidget volume and is cached by the group.
            e.GetSizeAlgorithm = virtualGroup.GetCachedSize(virtualGroup.GetSizeFromInstance(go => go.GetComponent<FixedWidget>().volume.Size));
        }

        private void SetupClanChatWallVirtualElement(ClanChatWallMessage m, VirtualElement e)
        {
            // Binds the message on every setup, passing the measuring flag first so it is already
            // set when Setup runs.
            e.OnSetup += (_g, _e, _go) =>
            {
                var talkWallElement = _go.GetComponent<ClanTalkWallElement>();
                talkWallElement.SetIsDuringMeasure(_e.IsDuringMeasure);
                talkWallElement.Setup(m);
            };
            e.OnCreated += (_g, _e, _go) =>
            {
                // Profile clicks are forwarded as the profile's Id.
                _go.GetComponent<ClanTalkWallElement>().SetClickedAction(profile =>
                {
                    playerProfileClicked.Invoke(profile.Id);
                });
            };
            e.GetSizeAlgorithm = virtualGroup.GetCachedSize(virtualGroup.GetSizeFromInstance(go => go.GetComponent<ClanTalkWallElement>().Size));
        }

        private void SetupClanDuelResultVirtualElement(ClanDuelResultWallMessage msg, VirtualElement ve)
        {
            ve.OnSetup += (_g, _e, _go) =>
            {
                ClanDuelResultWallElement talkWallElement = _go.GetComponent<ClanDuelResultWallElement>();
                talkWallElement.Setup(msg);
            };
            // OnCreated runs once per instance, so the like forwarding is wired once.
            ve.OnCreated += (_g, _e, _go) =>
            {
                var talkWallElement = _go.GetComponent<ClanDuelResultWallElement>();
                talkWallElement.liked += liked.Invoke;
                talkWallElement.SetClickedAction((m) =>
                {
                    playerProfileClicked.Invoke(m.Id);
                });
            };

            ve.GetSizeAlgorithm = virtualGroup.GetCachedSize(virtualGroup.GetSizeFromInstance(go => go.GetComponent<ClanDuelResultWallElement>().Size));
        }

        private void AddMemberActionElement(ClanMemberActionWallMessage message)
        {
            virtualGroup.AddWithSetupable(memberActionElement, message, (m, e) =>
            {
                e.OnCreated += (_g, _e, _go) =>
                {
                    var clanMemberActionWallElement = _go.GetComponent<ClanMemberActionWallElement>();
                    clanMemberActionWallElement.liked += liked;
                };
            });
        }

        private void AddDuelResultElement(ClanDuelResultWallMessage message)
        {
            // The duel result row is added first; its text, if any, follows as a separate chat
            // row.
            virtualGroup.AddWithSetupable(shareDuelResultElement, message, SetupClanDuelResultVirtualElement);
            AddMessage(message);
        }

        private void AddMessage(ClanDuelResultWallMessage message)
        {
            if (string.IsNullOrEmpty(message.Message))
            {
                return;
            }
            // Own messages use the player talk template and others the mate template, decided by
            // comparing profile ids with the local player.
            if (message.Player.Profile.Id == Game.Instance.PlayerManager.Player.Profile.Id)
            {
                AddPlayerTalkElement(new ClanChatWallMessage(message));
            }
            else
            {
                AddMateTalkElement(new ClanChatWallMessage(message));
            }
        }

        /// <summary>
        /// Gives the input's talk element the local player's profile; a missing component is
        /// skipped.
        /// </summary>
        private static void decorateTalkInput(ClanTalkWallElement talkElement)
        {
            if (talkElement != null)
            {
                talkElement.setPlayerProfile(Game.Instance.PlayerManager.Player.Profile);
            }
        }

        private void OnSendChatButtonClicked(Button button)
        {
            // Pressing the button while the input is open closes it instead.
            if (inputInjector.gameObject.activeInHierarchy)
            {
                OnInputDefocus();
                return;
            }
            inputInjector.gameObject.SetActive(true);
            inputInjector.Component.Open();
            if (inputBlende != null)
            {
                inputBlende.Show();
                // Places the input 10 units nearer on z than the blende so it renders in front of
                // the dimmed background.
                inputInjector.transform.position = new Vector3(inputInjector.transform.position.x, inputInjector.transform.position.y, inputBlende.transform.position.z - 10);
            }
            decorateTalkInput(inputInjector.Instance.GetComponent<ClanTalkWallElement>());
            var last = virtualGroup.elements.LastOrDefault();
            var inputBounds = inputInjector.Component.GetComponent<Widget>().volume.GetWorldBounds(inputInjector.Component.transform);
            // With no rows there is nothing to align, so the scroll is neither moved nor frozen.
            if (last == null)
            {
                return;
            }
            // Aligns the top edge of the last row with the input: its bounds max is shifted by the
            // input's height above the scroll origin, then the scroll is frozen while typing.
            var position = (Vector2) anchor.GetBoundsForElement(last).max;
            var delta = inputBounds.max - scroll.transform.position;
            position.y += delta.y;
            scroll.MoveToPosition(position, true, false);
            scroll.Freeze();
        }

        private void OnInputSubmit(KeyboardInput input)
        {
            // Sends first, because OnInputDefocus clears the text.
            SendChat();
            OnInputDefocus();
        }

        private void SendChat()
        {
            // Nothing is sent when the wall disallows chat, nobody listens to sendChat, or the
            // text is blank; the text is sent untrimmed.
            if (!model.Wall.CanChatBeSend || sendChat.IsEmpty || inputInjector.Component.Text.Trim() == "")
            {
                return;
            }
            sendChat.Invoke(inputInjector.Component.Text);
            inputInjector.Component.Text = "";
            UpdateHint();
        }

        private void OnClickInputBlende()
        {
            // Leads to OnInputDefocus through the onDefocus subscription made in Awake.
            inputInjector.Component.Defocus();
        }

        private void OnInputDefocus()
        {
            inputInjector.Component.Text = "";
            inputInjector.gameObject.SetActive(false);
            if (inputBlende != null)
            {
                inputBlende.Hide();
            }
            scroll.Unfreeze();
            // With more than three rows, the third from last is brought into view, otherwise the
            // last; with 10 rows that is index 7.
            var toMove = virtualGroup.elements.Count > 3 ? virtualGroup.elements[virtualGroup.elements.Count - 3] : virtualGroup.elements.LastOrDefault();
            if (toMove == null)
            {
                return;
            }
            var position = anchor.GetPositionForElement(toMove);
            scroll.MoveToPosition(position);
        }

        private void OnInputTextChanged()
        {
            // Text over the limit is cut to MaxChatMessageLength, skipping the button update for
            // that change.
            if (inputInjector.Component.Text.Length > model.Settings.MaxChatMessageLength)
            {
                inputInjector.Component.Text = inputInjector.Component.Text.Substring(0, model.Settings.MaxChatMessageLength);
                return;
            }
            UpdateSendChatButton();
        }

        private static void UpdateSendChatButton()
        {
        }

        private void OnPreviousRequestButtonClicked()
        {
            // Rows are in display order, so the last request above the view is the nearest one
            // above.
            var requestElement = virtualGroup.elements.LastOrDefault(IsAboveCardRequest);
            if (requestElement != null)
            {
                scroll.MoveToPosition(anchor.GetPositionForElement(requestElement));
            }
        }

        private void OnNextRequestButtonClicked()
        {
            // Likewise the first request below the view is the nearest one below.
            var requestElement = virtualGroup.elements.FirstOrDefault(IsBelowCardRequest);
            if (requestElement != null)
            {
                scroll.MoveToPosition(anchor.GetPositionForElement(requestElement));
            }
        }

        /// <summary>
        /// Zero counts hide the indicators until the next scroll position change recounts them.
        /// </summary>
        public void HideRequestLureButtons()
        {
            previousRequestButton.Setup(0);
            nextRequestButton.Setup(0);
        }

        private void OnPositionChanged(AdvancedScroll advancedScroll)
        {
            // Recounted on every scroll move and on every Refresh.
            previousRequestButton.Setup(virtualGroup.elements.Count(IsAboveCardRequest));
            nextRequestButton.Setup(virtualGroup.elements.Count(IsBelowCardRequest));
        }

        private bool IsAboveCardRequest(VirtualElement element)
        {
            // Above uses a 0.8 part of the row against the scroll widget, while below uses 0.3
            // with zero offset, so the two tests are not mirror images.
            return element.Data is ClanCardRequestWallMessage && virtualGroup.IsAbove(element, part: .8f, widget: scroll.widget);
        }

        private bool IsBelowCardRequest(VirtualElement element)
        {
            return element.Data is ClanCardRequestWallMessage && virtualGroup.IsBelow(element, part: .3f, widget: scroll.widget, offset: 0);
        }

        private void UpdateHint()
        {
            // The hint shows only when the text is null or whitespace and the input is not
            // focused.
            inputHintStateSwitch.Switch(
                (inputInjector.Component.Text == null || inputInjector.Component.Text.Trim() == "") && !inputInjector.Component.IsFocused);
        }
    }
}
