// Part of the player (stubs/Player): the scene loader's part. Builds in code the scene the game
// starts in, as Unity would load it: the window layer containers, the splash screen, the GUI
// root, and the GameObject holding Assets.Code.Game whose serialized manager fields name prefab
// assets (built with Prefabs.Build), assigned before Game is instantiated so that its Awake sees
// them. The window paths of WindowManager are registered with Resources, a custom config of
// ConfigManager points the game at the server stand-in, and what the scene sets by hand is set:
// the asset bundle pipeline's loaders, the sound mixers, clips and music tracks, the static
// manager's tables, the analytics container, the shared window manager and the default tooltip
// options. The asset database's part: which components the game's prefabs hold beside the built
// one, which fields they leave empty, and the art of the content that holds game components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Assets.Code;
using Assets.Code.Analytics;
using Assets.Code.AssetBundles.Core;
using Assets.Code.AssetBundles.Loaders;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers.Analytics;
using Assets.Code.Managers;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Animations.RodLines;
using Assets.Code.Model.Proto.Content;
using Assets.Code.View.Buttons;
using Assets.Code.View.Injectors;
using Assets.Code.View.TabbedPanels;
using Assets.Code.View.Windows;
using Assets.Options;
using GameServer;
using UnityEngine;
using UnityEngine.Audio;
using Object = UnityEngine.Object;

namespace Player
{
    public class StartScene
    {
        private const string WINDOW_PATH_PREFIX = "Windows/";
        private const BindingFlags FIELDS = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Components a manager's own GetComponent calls look for, by manager.</summary>
        private static readonly Dictionary<string, string[]> ManagerComponents = new Dictionary<string, string[]>
        {
            { "SoundManager", new[] { "UnityEngine.AudioListener", "UnityEngine.AudioSource" } },
        };

        /// <summary>The rod's elements (a type internal to the game).</summary>
        private static readonly Type RodElements = typeof(Game).Assembly.GetType("Assets.Code.Controllers.Animations.RodElements");

        private readonly Server server;
        private readonly Assembly game = typeof(Game).Assembly;
        private GameObject gamePrefab;

        public StartScene(Server server)
        {
            this.server = server;
        }

        /// <summary>Builds the scene; EngineLoop.SceneBuilder calls it again on a scene load.</summary>
        public void Build(string sceneName)
        {
            BuildWindowLayers();
            Instantiate("Assets.Code.Gui.TemplatedInjectors.SplashScreenControllerInjector", "SplashScreenController");
            Instantiate("Dallato.Root", null);
            BuildSharedWindowManager();
            BuildDefaultTooltipOptions();
            BuildDefaultScrollOptions();

            Prefabs.LeftEmpty = LeftEmpty;
            Prefabs.Companions = Companions;
            Prefabs.Built = Link;
            Prefabs.Elements = (field, owner) => ARRAYS.Where(a => a.owner.IsInstanceOfType(owner) && a.field == field.Name).Select(a => (int?)a.count).FirstOrDefault();
            Animator.ClipEvents = CallClipEvents;
            Animator.BoolStates = (id, value) => BOOL_STATES.TryGetValue((id, value), out var state) ? state : null;
            if (gamePrefab == null)
                RegisterArt();
            gamePrefab ??= BuildGamePrefab();
            Object.Instantiate(gamePrefab).name = "Game";
        }

        /// <summary>
        /// The top bar (the player's currencies, read from the content) is in the main screen
        /// windows only: the popups and the windows shown before the content exists have none. A
        /// duel chat item's text is linked by Link. The windows whose states keep the player there
        /// until their rewards are claimed (the championship's gratification, the events' claim
        /// windows) have no close button or blende.
        /// </summary>
        private static bool LeftEmpty(FieldInfo field, Component owner) =>
            field.DeclaringType == typeof(Window) && field.Name == "topBar" && !(owner is BaseMainscreenWindow)
            || field.DeclaringType == typeof(Window) && field.Name is "closeButtonInjector" or "bne" or "closeBlendeInjector" && (owner is ChampionshipGratificationWindow
                || owner.GetType().BaseType is { IsGenericType: true } claim && claim.GetGenericTypeDefinition() == typeof(EventClaimRewardWindow<,,>))
            || field.Name == "panel" && owner is TabButtonInjector
            || field.Name == "TextContent" && owner is GiftCodeWindow
            || field.Name == "text" && owner is Assets.Code.View.Elements.Duel.DuelChatElement;

