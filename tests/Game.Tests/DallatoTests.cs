using System;
using System.Collections.Generic;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class DallatoTests
    {
        [Fact]
        public void ListenersRunByAscendingPriorityThenInTheOrderTheyWereAdded()
        {
            var log = new List<string>();
            var del = new OrderedDelegate<int>();
            // Add without a priority and += share a default priority that the expected order
            // places after 1 and before 101. Listeners with equal priority keep the order in which
            // they were added.
            del.Add(v => log.Add("default-a"));
            del.Add(101, v => log.Add("after"));
            del.Add(1, v => log.Add("first"));
            del += v => log.Add("default-b");

            del.Invoke(0);

            Assert.Equal(new[] { "first", "default-a", "default-b", "after" }, log);
        }

        [Fact]
        public void ChangesDuringACallApplyFromTheNextCallExceptThatRemovedListenersAreSkippedAtOnce()
        {
            var log = new List<string>();
            var del = new OrderedDelegate();
            Action late = () => log.Add("late");
            Action removed = () => log.Add("removed");
            // While the call runs, the first listener removes the second and adds late. The
            // removal takes effect at once, so removed never runs, but late only runs from the
            // second Invoke.
            del.Add(() => { log.Add("first"); del.Remove(removed); del.Add(late); });
            del.Add(removed);

            del.Invoke();
            Assert.Equal(new[] { "first" }, log);

            log.Clear();
            del.Invoke();
            Assert.Equal(new[] { "first", "late" }, log);
        }

        [Fact]
        public void SavedStateCallsLateListenersAtOnceAndTheClearingModesCallEachListenerOnce()
        {
            var saved = new OrderedDelegate<string>().WithMode(OrderedDelegateMode.SavedState);
            var seen = new List<string>();
            // Invoking with no listeners stores "loaded", and the Add below immediately calls the
            // new listener with that stored value.
            saved.Invoke("loaded");
            saved.Add(seen.Add);
            Assert.Equal(new[] { "loaded" }, seen);
            saved.Invoke("again");
            Assert.Equal(new[] { "loaded", "again" }, seen);
            // With both the value and the listeners cleared, the next Add has nothing to replay,
            // so the count stays at 2.
            saved.ClearValue();
            saved.ClearListeners();
            saved.Add(seen.Add);
            Assert.Equal(2, seen.Count);

            int calls = 0;
            var once = new OrderedDelegate().WithMode(OrderedDelegateMode.SavedStateAndClear);
            once.Add(() => calls++);
            once.Invoke();
            once.Invoke();
            // The first Invoke called the listener once and cleared it, and the second Invoke
            // found no listeners. This late Add runs at once from the saved state and is then
            // cleared too, which leaves calls at 2 and the delegate empty.
            once.Add(() => calls++);
            Assert.Equal(2, calls);
            Assert.True(once.IsEmpty);

            var cleared = new OrderedDelegate();
            // Trace: calls goes from 2 to 3 and the +10 listener is added during that call.
            // Clearing drops the first listener but keeps the one added mid-call, so the second
            // InvokeAndClear gives 13, not 14.
            cleared.Add(() => { calls++; cleared.Add(() => calls += 10); });
            cleared.InvokeAndClear();
            cleared.InvokeAndClear();
            Assert.Equal(13, calls);
        }

        [Fact]
        public void AnEventHandlerStopsAtTheFirstHandlerThatUsesTheEvent()
        {
            var log = new List<int>();
            var handler = new Dallato.EventHandler<int>();
            handler.Add(v => { log.Add(1); return false; });
            handler.Add(v => { log.Add(2); return true; });
            handler.Add(v => { log.Add(3); return true; });

            // The first handler returns false, so the call moves on; the second returns true,
            // which ends the call and is returned, so the third never runs.
            Assert.True(handler.Invoke(0));
            Assert.Equal(new[] { 1, 2 }, log);
        }

        [Fact]
        public void ADispatcherAttachesItsListenersAsAGroupAndAsksTheirConditions()
        {
            var source = new OrderedDelegate<int>();
            var dispatcher = new EventDispatcher();
            var seen = new List<int>();
            bool allowed = false;
            dispatcher.RegisterEvent<int>(source, v => seen.Add(v));
            dispatcher.RegisterEventWithCondition<int>(source, () => allowed, v => seen.Add(-v));

            source.Invoke(1);
            // Attaching twice still delivers each value once, since 2 appears only once.
            // Invoke(1), made before attaching, reaches no listener.
            dispatcher.AttachToSource();
            dispatcher.AttachToSource();
            source.Invoke(2);
            allowed = true;
            // With allowed now true, the conditional listener also runs and adds -3. After
            // detaching, Invoke(4) reaches neither listener.
            source.Invoke(3);
            dispatcher.DetachFromSource();
            source.Invoke(4);

            Assert.Equal(new[] { 2, 3, -3 }, seen);
        }

        public class Label : MonoBehaviour, ISetupable<string>
        {
            public string shown;
            public int setups;

            public void Setup(string model)
            {
                shown = model;
                setups++;
            }
        }

        [Fact]
        public void AVirtualGroupShowsEveryElementAndReusesTheInstancesOfRemovedOnes()
        {
            EngineLoop.Reset();
            var group = new GameObject("list").AddComponent<Widget>().gameObject.AddComponent<VirtualElementGroup>();
            var prefab = new GameObject("label").AddComponent<Label>();
            int created = 0;
            group.AddWithSetupable(prefab, new[] { "a", "b" }, (m, e) => e.OnCreated.Add((g, ve, go) => created++));
            group.NotifyElementListChanged();

            var shown = new[] { group.elements[0].gameObject, group.elements[1].gameObject };
            Assert.Equal("a", shown[0].GetComponent<Label>().shown);
            Assert.Equal("b", shown[1].GetComponent<Label>().shown);

            group.Clear();
            group.AddWithSetupable(prefab, "c");
            group.NotifyElementListChanged();

            Assert.Contains(group.elements[0].gameObject, shown);
            Assert.Equal("c", group.elements[0].gameObject.GetComponent<Label>().shown);
            // created counts only the OnCreated calls of "a" and "b", because "c" is added without
            // the callback that hooks it. Reuse is shown instead by Contains, which finds c's
            // object among the two shown before.
            Assert.Equal(2, created);
        }

        [Fact]
        public void ATouchOnTheScreenReachesTheTapHandlerOfTheObjectUnderIt()
        {
            EngineLoop.Reset();
            Root.GetInstance();
            var target = new GameObject("button").AddComponent<Widget>();
            target.volume = new Volume { X = -1, Y = -1, Width = 2, Height = 2 };
            var taps = new List<Vector3>();
            Util.GetGestureHandlers(target.gameObject).tap.Add(t => { taps.Add(t.Position); return true; });
            EngineLoop.Run(0.5f);

            var center = new Vector2(Screen.width / 2f, Screen.height / 2f);
            UnityEngine.Input.SetTouches(new Touch { fingerId = 0, position = center, phase = TouchPhase.Began });
            EngineLoop.Step(1f / 30f);
            // The Began frame alone reports no tap; the tap is recorded only on the frame where
            // the touch ends.
            Assert.Empty(taps);
            UnityEngine.Input.SetTouches(new Touch { fingerId = 0, position = center, phase = TouchPhase.Ended });
            EngineLoop.Step(1f / 30f);
            // Touches are cleared so that no finger stays down for later steps.
            UnityEngine.Input.SetTouches();

            Assert.Equal(new[] { new Vector3(center.x, center.y) }, taps);
        }

        [Fact]
        public void AnInjectorMakesOneCopyOfItsPrefabAsItsChildEvenWhenReadBeforeAwake()
        {
            EngineLoop.Reset();
            var prefab = new GameObject("panel").AddComponent<Widget>();
            var holder = new GameObject("injector");
            holder.SetActive(false);
            var injector = holder.AddComponent<Assets.Code.Gui.TemplatedInjectors.TemplatedInjector<Widget>>();
            injector.prefab = prefab.gameObject;

            // holder is still inactive, so this read comes before the injector's Awake. The
            // asserts after activation check that no second copy was made: one child, and
            // Component unchanged.
            var component = injector.Component;
            holder.SetActive(true);

            Assert.NotSame(prefab, component);
            Assert.Same(injector.Instance, component.gameObject);
            Assert.Same(holder.transform, injector.Instance.transform.parent);
            Assert.Equal(1, holder.transform.childCount);
            Assert.Same(component, injector.Component);
        }
    }
}