        /// <summary>Links a built prefab's parts as the game's asset has them: a window's tabs
        /// (LinkTabs), its toggle buttons (LinkToggles), its slots, and the gift code window's
        /// code, which is the text of its input field.</summary>
        private static void Link(Component prefab)
        {
            LinkTabs(prefab);
            LinkToggles(prefab);
            AddTabDefinitions(prefab);
            foreach (var (type, field) in LOCKIT_TEXTS)
                foreach (var owner in prefab.GetComponentsInChildren(type, true))
                    if (!(type.GetField(field, FIELDS).GetValue(owner) is Dallato.LockitTextContent))
                    {
                        var text = (Component)type.GetField(field, FIELDS).GetValue(owner);
                        Object.DestroyImmediate(text);
                        type.GetField(field, FIELDS).SetValue(owner, text.gameObject.AddComponent<Dallato.LockitTextContent>());
                    }
            // The main screen's drop-down menu holds its background and button, hidden until shown.
            foreach (var dropDown in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.MainscreenDropDownMenu>(true))
            {
                var menu = (GameObject)Field(dropDown, "menu");
                foreach (var name in new[] { "background", "chooseFisheryButton" })
                    ((Component)Field(dropDown, name)).transform.SetParent(menu.transform, false);
                menu.SetActive(false);
            }
            // A resizer fits a loaded model (a compound of renderers) to its frame's bounds.
            foreach (var resizer in prefab.GetComponentsInChildren<ResizeGameObject>(true))
                foreach (var source in new[] { "resizedObjectSource", "referencedObjectSource" })
                    typeof(ResizeGameObject).GetField(source, FIELDS).SetValue(resizer, ResizeGameObject.SizeSource.CompoundBounds);
            foreach (var fish in prefab.GetComponentsInChildren<CardAlbumFishModel>(true))
                AddFishModelAnimation(fish);
            // The gear window's tabs are gear tab buttons, each with its notification badge and
            // its panel's text (rodsTab, perksTab).
            if (prefab is Assets.Code.View.Windows.Gear.GearWindow)
            {
                foreach (var tab in (Assets.Code.View.Elements.Gear.GearTabButtonDefinition[])Field(prefab, "tabsDefinitions"))
                    tab.text = tab.data.ToString().ToLower() + "Tab";
                typeof(DynamicRadioButtons<Assets.Code.Gui.Button, ButtonInjector>).GetField("buttonPrefab", FIELDS).SetValue(Field(prefab, "panelTabs"),
                    Prefabs.Build(typeof(Assets.Code.View.Elements.Gear.GearTabButton)).GetComponent<Assets.Code.View.Elements.Gear.GearTabButton>());
            }
            // An event window's tabs: one per tab type, named after it.
            foreach (var element in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Events.EventWindowTabDefinitionElement>(true))
                if (element.Tabs.Count == 0)
                    foreach (Assets.Code.View.Elements.Mainscreen.Events.EventWindowTabType tab in Enum.GetValues(typeof(Assets.Code.View.Elements.Mainscreen.Events.EventWindowTabType)))
                        element.Tabs.Add(new Assets.Code.View.Elements.Mainscreen.Events.EventWindowTabDefinitionElement.TabDefinition { data = tab, text = "event_tab_" + tab });
            // An event window's day tabs are buttons showing their interval (EventDayTab).
            foreach (var goals in prefab.GetComponentsInChildren<MonoBehaviour>(true))
                if (goals.GetType().BaseType is { IsGenericType: true } goalsType && goalsType.GetGenericTypeDefinition() == typeof(Assets.Code.View.Elements.Mainscreen.EventInfoGoalsElement<,,>))
                    typeof(DynamicRadioButtons<Assets.Code.Gui.Button, ButtonInjector>).GetField("buttonPrefab", FIELDS).SetValue(goalsType.GetField("navigationBar", FIELDS).GetValue(goals),
                        Prefabs.Build(typeof(Assets.Code.View.Elements.Mainscreen.Events.EventDayTab)).GetComponent<Assets.Code.Gui.Button>());
            // A lure stars panel's five stars, each in its fixed widget in the panel's layout.
            foreach (var panel in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.LureStarsPanel>(true))
                if (((Array)Field(panel, "stars")).Length == 0)
                    typeof(Assets.Code.View.Elements.Mainscreen.LureStarsPanel).GetField("stars", FIELDS).SetValue(panel, Enumerable.Range(1, 5).Select(i =>
                    {
                        var widget = new GameObject("star" + i).AddComponent<Dallato.FixedWidget>();
                        widget.transform.SetParent(((Component)Field(panel, "layout")).transform, false);
                        var star = Prefabs.Build(typeof(Assets.Code.View.Elements.Mainscreen.LevelStarElement), "star");
                        star.transform.SetParent(widget.transform, false);
                        return star.GetComponent<Assets.Code.View.Elements.Mainscreen.LevelStarElement>();
                    }).ToArray());
            // The championship rewards window's page: three reward rows in its scroll.
            foreach (var scroll in prefab.GetComponentsInChildren<Assets.Code.Gui.AssetBundleObjects.ChampionshipRewardsElementWrappedPageScroll>(true))
                if (scroll.GetComponentsInChildren<Assets.Code.View.Elements.ChampionshipRewardsElement>(true).Length == 0)
                    for (int i = 1; i <= 3; i++)
                        Prefabs.Build(typeof(Assets.Code.View.Elements.ChampionshipRewardsElement), "reward" + i).transform.SetParent(scroll.transform, false);
            // A short event's ranking page: five ranking rows in its scroll.
            foreach (var scroll in prefab.GetComponentsInChildren<Assets.Code.Gui.WrappedPageScrolls.ShortEventRankingElementWrappedPageScroll>(true))
                if (scroll.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Events.ShortEvents.ShortEventRankingElement>(true).Length == 0)
                    for (int i = 1; i <= 5; i++)
                        Prefabs.Build(typeof(Assets.Code.View.Elements.Mainscreen.Events.ShortEvents.ShortEventRankingElement), "rank" + i).transform.SetParent(scroll.transform, false);
            // The reeling screen's tension panel: the reel button (the content's standard panel).
            if (prefab is MinigameWindow)
            {
                var panel = Prefabs.Build(typeof(MinigameReelTensionButtonPanel), "reelButton");
                panel.transform.SetParent(prefab.transform, false);
                ((IDictionary)Field(prefab, "tensionPanels"))[Assets.Code.Model.Content.Setting.ReelTensionPanelType.Standard] = panel.GetComponent<MinigameReelTensionButtonPanel>();
            }
            // The catch screen's size is a translated text; its weight shows two decimals; its
            // details tooltip is the points' breakdown.
            if (prefab is MinigameOutcomeWindow)
            {
                ((Dallato.Injector)Field(prefab, "detailsTooltip")).prefab = Prefabs.Build(typeof(Assets.Code.View.Elements.Mainscreen.Minigame.FishingDetailsTooltip));
                var size = Prefabs.Build(typeof(Dallato.LockitTextContent), "fishSizeText");
                size.transform.SetParent(prefab.transform, false);
                typeof(Assets.Code.View.Elements.Mainscreen.FishSizeInfoElement).GetField("fishSizeText", FIELDS).SetValue(Field(prefab, "fishSizeInfoElement"), size.GetComponent<Dallato.LockitTextContent>());
                typeof(Assets.Code.Controllers.Animators.PrecisionAnimTextContent).GetField("precision", FIELDS).SetValue(Field(prefab, "fishWeightText"), 2);
            }
            // A ranking row's weight shows the two decimals the catch screen shows.
            foreach (var row in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.FishDetailedRankElement>(true))
                typeof(Dallato.PrecisionTextContent).GetField("precision", FIELDS).SetValue(Field(row, "weightText"), 2);
            // A won duel's summary plays the winner's animation: its moved slot and blende are GUI
            // objects, and it lights one hook for each anchor earned (the booster asks for at most three).
            if (prefab is DuelSummaryWindow)
            {
                var win = (GameObject)Field(prefab, "winAnimationPrefab");
                var animation = win.AddComponent<Assets.Code.Gui.Tweens.DuelWinLooseWinnerAnimation>();
                Prefabs.Fill(animation, Prefabs.Depth);
                ((GameObject)Field(animation, "objToMove")).AddComponent<Dallato.Widget>();
                ((GameObject)Field(animation, "blende")).AddComponent<Dallato.Widget>();
                var hooks = Enumerable.Range(1, 3).Select(i => new GameObject("hook" + i, typeof(Animator))).ToArray();
                foreach (var hook in hooks)
                    hook.transform.SetParent(win.transform, false);
                typeof(Assets.Code.Gui.Tweens.DuelWinLooseWinnerAnimation).GetField("hooks", FIELDS).SetValue(animation, hooks);
            }
            // The fish shown on the outcome screens: a model with its animations.
            if (prefab is FishManager)
            {
                ((GameObject)Field(prefab, "fishPrefab")).AddComponent<FishAnimationController>();
                ((GameObject)Field(prefab, "fishPrefab")).AddComponent<MeshRenderer>();
            }
            // A duel chat item's text is the lockit text of its item.
            foreach (var item in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Duel.DuelChatElement>(true))
                if (Field(item, "text") == null)
                {
                    var text = Prefabs.Build(typeof(Dallato.LockitTextContent), "text");
                    text.transform.SetParent(item.transform, false);
                    typeof(Assets.Code.View.Elements.Duel.DuelChatElement).GetField("text", FIELDS).SetValue(item, text.GetComponent<Dallato.LockitTextContent>());
                }
            // A duel's shared window shows the player on one side (its player element and first chat
            // bubble), the opponent on the other.
            if (prefab is DuelSharedWindow)
            {
                typeof(Assets.Code.View.Elements.Duel.DuelPlayerProfileElement).GetField("isPlayer", FIELDS).SetValue(Field(prefab, "playerElement"), true);
                ((Assets.Code.View.Elements.ChatBubbleElement[])Field(prefab, "chatBubbles"))[0].SetIsPlayer(true);
            }
            // An anchor constraint is on the object of the scroll it stops at its owner's virtual
            // group's elements (the shop, the league info, the clan wall), over that group.
            foreach (var owner in prefab.GetComponentsInChildren<MonoBehaviour>(true))
            {
                var fields = owner.GetType().GetFields(FIELDS);
                var anchor = fields.FirstOrDefault(f => f.FieldType == typeof(Dallato.Scrolls.VirtualElementAnchorConstraint));
                var scroll = fields.FirstOrDefault(f => f.FieldType == typeof(Dallato.Scrolls.AdvancedScroll))?.GetValue(owner) as Component;
                var group = fields.FirstOrDefault(f => f.FieldType == typeof(Dallato.VirtualElementGroup));
                if (anchor == null || scroll == null || group == null || scroll.GetComponent<Dallato.Scrolls.VirtualElementAnchorConstraint>() != null)
                    continue;
                var constraint = scroll.gameObject.AddComponent<Dallato.Scrolls.VirtualElementAnchorConstraint>();
                typeof(Dallato.Scrolls.VirtualElementAnchorConstraint).GetField("group", FIELDS).SetValue(constraint, group.GetValue(owner));
                anchor.SetValue(owner, constraint);
            }
            // The clan wall's entry templates are hidden in the scene (the wall shows their copies);
            // the lure request's countdown shows while its switch is on.
            foreach (var wall in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Clans.ClanWallPanel>(true))
            {
                foreach (var template in new[] { "mateTalkElement", "playerTalkElement", "memberActionElement", "shareDuelResultElement" })
                    ((Component)Field(wall, template)).gameObject.SetActive(false);
                ShowWhenOn((Assets.Code.Gui.StateSwitches.ToggleStateSwitch)Field(wall, "requestDonationTimeToNextStateSwitch"), new[] { ((Component)Field(wall, "requestDonationTimeToNextTextContent")).gameObject });
            }
            // The main screen's event entry template is hidden in the scene (the panel shows its copies);
            // its more events button is locked with the short events (a feature lock on its object);
            // an event entry shows the countdown to its end once started, else the one to its start.
            foreach (var events in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Events.EventSimpleElementPanel>(true))
            {
                ((Component)Field(events, "shortEventSimpleElement")).gameObject.SetActive(false);
                var more = (Component)Field(events, "moreEventButton");
                var lockElement = more.gameObject.AddComponent<LockFeatureElement>();
                typeof(LockFeatureElement).GetField("type", FIELDS).SetValue(lockElement, LockFeatureType.SHORT_EVENTS);
                typeof(LockFeatureElement).GetField("button", FIELDS).SetValue(lockElement, more);
                Prefabs.Fill(lockElement, Prefabs.Depth);
            }
            foreach (var entry in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Events.EventSimpleElement>(true))
            {
                object Of(string name) => typeof(Assets.Code.View.Elements.Mainscreen.Events.EventSimpleElement).GetField(name, FIELDS).GetValue(entry);
                ShowWhenOn((Assets.Code.Gui.StateSwitches.ToggleStateSwitch)Of("startedStateSwitch"), new[] { ((Component)Of("timeToEnd")).gameObject }, new[] { ((Component)Of("timeToStart")).gameObject });
            }
            // A player element's clan part (the clan's button, name and badges) shows while its
            // clan switch is on.
            foreach (var player in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.PlayerElement>(true))
                ShowWhenOn(player.clanOnOff, new[] { "clanButton", "textClanName", "clanAvatarElement", "clanAvatarElementInjector" }
                    .Select(name => ((Component)Field(player, name)).gameObject));
            // A profile's clan invite button shows while its invite-or-clan-info switch is off (an
            // invitation possible); the progress panel is part of the profile tab's panel.
            foreach (var invite in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.InviteClanElement>(true))
                ShowWhenOn((Assets.Code.Gui.StateSwitches.ToggleStateSwitch)Field(invite, "inviteOrInfoClanSwitch"), new GameObject[0], new[] { ((Component)Field(invite, "inviteButton")).gameObject });
            if (prefab is ProfileWindow)
                ((Component)Field(prefab, "progressPanelInjector")).transform.SetParent(((Component)Field(prefab, "profilePanelInjector")).transform, false);
            // A toggle switch named after objects of its owner (limitStateSwitch: limitBigElement,
            // limitSmallElements) shows them when on and hides them when off, and the asset is saved
            // with them hidden; a button of that name is the control that switches it and stays.
            foreach (var owner in prefab.GetComponentsInChildren<MonoBehaviour>(true))
                foreach (var toggle in owner.GetType().GetFields(FIELDS).Where(f => f.FieldType == typeof(Assets.Code.Gui.StateSwitches.ToggleStateSwitch) && f.Name.EndsWith("StateSwitch") && f.Name.Length > "StateSwitch".Length))
                {
                    var shown = ObjectsOf(owner, owner.GetType().GetFields(FIELDS).Where(f => f != toggle && f.Name.StartsWith(toggle.Name.Substring(0, toggle.Name.Length - "StateSwitch".Length))
                        && !typeof(Assets.Code.Gui.Button).IsAssignableFrom(f.FieldType)));
                    if (shown.Length > 0 && toggle.GetValue(owner) is Assets.Code.Gui.StateSwitches.ToggleStateSwitch s && ShowWhenOn(s, shown))
                        foreach (var go in shown)
                            go.SetActive(false);
                }
            // A switch of named states shows in a state the owner's objects named after it
            // (LURE_CARD: lureCardInjector; UNASSING, the game's spelling, the unassign ones) and
            // hides the other such states' ones; a state named HIDDEN hides them all, and an
            // animator or another prefab is no part of a state's view. A visibility switch named
            // after objects (likeVisibleStateSwitch: likeButton, likesCountText) or a kind of them
            // (cardVisibleSwitch: lureCard) shows them unless HIDDEN; where the states name no objects,
            // a DISABLED state (a locked perk slot's) hides the owner's buttons, a menu's switch with
            // its states' _NO_BUTTONS twins (a duel buff slot's mini menu: BUFF_PRESSED) shows them
            // only in a state with buttons other than BASIC (the menu closed), and a state named
            // after the switch beside its NOT_ state
            // (equipStateSwitch: EQUIPED, NOT_EQUIPED) shows a mark of its own, a child of the
            // switch named after it.
            foreach (var owner in prefab.GetComponentsInChildren<MonoBehaviour>(true))
                foreach (var field in owner.GetType().GetFields(FIELDS).Where(f => f.FieldType != typeof(Assets.Code.Gui.StateSwitches.ToggleStateSwitch) && typeof(Assets.Code.Gui.StateSwitches.StateSwitch).IsAssignableFrom(f.FieldType)))
                {
                    var generic = field.FieldType;
                    while (generic != null && !(generic.IsGenericType && generic.GetGenericTypeDefinition() == typeof(Assets.Code.Gui.StateSwitches.StateSwitch<,>)))
                        generic = generic.BaseType;
                    if (generic == null || !(field.GetValue(owner) is Component stateSwitch) || ((IList)generic.GetField("statesParameters", FIELDS).GetValue(stateSwitch)).Count > 0)
                        continue;
                    // Each of the states given shows those objects where shown says so, else hides them.
                    void Shows(IEnumerable<object> states, GameObject[] objects, Func<object, bool> shown)
                    {
                        foreach (var state in states)
                            AddState(stateSwitch, generic, state, objects.Select(go => new Assets.Code.Utils.StateSwitches.Parameter.GameObjectVisibilityParameter(go, shown(state))));
                    }
                    var visibleOf = ObjectsOf(owner, owner.GetType().GetFields(FIELDS).Where(f => f != field && field.Name.IndexOf("Visib") > 0 && (f.Name.StartsWith(field.Name.Substring(0, field.Name.IndexOf("Visib")))
                        || f.Name.EndsWith(char.ToUpperInvariant(field.Name[0]) + field.Name.Substring(1, field.Name.IndexOf("Visib") - 1)))
                        && !typeof(Assets.Code.Gui.StateSwitches.StateSwitch).IsAssignableFrom(f.FieldType) && !f.Name.EndsWith("Prefab")));
                    if (stateSwitch is Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch && visibleOf.Length > 0)
                    {
                        Shows(new object[] { Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch.State.VISIBLE, Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch.State.MAIN, Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch.State.HIDDEN }, visibleOf, state => !state.Equals(Assets.Code.Gui.StateSwitches.ElementVisibilityStateSwitch.State.HIDDEN));
                        continue;
                    }
                    var views = Enum.GetValues(generic.GetGenericArguments()[1]).Cast<object>().Distinct().ToDictionary(state => state, state =>
                    {
                        var words = (state.ToString() == "UNASSING" ? "UNASSIGN" : state.ToString()).ToLowerInvariant().Split('_');
                        var name = words[0] + string.Concat(words.Skip(1).Select(w => w.Length == 0 ? w : char.ToUpperInvariant(w[0]) + w.Substring(1)));
                        return state.ToString() == "HIDDEN" ? new GameObject[0] : ObjectsOf(owner, owner.GetType().GetFields(FIELDS)
                            .Where(f => (f.Name == name || f.Name.StartsWith(name) && char.IsUpper(f.Name[name.Length]))
                                && !typeof(Assets.Code.Gui.StateSwitches.StateSwitch).IsAssignableFrom(f.FieldType) && !typeof(Animator).IsAssignableFrom(f.FieldType) && !f.Name.EndsWith("Prefab")));
                    });
                    var word = field.Name.EndsWith("StateSwitch") ? field.Name.Substring(0, field.Name.Length - "StateSwitch".Length).ToUpperInvariant() : "";
                    var named = views.Keys.FirstOrDefault(state => word.Length > 0 && state.ToString().StartsWith(word) && views.Keys.Any(not => not.ToString() == "NOT_" + state));
                    var buttons = ObjectsOf(owner, owner.GetType().GetFields(FIELDS).Where(f => typeof(Assets.Code.Gui.Button).IsAssignableFrom(f.FieldType) || typeof(ButtonInjector).IsAssignableFrom(f.FieldType)));
                    bool none = !views.Values.Any(v => v.Length > 0);
                    if (none && buttons.Length > 0 && views.Keys.Any(state => state.ToString().Split('_').Contains("DISABLED")))
                        Shows(views.Keys.Where(state => state.ToString() != "BASIC"), buttons, state => !state.ToString().Split('_').Contains("DISABLED"));
                    else if (none && buttons.Length > 0 && views.Keys.Any(state => state.ToString().EndsWith("_NO_BUTTONS")))
                        Shows(views.Keys, buttons, state => state.ToString() != "BASIC" && !state.ToString().EndsWith("_NO_BUTTONS"));
                    else if (none && named != null)
                    {
                        var mark = new GameObject(named.ToString().ToLowerInvariant());
                        mark.transform.SetParent(stateSwitch.transform, false);
                        mark.SetActive(false);
                        Shows(views.Keys.Where(state => state.ToString() != "BASIC"), new[] { mark }, state => state.Equals(named));
                    }
                    if (none)
                        continue;
                    foreach (var state in views.Keys.Where(state => views[state].Length > 0 || state.ToString() == "HIDDEN"))
                        AddState(stateSwitch, generic, state, views.SelectMany(v => v.Value.Select(go =>
                            new Assets.Code.Utils.StateSwitches.Parameter.GameObjectVisibilityParameter(go, v.Key.Equals(state)))));
                }
            // A radio button group's buttons are toggles.
            foreach (var radio in prefab.GetComponentsInChildren<RadioButtons>(true))
                foreach (var injector in (RadioButtonInjector[])Field(radio, "injectors"))
                    MarkToggle(injector);
            if (prefab is GiftCodeWindow)
                typeof(GiftCodeWindow).GetField("TextContent", FIELDS).SetValue(prefab, Field(Field(prefab, "input"), "text"));
            // The support subject buttons, one per category, in the category's order.
            if (prefab is SupportApplicationSubjectWindow)
            {
                var buttons = (Array)Field(prefab, "categoryButtons");
                for (int i = 0; i < buttons.Length; i++)
                    typeof(ZendeskCategoryButtonInjector).GetField("category", FIELDS).SetValue(buttons.GetValue(i), (ZendeskManager.Category)i);
            }
            // A fishery's progress slot shows each condition, in the condition type's order.
            foreach (var slot in prefab.GetComponentsInChildren<ProfileProgressSlotElement>(true))
                foreach (var (condition, i) in ((IList)Field(slot, "conditionElements")).Cast<Component>().Select((c, i) => (c, i)))
                    condition.GetType().GetField("type", FIELDS).SetValue(condition, (Assets.Code.View.Elements.Mainscreen.Profile.ProfileProgressConditionElement.ConditionType)i);
            if (prefab is RewardsWindow)
                AddRewardSlots(prefab);
            // A shop slot sizes the icon of a booster of the plain type.
            foreach (var slot in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.ShopItemSlot>(true))
            {
                var sizes = typeof(Assets.Code.View.Elements.Mainscreen.ShopItemSlot).GetField("boosterIconSize", FIELDS);
                var sizesArray = Array.CreateInstance(sizes.FieldType.GetElementType(), 1);
                sizesArray.SetValue(Activator.CreateInstance(sizes.FieldType.GetElementType(), true), 0);
                sizes.SetValue(slot, sizesArray);
            }
            // The booster summary's close button moves in with a position tween (of its own object).
            foreach (var summary in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.BoosterSummaryElement>(true))
            {
                var move = summary.gameObject.AddComponent<Assets.Code.Gui.Tweens.PositionAnimation>();
                Prefabs.Fill(move, 0);
                move.ObjectToMove = new Assets.Code.Gui.Tweens.ObjectPicker((GameObject)null);
                typeof(Assets.Code.View.Elements.Mainscreen.BoosterSummaryElement).GetField("closeButtonAnimation", FIELDS).SetValue(summary, move);
            }
            if (prefab is LevelUpAnimationWindow)
                AddSlots(prefab, "rewards", (Component)Field(prefab, "rewardPackLayout"));
            if (prefab.GetType().GetField("levelUpAnimation", FIELDS) is FieldInfo levelUp && levelUp.FieldType == typeof(Assets.Code.Gui.Tweens.AdvancedAnimator))
                AddLevelUpAnimation(prefab, levelUp);
            // The gear info popup's root is a GUI object: a widget.
            if (prefab is Assets.Code.View.Windows.GearInfoPopup)
                ((GameObject)Field(prefab, "root")).AddComponent<Dallato.Widget>();
            // The rank window's own row and controls of a tab are in that tab's panel.
            if (prefab is RankWindow)
            {
                // Its duel ranking's mode buttons: the world (the one it names, on, as the window starts
                // on the world ranking) and the country.
                var country = Prefabs.Build(typeof(RadioButtonInjector), "duelCountryButton").GetComponent<RadioButtonInjector>();
                MarkToggle(country);
                typeof(Assets.Code.Gui.Button).GetField("isToggled", FIELDS).SetValue(((GameObject)typeof(Dallato.Injector).GetField("prefab", FIELDS)
                    .GetValue(Field(prefab, "duelGlobalButton"))).GetComponent<Assets.Code.Gui.Button>(), true);
                typeof(RadioButtons).GetField("injectors", FIELDS).SetValue(Field(prefab, "duelModelRadioButtons"), new[] { (RadioButtonInjector)Field(prefab, "duelGlobalButton"), country });
                country.transform.SetParent(((Component)Field(prefab, "duelPanel")).transform, false);
                foreach (var (name, panel) in new[] { ("duelPlayerElement", "duelPanel"), ("duelGlobalButton", "duelPanel"), ("timer", "duelPanel"),
                    ("friendPlayerElement", "friendsPanel"), ("connectToFacebookButton", "friendsPanel") })
                    ((Component)Field(prefab, name)).transform.SetParent(((Component)Field(prefab, panel)).transform, false);
            }
            // The fish ranking's show animation sits on its list's group and animates it.
            if (prefab is FishDetailedRankWindow)
                typeof(Dallato.VirtualElementShowAnimation).GetField("group", FIELDS).SetValue(Field(prefab, "showAnimation"), Field(prefab, "virtualGroup"));
            // The perk lottery's result slot is the middle slot of its middle reel, where the reels stop.
            foreach (var lottery in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Animated.GearPerkLotteryElement>(true))
                if (Field(lottery, "slotPanels") is Array { Length: > 0 } reels && Field(reels.GetValue(reels.Length / 2), "slots") is Array { Length: > 0 } slots)
                {
                    typeof(Assets.Code.View.Elements.Animated.GearPerkLotteryElement).GetField("shuffledPerkPanel", FIELDS).SetValue(lottery, reels.GetValue(reels.Length / 2));
                    typeof(Assets.Code.View.Elements.Animated.GearPerkLotteryElement).GetField("shuffledPerkSlot", FIELDS).SetValue(lottery, slots.GetValue(slots.Length / 2));
                }
            // The fishing licence popup's regular and premium columns: a text for each value.
            if (prefab is Assets.Code.View.Windows.FishingLicensePopup)
                foreach (var column in new[] { "regularTexts", "premiumTexts" })
                    foreach (var text in typeof(Assets.Code.View.Windows.FishingLicensePopup.ValueTexts).GetFields())
                    {
                        var go = Prefabs.Build(typeof(Dallato.TextContent), text.Name);
                        go.transform.SetParent(prefab.transform, false);
                        text.SetValue(Field(prefab, column), go.GetComponent<Dallato.TextContent>());
                    }
            if (prefab is BaseMainscreenWindow)
            {
                AddSlots(prefab, "buffs", (Component)Field(prefab, "buffPackLayout"));
                foreach (Component booster in AddSlots(prefab, "timedBoosters", prefab))
                    ((Component)Field(booster, "icon")).gameObject.AddComponent<MeshRenderer>();
            }
        }

        /// <summary>A toggle switch's two states: on shows the objects, off hides them (and shows
        /// the objects shown when off), unless the scene gave it its states; true if they were added.</summary>
        private static bool ShowWhenOn(Assets.Code.Gui.StateSwitches.ToggleStateSwitch toggle, IEnumerable<GameObject> objects, IEnumerable<GameObject> whenOff = null)
        {
            var generic = typeof(Assets.Code.Gui.StateSwitches.StateSwitch<Assets.Code.Gui.StateSwitches.ToggleStateParameter, Assets.Code.Gui.StateSwitches.ToggleStateSwitch.State>);
            if (((IList)generic.GetField("statesParameters", FIELDS).GetValue(toggle)).Count > 0)
                return false;
            foreach (var state in new[] { Assets.Code.Gui.StateSwitches.ToggleStateSwitch.State.ON, Assets.Code.Gui.StateSwitches.ToggleStateSwitch.State.OFF })
                AddState(toggle, generic, state, objects.Select(go =>
                    new Assets.Code.Utils.StateSwitches.Parameter.GameObjectVisibilityParameter(go, state == Assets.Code.Gui.StateSwitches.ToggleStateSwitch.State.ON))
                    .Concat((whenOff ?? new GameObject[0]).Select(go => new Assets.Code.Utils.StateSwitches.Parameter.GameObjectVisibilityParameter(go, state == Assets.Code.Gui.StateSwitches.ToggleStateSwitch.State.OFF))));
            return true;
        }

        /// <summary>One more state of a state switch (its StateSwitch&lt;P, S&gt; type given): the
        /// objects it shows and hides, with the default transition.</summary>
        private static void AddState(Component stateSwitch, Type generic, object state, IEnumerable<Assets.Code.Utils.StateSwitches.Parameter.GameObjectVisibilityParameter> visibilities)
        {
            var parameters = Activator.CreateInstance(generic.GetGenericArguments()[0]);
            var type = typeof(Assets.Code.Utils.StateSwitches.StateParameters<>).MakeGenericType(generic.GetGenericArguments()[1]);
            type.GetField("state", FIELDS).SetValue(parameters, state);
            type.GetField("options", FIELDS).SetValue(parameters, new Assets.Code.Utils.StateSwitches.TransitionOptions());
            type.GetField("gameObjectVisbibilities", FIELDS).SetValue(parameters, visibilities.ToArray());
            ((IList)generic.GetField("statesParameters", FIELDS).GetValue(stateSwitch)).Add(parameters);
        }

        /// <summary>The objects that an owner's serialized fields of the given ones hold (a list's
        /// items each).</summary>
        private static GameObject[] ObjectsOf(object owner, IEnumerable<FieldInfo> fields) =>
            fields.Where(f => f.IsPublic || f.IsDefined(typeof(SerializeFieldAttribute)))
                .SelectMany(f => f.GetValue(owner) is IList list ? list.Cast<object>() : new[] { f.GetValue(owner) })
                .Select(o => o is Component c ? c.gameObject : o as GameObject).Where(go => go != null).ToArray();

        /// <summary>The main screen's rows of four slots (its buff slots, in the buff pack layout,
        /// and its timed booster slots) and the level-up window's four reward slots, each built
        /// as its element's prefab, named after the field and its index.</summary>
        private static Array AddSlots(Component window, string field, Component parent)
        {
            var owner = window.GetType();
            while (owner.GetField(field, FIELDS) == null)
                owner = owner.BaseType;
            var info = owner.GetField(field, FIELDS);
            var slots = Array.CreateInstance(info.FieldType.GetElementType(), 4);
            for (int i = 0; i < slots.Length; i++)
            {
                var slot = Prefabs.Build(slots.GetType().GetElementType(), field + i);
                slot.transform.SetParent(parent.transform, false);
                slots.SetValue(slot.GetComponent(slots.GetType().GetElementType()), i);
            }
            info.SetValue(window, slots);
            return slots;
        }

        /// <summary>A window's level-up animation (the card album's, the duel screen's): a procedural
        /// animator whose prefab is a gain-exp animation flying stars (a position animation of one
        /// tween, moving the star) and shaking its own object after each.</summary>
        private static void AddLevelUpAnimation(Component window, FieldInfo levelUp)
        {
            var animator = new GameObject("levelUpAnimation").AddComponent<Assets.Code.Gui.Tweens.ProceduralAnimator>();
            animator.transform.SetParent(window.transform, false);
            var gain = Prefabs.Build(typeof(Assets.Code.Gui.Tweens.GainExpAnimation), "levelUp");
            var star = Prefabs.Build(typeof(Assets.Code.Gui.Tweens.PositionAnimation), "star").GetComponent<Assets.Code.Gui.Tweens.PositionAnimation>();
            star.ObjectToMove = new Assets.Code.Gui.Tweens.ObjectPicker((GameObject)null);
            star.Tweens.Add(new Assets.Code.Gui.Tweens.PositionAnimation.PositionTweenData { TargetPosition = new Assets.Code.Gui.Tweens.PositionPicker() });
            var shake = new GameObject("shakeAnimation").AddComponent<Assets.Code.Gui.Tweens.ShakeAnimation>();
            shake.transform.SetParent(gain.transform, false);
            Prefabs.Fill(shake, 0);
            shake.ObjectsToShake.Add(new Assets.Code.Gui.Tweens.ObjectPicker((GameObject)null));
            var exp = gain.GetComponent<Assets.Code.Gui.Tweens.GainExpAnimation>();
            typeof(Assets.Code.Gui.Tweens.GainExpAnimation).GetField("starAnimationPrefab", FIELDS).SetValue(exp, star);
            typeof(Assets.Code.Gui.Tweens.GainExpAnimation).GetField("shakeAnimation", FIELDS).SetValue(exp, shake);
            typeof(Assets.Code.Gui.Tweens.AdvancedAnimator).GetField("prefab", FIELDS).SetValue(animator, gain);
            levelUp.SetValue(window, animator);
        }

        /// <summary>The card album's fish model shows and hides by code: its state animation's
        /// "normal" state (a lure's fish) holds the model's code-animated property; the "basic"
        /// state (no fish) holds none.</summary>
        private static void AddFishModelAnimation(CardAlbumFishModel fish)
        {
            var model = new StateAnimation.AnimatedProperty
            {
                Type = StateAnimation.AnimationType.Code,
                Target = ((Component)Field(fish, "fishModel")).GetComponent<Dallato.Widget>(),
            };
            typeof(StateAnimation).GetField("propertyGroups", FIELDS).SetValue(Field(fish, "fishModelAnimation"), new List<StateAnimation.PropertyGroup>
            {
                new StateAnimation.PropertyGroup { Name = "normal", Properties = new List<StateAnimation.AnimatedProperty> { model } },
                new StateAnimation.PropertyGroup { Name = "basic", Properties = new List<StateAnimation.AnimatedProperty>() },
            });
        }

        /// <summary>A window's tab definitions (an array of definitions of an enum's tabs) hold
        /// one tab for each value of the enum, in its order.</summary>
        private static void AddTabDefinitions(Component prefab)
        {
            foreach (var field in prefab.GetType().GetFields(FIELDS))
            {
                var type = field.FieldType.GetElementType();
                var data = type == null ? null : type.GetField("data");
                if (data == null || !data.FieldType.IsEnum || !(field.GetValue(prefab) is Array { Length: 0 })
                    || !typeof(DynamicRadioButtonDefinition<>).MakeGenericType(data.FieldType).IsAssignableFrom(type))
                    continue;
                var values = Enum.GetValues(data.FieldType);
                var tabs = Array.CreateInstance(type, values.Length);
                for (int i = 0; i < values.Length; i++)
                {
                    var tab = Activator.CreateInstance(type);
                    data.SetValue(tab, values.GetValue(i));
                    tabs.SetValue(tab, i);
                }
                field.SetValue(prefab, tabs);
            }
        }

        /// <summary>The animation events of the art's clips, by trigger: a reward slot's claim
        /// clip reports its middle and its end; a booster card's hide clip asks for the next card.</summary>
        private static readonly Dictionary<int, string[]> CLIP_EVENTS = new Dictionary<int, string[]>
        {
            { Animator.StringToHash("claim"), new[] { "OnClaimAnimationPartFinished", "OnClaimAnimationFinished" } },
            { Animator.StringToHash("hide"), new[] { "InformShowNextCard" } },
        };

        /// <summary>The state the game's controllers pass through when a bool takes a value: the
        /// opponent search closes when searching stops; a chosen duel fish card plays to its end.</summary>
        private static readonly Dictionary<(int, bool), int?> BOOL_STATES = new Dictionary<(int, bool), int?>
        {
            { (Animator.StringToHash("search"), false), Animator.StringToHash("searchingComplete") },
            { (Animator.StringToHash("cardSelected"), true), Animator.StringToHash("chooseFishCardElementFinish") },
        };

        /// <summary>An animation event reaches the behaviours beside the animator; a built prefab
        /// gives the animator a child object of the component naming it, so they reach that one too.</summary>
        private static void CallClipEvents(Animator animator, int trigger)
        {
            if (CLIP_EVENTS.TryGetValue(trigger, out var events))
                foreach (var name in events)
                    foreach (var beside in new[] { animator.transform, animator.transform.parent }.Where(t => t != null))
                        beside.gameObject.SendMessage(name, null, SendMessageOptions.DontRequireReceiver);
        }

        /// <summary>The rewards window's four item slots (it scales for up to three or for four
        /// rewards), in its pack layout, each built (and linked) as its element's prefab.</summary>
        private static void AddRewardSlots(Component window)
        {
            var slots = (IList)Field(window, "rewardElements");
            for (int i = 0; i < 4; i++)
            {
                var slot = Prefabs.Build(typeof(RewardWindowItemSlotInjector), "rewardElement").GetComponent<RewardWindowItemSlotInjector>();
                slot.transform.SetParent(((Component)Field(window, "rewardsPackLayout")).transform, false);
                slots.Add(slot);
            }
        }

        /// <summary>
        /// A window whose tab fields name only the base injector type (the rank and gear windows,
        /// which pick their tabs themselves) has them in its tab bar (its TabButtons): each holds
        /// the tab injector for a panel of the window whose type names the field's first word, a
        /// toggle linked to that panel; the rank window's duelButton and duelRadioButton are the
        /// one duel tab. A window with no tab fields (the inbox) has in its bar one tab for each of its
        /// panels that a tab injector links. A window whose tab fields have their own types (the
        /// profile window) has those tabs in its bar, each linked to its panel.
        /// </summary>
        private static void LinkTabs(Component window)
        {
            var fields = new List<FieldInfo>();
            for (var t = window.GetType(); t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                fields.InsertRange(0, t.GetFields(FIELDS | BindingFlags.DeclaredOnly));
            var bar = fields.Select(f => f.GetValue(window)).OfType<TabButtons>().FirstOrDefault();
            bool barOnly = !fields.Any(f => typeof(TabButtonInjector).IsAssignableFrom(f.FieldType));
            if (bar == null)
                return;
            var panels = fields.Select(f => f.GetValue(window)).OfType<Component>().ToList();
            var tabs = new List<TabButtonInjector>();
            TabButtonInjector NewTab(Type type, string name)
            {
                var go = new GameObject(name);
                go.transform.SetParent(window.transform, false);
                foreach (var companion in Companions(type))
                    go.AddComponent(companion);
                var tab = (TabButtonInjector)go.AddComponent(type);
                Prefabs.Fill(tab, Prefabs.Depth);
                return tab;
            }
            if (barOnly)
                foreach (var field in fields.Where(f => f.GetValue(window) is Component))
                {
                    var type = typeof(TabButtonInjector).Assembly.GetTypes().FirstOrDefault(t => typeof(TabButtonInjector).IsAssignableFrom(t) && !t.IsAbstract
                        && t.GetField("panel", FIELDS)?.FieldType == field.FieldType);
                    if (type != null)
                        tabs.Add(NewTab(type, field.Name.Replace("PanelInjector", "Tab")));
                }
            foreach (var field in fields.Where(f => typeof(TabButtonInjector).IsAssignableFrom(f.FieldType)))
            {
                var tab = (TabButtonInjector)field.GetValue(window);
                if (tab == null)
                {
                    string word = char.ToUpper(field.Name[0]) + new string(field.Name.Skip(1).TakeWhile(char.IsLower).ToArray());
                    var type = typeof(TabButtonInjector).Assembly.GetTypes().FirstOrDefault(t => field.FieldType.IsAssignableFrom(t) && !t.IsAbstract
                        && t.Name.Contains(word) && panels.Any(p => p.GetType() == t.GetField("panel", FIELDS).FieldType));
                    if (type == null)
                        continue;
                    tab = tabs.FirstOrDefault(t => t.GetType() == type);
                    if (tab == null)
                        tab = NewTab(type, field.Name);
                    field.SetValue(window, tab);
                }
                if (!tabs.Contains(tab))
                    tabs.Add(tab);
            }
            foreach (var tab in tabs)
            {
                var panelField = tab.GetType().GetField("panel", FIELDS);
                panelField.SetValue(tab, panels.First(p => p.GetType() == panelField.FieldType));
                MarkToggle(tab);
            }
            typeof(TabButtons).GetField("injectors", FIELDS).SetValue(bar, tabs.ToArray());
        }

        /// <summary>The button an injector puts in is a toggle button.</summary>
        private static void MarkToggle(Dallato.Injector injector) =>
            ((GameObject)typeof(Dallato.Injector).GetField("prefab", FIELDS).GetValue(injector)).GetComponent<Assets.Code.Gui.Button>().IsToggle = true;

        /// <summary>The settings' switches are toggle buttons; a radio group holds the radio
        /// buttons that the component holding it names (the settings' kg and lbs, the rank
        /// window's world ranking).</summary>
        private static void LinkToggles(Component prefab)
        {
            foreach (var panel in prefab.GetComponentsInChildren<Assets.Code.View.Elements.Mainscreen.Profile.SettingsPanel>(true))
                foreach (var name in new[] { "soundButton", "vibrationsButton", "connectWithFacebookButton", "fbQualityHDButton" })
                    MarkToggle((Dallato.Injector)Field(panel, name));
            foreach (var owner in prefab.GetComponentsInChildren<MonoBehaviour>(true))
            {
                var fields = owner.GetType().GetFields(FIELDS);
                var radios = fields.Where(f => f.FieldType == typeof(RadioButtonInjector)).Select(f => (RadioButtonInjector)f.GetValue(owner)).ToArray();
                foreach (var group in fields.Where(f => f.FieldType == typeof(RadioButtons) && radios.Length > 0))
                    typeof(RadioButtons).GetField("injectors", FIELDS).SetValue(group.GetValue(owner), radios);
            }
        }

        /// <summary>
        /// The art the content names whose prefab holds the game's components, under "bundle/asset"
        /// as the asset bundles hold it: each fishery scene (its elements and events), each rod
        /// (its animator, elements and events) and each line (its elements). Other art is a blank
        /// placeholder.
        /// </summary>
        private void RegisterArt()
        {
            void Register(AssetBundleEntryProto entry, Type type)
            {
                if (entry != null)
                    Resources.Register(entry.bundleName + "/" + entry.assetName, type);
            }
            var content = server.State.Data.gameModel;
            foreach (var fishery in content.fisheryTable)
                Register(fishery.modelAssetBundleEntry, typeof(FisheryElements));
            // A fish model is a mesh with its renderer.
            foreach (var fish in content.fishTable)
                Register(fish.modelAssetBundleEntry, typeof(MeshRenderer));
            foreach (var gear in content.gearTable)
            {
                Register(gear.basicGearModelAssetBundleEntry, RodElements);
                Register(gear.premiumGearModelAssetBundleEntry, RodElements);
                Register(gear.lineModelAssetBundleEntry, typeof(RodLineElements));
                Register(gear.premiumLineModelAssetBundleEntry, typeof(RodLineElements));
            }
            foreach (var level in content.rodsTable.SelectMany(rod => rod.levels))
            {
                Register(level.gearModel, RodElements);
                Register(level.gearModelShort, RodElements);
                Register(level.gearLine, typeof(RodLineElements));
            }
        }

        /// <summary>
        /// Every object of the game's GUI assets is a Widget (Dallato's rectangle, which gives the
        /// object its collider when it takes touches): the objects holding a component of the GUI
        /// namespaces (Gui, View, Dallato but its input chain and root, Dallato.Scrolls). The elements of a fishery
        /// scene or a rod come with the parts their controllers get from the same object; an event's
        /// day tab and a duel chat item are buttons.
        /// </summary>
        private static IEnumerable<Type> Companions(Type type)
        {
            if (type == typeof(FisheryElements))
                return new[] { typeof(FisheryEvents) };
            if (type == RodElements)
                return new[] { typeof(Animator), typeof(RodEvents) };
            if (type == typeof(Assets.Code.View.Elements.Mainscreen.Events.EventDayTab) || type == typeof(Assets.Code.View.Elements.Duel.DuelChatElement))
                return new[] { typeof(Dallato.Widget), typeof(Assets.Code.Gui.Button) };
            // The effect slots shown while waiting for a bite in a duel play their use animation.
            if (type == typeof(Assets.Code.View.Elements.Buffs.BuffUseSlotElement) || type == typeof(Assets.Code.View.Elements.Mainscreen.Perk.PerkUseSlotElement)
                || type == typeof(Assets.Code.View.Elements.Mainscreen.Gear.RodPropertyUseSlotElement))
                return new[] { typeof(Dallato.Widget), typeof(Animator) };
            string ns = type.Namespace ?? "";
            bool gui = ns.StartsWith("Assets.Code.Gui") || ns.StartsWith("Assets.Code.View") || (ns == "Dallato" && type != typeof(Dallato.Root)) || ns == "Dallato.Scrolls";
            return gui && typeof(MonoBehaviour).IsAssignableFrom(type) && type != typeof(Dallato.Widget) ? new[] { typeof(Dallato.Widget) } : Type.EmptyTypes;
        }

        private Type GameType(string fullName) => game.GetType(fullName);

        private void Instantiate(string typeName, string tag)
        {
            var type = GameType(typeName);
            if (type == null)
            {
                Debug.LogWarning("Scene: no " + typeName);
                return;
            }
            var go = Object.Instantiate(Prefabs.Build(type));
            go.name = type.Name;
            if (tag != null)
                go.tag = tag;
        }

        /// <summary>The scene's SharedWindowManager: the path of each SharedWindow type, registered
        /// with Resources as the window paths of WindowManager are.</summary>
        private void BuildSharedWindowManager()
        {
            var prefab = Prefabs.Build(typeof(SharedWindowManager));
            var paths = (IDictionary)Field(prefab.GetComponent<SharedWindowManager>(), "windowPaths");
            foreach (var type in game.GetTypes().Where(t => typeof(SharedWindow).IsAssignableFrom(t) && t != typeof(SharedWindow)))
            {
                paths[type.FullName] = WINDOW_PATH_PREFIX + type.Name;
                Resources.Register(WINDOW_PATH_PREFIX + type.Name, type);
            }
            Object.Instantiate(prefab).name = nameof(SharedWindowManager);
        }

        /// <summary>Values of the scene's default tooltip options, by option name: a fraction of a
        /// second to show or hide, a few seconds of rest, growing from flat to full size along a
        /// straight curve; the other options keep their plain values.</summary>
        private static readonly Dictionary<string, object> TOOLTIP_DEFAULTS = new Dictionary<string, object>
        {
            { "showTime", 0.3f }, { "hideTime", 0.3f }, { "restTime", 3f },
            { "visibleSize", Vector3.one }, { "invisibleSize", new Vector3(1f, 0f, 1f) },
            { "showCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f) }, { "hideCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f) },
        };

        /// <summary>The scene's DefaultTooltipOptions: every option holds a value, which a
        /// tooltip's unset option reads.</summary>
        private void BuildDefaultTooltipOptions()
        {
            var prefab = Prefabs.Build(typeof(DefaultTooltipOptions));
            SetOptions(Field(prefab.GetComponent<DefaultTooltipOptions>(), "options"), TOOLTIP_DEFAULTS);
            Object.Instantiate(prefab).name = nameof(DefaultTooltipOptions);
        }

        /// <summary>Values of the scene's default scroll options, by option name: anchoring along a
        /// straight curve in a fraction of a second, flings slowing down by 1000 units a second, no
        /// frame skipping; the other options keep their plain values.</summary>
        private static readonly Dictionary<string, object> SCROLL_DEFAULTS = new Dictionary<string, object>
        {
            { "anchorDynamic", AnimationCurve.Linear(0f, 0f, 1f, 1f) }, { "stretchFactorCurve", AnimationCurve.Linear(0f, 1f, 1f, 0f) },
            { "anchorTime", 0.3f }, { "velocityFactor", 1f }, { "decelaration", 1000f }, { "velocity", 1000f },
            { "maxTimeToRecognise", 0.2f }, { "moveFactor", 1f }, { "timeToReleaseScroll", 0.2f }, { "allow", true },
            { "constantStretchFactorDistance", 100f }, { "anchor", true }, { "targetFPS", 30f }, { "cycleTime", 1f },
        };

        /// <summary>The scene's DefaultAdvancedScrollBehaviourOptions, which a scroll's unset option reads.</summary>
        private void BuildDefaultScrollOptions()
        {
            var prefab = Prefabs.Build(typeof(Dallato.Scrolls.DefaultAdvancedScrollBehaviourOptions));
            SetOptions(Field(prefab.GetComponent<Dallato.Scrolls.DefaultAdvancedScrollBehaviourOptions>(), "options"), SCROLL_DEFAULTS);
            Object.Instantiate(prefab).name = nameof(Dallato.Scrolls.DefaultAdvancedScrollBehaviourOptions);
        }

        private static void SetOptions(object options, Dictionary<string, object> presets)
        {
            for (var type = options.GetType(); type != typeof(object); type = type.BaseType)
            foreach (var field in type.GetFields(FIELDS | BindingFlags.DeclaredOnly))
            {
                var value = field.GetValue(options);
                var optionType = field.FieldType;
                while (optionType != null && !(optionType.IsGenericType && optionType.GetGenericTypeDefinition() == typeof(Dallato.Options.Option<>)))
                    optionType = optionType.BaseType;
                if (value == null || field.FieldType == typeof(string) || !field.FieldType.IsClass)
                    continue;
                if (optionType == null)
                {
                    SetOptions(value, presets);
                    continue;
                }
                var optionValue = presets.TryGetValue(field.Name, out var preset) ? preset : optionType.GetField("value").GetValue(value);
                optionType.GetMethod("Setup").Invoke(value, new[] { Dallato.Options.OptionSource.Value, optionValue });
            }
        }

        /// <summary>One container for each window layer, tagged as WindowManager looks for it.</summary>
        private void BuildWindowLayers()
        {
            var layerType = GameType("Assets.Code.Enums.WindowLayer");
            var tagOf = GameType("Assets.Code.Enums.WindowLayerUtils")?.GetMethod("GetWindowLayerTag", BindingFlags.Static | BindingFlags.Public);
            if (layerType == null || tagOf == null)
            {
                Debug.LogWarning("Scene: no window layers");
                return;
            }
            foreach (var layer in Enum.GetValues(layerType))
                new GameObject(layer.ToString()) { tag = (string)tagOf.Invoke(null, new[] { layer }) };
        }

        /// <summary>
        /// The Game asset: each serialized manager field names a prefab of its own, holding the
        /// manager, its serialized children and the components its GetComponent calls need.
        /// </summary>
        private GameObject BuildGamePrefab()
        {
            int depth = Prefabs.Depth;
            Prefabs.Depth = 0;
            var prefab = Prefabs.Build(typeof(Game), "Game");
            Prefabs.Depth = depth;

            var gameComponent = prefab.GetComponent<Game>();
            foreach (var field in typeof(Game).GetFields(FIELDS).Where(f => f.Name.EndsWith("Prefab") && typeof(AbstractGameManager).IsAssignableFrom(f.FieldType)))
            {
                var managerPrefab = Prefabs.Build(field.FieldType);
                if (ManagerComponents.TryGetValue(field.FieldType.Name, out var names))
                    foreach (var type in names.Select(n => typeof(Object).Assembly.GetType(n)).Where(t => t != null))
                        managerPrefab.AddComponent(type);
                field.SetValue(gameComponent, managerPrefab.GetComponent(field.FieldType));
            }

            SetupConfigs(prefab.GetComponent<Game>());
            RegisterWindows(gameComponent);
            SetupAssetBundlePipeline(gameComponent);
            SetupAudioMixers(gameComponent);
            SetupAnalytics(gameComponent);
            SetupStaticData(gameComponent);
            return prefab;
        }

        private static object Field(object target, string name) => target.GetType().GetField(name, FIELDS).GetValue(target);

        /// <summary>The only custom config points at the server stand-in.</summary>
        private void SetupConfigs(Game gameComponent)
        {
            var configManager = (ConfigManager)Field(gameComponent, "configManagerPrefab");
            var local = new ConfigModel("Local server", server.Host, server.Port, Protocol.TCP, server.HttpAddress + "assets/", "", 0, "/", server.HttpAddress);
            typeof(ConfigManager).GetField("customConfigs", FIELDS).SetValue(configManager, new[] { local });
        }

        /// <summary>
        /// The pipeline's loaders in the order a request passes them: retry, dependencies, queue,
        /// slow connection simulation, variant, platform folder, local copy, base url.
        /// </summary>
        private void SetupAssetBundlePipeline(Game gameComponent)
        {
            var assetManager = (Component)Field(gameComponent, "assetManagerPrefab");
            // Asset finds the manager by its tag.
            assetManager.gameObject.tag = "AssetManager";
            var pipeline = assetManager.GetComponentInChildren<AssetBundlePipeline>(true);
            foreach (var loader in new[] { typeof(RetryOnErrorAssetBundleLoader), typeof(DependencyResolverAssetBundleLoader), typeof(QueuedAssetBundleLoader),
                         typeof(SlowConnectionSimulatorBundleLoader), typeof(VariantAssetBundleLoader), typeof(PlatformAssetBundleLoader),
                         typeof(LocalAssetBundleLoader), typeof(FromUrlAssetBundleLoader) })
                pipeline.gameObject.AddComponent(loader);
        }

        /// <summary>Each mixer a manager names is a blank mixer asset; each music type has its
        /// track: a source of its own and the mixer snapshot named after it; each sound name has
        /// its blank clip.</summary>
        private void SetupAudioMixers(Game gameComponent)
        {
            var soundManager = (Component)Field(gameComponent, "soundManagerPrefab");
            foreach (var field in soundManager.GetType().GetFields(FIELDS).Where(f => f.FieldType == typeof(AudioMixer)))
                field.SetValue(soundManager, new AudioMixer { name = field.Name });
            var music = Enum.GetValues(typeof(MusicType)).Cast<MusicType>().Select(type =>
            {
                var track = Prefabs.Build(typeof(AudioSource), "Music" + type);
                track.transform.SetParent(soundManager.transform, false);
                return new MusicEntry { Type = type, Source = track.GetComponent<AudioSource>(), Snapshot = type.ToString() };
            }).ToArray();
            typeof(SoundManager).GetField("music", FIELDS).SetValue(soundManager, music);
            var sounds = Enum.GetValues(typeof(SoundName)).Cast<SoundName>()
                .Select(name => new SoundEntry { soundName = name, clip = AudioClip.Create(name.ToString(), 0, 1, 44100, false) }).ToArray();
            typeof(SoundManager).GetField("sounds", FIELDS).SetValue(soundManager, sounds);
        }

        /// <summary>
        /// StaticManager's tables, each keyed by an enum, hold an entry for every key: a plain
        /// white colour or a blank sprite.
        /// </summary>
        private void SetupStaticData(Game gameComponent)
        {
            var staticManager = Field(gameComponent, "staticManagerPrefab");
            foreach (var field in staticManager.GetType().GetFields(FIELDS))
            {
                if (!(field.GetValue(staticManager) is IDictionary table))
                    continue;
                var types = field.FieldType.BaseType.GetGenericArguments();
                foreach (var key in Enum.GetValues(types[0]))
                    table[key] = types[1] == typeof(Color) ? Color.white
                        : Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero);
            }
        }

        /// <summary>
        /// The analytics container of the build's platform: AnalyticsManager's PlatformSpeciffic
        /// hands it to SetupAnalyticsContainer, as the scene's platform action does.
        /// </summary>
        private void SetupAnalytics(Game gameComponent)
        {
            var analyticsManager = (AnalyticsManager)Field(gameComponent, "analyticsManagerPrefab");
            var container = Prefabs.Build(typeof(FacebookAnalytics), "AnalyticsContainer");
            container.transform.SetParent(analyticsManager.transform, false);
            container.AddComponent<OneSignalAnalytics>();
            var action = new UnityEngine.Events.UnityEvent();
            action.AddPersistentListener((UnityEngine.Events.UnityAction)(() =>
            {
                var manager = Object.FindObjectOfType<AnalyticsManager>();
                manager.SetupAnalyticsContainer(manager.transform.Find("AnalyticsContainer").gameObject);
            }));
            var platformSpeciffic = (PlatformSpeciffic)Field(analyticsManager, "platformSpeciffic");
            typeof(PlatformSpeciffic).GetField("actionsPerPlatforms", FIELDS).SetValue(platformSpeciffic,
                new[] { new PlatformSpeciffic.ActionPerPlatformMask { platform = PlatformHelper.Main, action = action } });
        }

        /// <summary>
        /// Maps each Window type to a path in WindowManager's windowPaths and registers the path
        /// with Resources, as the asset database would hold the window prefabs.
        /// </summary>
        private void RegisterWindows(Game gameComponent)
        {
            var windowManager = (WindowManager)Field(gameComponent, "windowManagerPrefab");
            var pathsField = typeof(WindowManager).GetField("windowPaths", FIELDS);
            var paths = pathsField.GetValue(windowManager) ?? Activator.CreateInstance(pathsField.FieldType);
            pathsField.SetValue(windowManager, paths);

            var windowType = GameType("Assets.Code.Gui.Window");
            foreach (var type in game.GetTypes().Where(t => windowType.IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
            {
                string path = WINDOW_PATH_PREFIX + type.Name;
                if (paths is IDictionary<string, string> map)
                    map[type.FullName] = path;
                else
                    ((IDictionary)paths)[type.FullName] = path;
                Resources.Register(path, type);
            }
            Resources.Register(WINDOW_PATH_PREFIX + nameof(ClanWindow), BuildClanWindow());
            // The clan event window's best players (rows holding player elements) lie a level
            // deeper than other windows' parts.
            Prefabs.Depth++;
            Resources.Register(WINDOW_PATH_PREFIX + nameof(ClanEventWindow), Prefabs.Build(typeof(ClanEventWindow)));
            Prefabs.Depth--;
            // The offer pack layouts of the content's popup model (two pack elements): the
            // popup's and the shop's.
            Resources.Register("Prefabs/Gui/StarterPackLayouts/starter_pack_2", typeof(Assets.Code.View.Elements.Mainscreen.OfferPackSlot));
            Resources.Register("Prefabs/Gui/OfferPackLayouts/offer_pack_2", typeof(Assets.Code.View.Elements.Mainscreen.OfferPackSlot));
        }

        /// <summary>The texts the game's prefabs show translated (a LockitTextContent where the
        /// view names a plain text), by owner type and field: the names of fisheries, rods,
        /// achievements and progress conditions, a lure's rarity, a profile's best fish's rarity, a combo box's item (a clan
        /// type) and a championship fish's name, which the views set as translation ids.</summary>
        private static readonly (Type owner, string field)[] LOCKIT_TEXTS =
        {
            (typeof(Assets.Code.View.Windows.Gear.GearWindow), "fisheryName"),
            (typeof(Assets.Code.View.Elements.Mainscreen.RodInfoElement), "rodName"), (typeof(Assets.Code.View.Elements.Mainscreen.RodInfoElement), "fisheryName"),
            (typeof(Assets.Code.View.Elements.Mainscreen.NewRodInfoElement), "rodName"), (typeof(Assets.Code.View.Elements.Mainscreen.NewRodInfoElement), "fisheryName"),
            (typeof(Assets.Code.View.Elements.Mainscreen.LureCardElement), "fisheryNameText"), (typeof(Assets.Code.View.Elements.Mainscreen.LureInfoElement), "rarityText"),
            (typeof(Assets.Code.View.Panels.FishCollectionPanel), "locationNameText"), (typeof(Assets.Code.View.Elements.Mainscreen.AchievementSlotElement), "titleText"),
            (typeof(Assets.Code.View.Elements.Mainscreen.Profile.ProfileProgressConditionElement), "nameText"), (typeof(Assets.Code.View.Elements.Mainscreen.Profile.ProfilePanel), "fishRarityText"),
            (typeof(Assets.Code.Gui.ComboBox), "text"),
            (typeof(Assets.Code.View.Elements.ChampionshipFishElement), "fishNameText"),
        };

        /// <summary>The arrays of elements the game's prefabs hold, by owner type and field, where
        /// they hold other than three: the support subject buttons, the pack elements of an offer
        /// pack layout, a lure stars panel's lure level injectors, a championship reward row's and
        /// an achievement's one pack icon, a fishery progress slot's conditions and a duel's two
        /// chat bubbles; none where Link lays out the slots itself.</summary>
        private static readonly (Type owner, string field, int count)[] ARRAYS =
        {
            (typeof(SupportApplicationSubjectWindow), "categoryButtons", Enum.GetValues(typeof(ZendeskManager.Category)).Length),
            (typeof(Assets.Code.View.Elements.Mainscreen.OfferPackSlot), "elements", 2),
            (typeof(Assets.Code.View.Elements.Mainscreen.LureStarsPanel), "lureLevelStarElementInjectors", 5),
            (typeof(Assets.Code.View.Elements.ChampionshipRewardsElement), "iconPackElementInjectors", 1),
            (typeof(DuelSharedWindow), "chatBubbles", 2),
            (typeof(Assets.Code.View.Elements.Mainscreen.LureStarsPanel), "stars", 0),
            (typeof(BaseMainscreenWindow), "buffs", 0),
            (typeof(BaseMainscreenWindow), "timedBoosters", 0),
            (typeof(LevelUpAnimationWindow), "rewards", 0),
            (typeof(RewardsWindow), "rewardElements", 0),
            (typeof(RadioButtons), "injectors", 0),
            (typeof(Assets.Code.View.Elements.Mainscreen.AchievementSlotElement), "iconPackElements", 1),
            (typeof(ProfileProgressSlotElement), "conditionElements", Enum.GetValues(typeof(Assets.Code.View.Elements.Mainscreen.Profile.ProfileProgressConditionElement.ConditionType)).Length),
        };

        /// <summary>The clan window's tabs: each tab type shows the panel of its name (the clan
        /// event tab is a link), titled by its lockit id; the tabs of a player without a clan, of
        /// a member and of a leader.</summary>
        private static GameObject BuildClanWindow()
        {
            var prefab = Prefabs.Build(typeof(ClanWindow));
            var window = prefab.GetComponent<ClanWindow>();
            var panels = new Dictionary<ClanWindow.TabType, string>
            {
                { ClanWindow.TabType.ClanInfo, "clanInfoPanel" }, { ClanWindow.TabType.ClanWall, "wallPanel" },
                { ClanWindow.TabType.CreateClan, "createClanPanel" }, { ClanWindow.TabType.SearchClan, "searchClanPanel" },
                { ClanWindow.TabType.Applications, "applicationPanel" }, { ClanWindow.TabType.ClanPack, "clanPackPanel" },
                { ClanWindow.TabType.Board, "boardPanel" },
            };
            void Set(string name, object value) => typeof(ClanWindow).GetField(name, FIELDS).SetValue(window, value);
            Set("tabs", Enum.GetValues(typeof(ClanWindow.TabType)).Cast<ClanWindow.TabType>().Select(type => new ClanWindow.TabButtonDefinition
            {
                data = type,
                gameObject = panels.TryGetValue(type, out var panel) ? ((Component)Field(window, panel)).gameObject : null,
                text = "clan_tab_" + type,
                isExternalLink = !panels.ContainsKey(type),
            }).ToArray());
            Set("tabsWhenNotInClan", new List<ClanWindow.TabType> { ClanWindow.TabType.SearchClan, ClanWindow.TabType.CreateClan });
            var member = new List<ClanWindow.TabType> { ClanWindow.TabType.ClanWall, ClanWindow.TabType.ClanInfo, ClanWindow.TabType.ClanPack, ClanWindow.TabType.Board, ClanWindow.TabType.ClanEvent };
            Set("tabsWhenInClan", member);
            Set("tabsWhenLeader", member.Take(2).Append(ClanWindow.TabType.Applications).Concat(member.Skip(2)).ToList());
            // The wall's lure request element is sized by its fixed widget.
            ((Component)Field(Field(window, "wallPanel"), "cardRequestElementPrefab")).gameObject.AddComponent<Dallato.FixedWidget>();
            return prefab;
        }
    }
}
