/*
 * Tests a stack-based state machine by recording every lifecycle hook into one shared log and
 * comparing the exact sequence. Each test gets a fresh machine from NewMachine, which resets
 * EngineLoop and empties the log. It then pushes states with AddState and checks the hook order,
 * the current state, NumStates and each StateStatus. Several tests clear the log again after
 * setup, so that only the hooks fired by the operation under test are compared.
 */
using System.Collections.Generic;
using Assets.Code.StateMachines.CoreStateMachine;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class StateMachineTests
    {
        /// <summary>
        /// Static so that the nested state classes, which hold no reference to the test instance,
        /// can append to it; it keeps entries from every state created since the last Clear.
        /// </summary>
        private static readonly List<string> log = new List<string>();

        public abstract class LoggingState : State
        {
            /// <summary>
            /// The name comes from the runtime type, so entries read like "A.start" or
            /// "Popup.pause".
            /// </summary>
            public override string Name { get { return GetType().Name; } }
            /// <summary>
            /// Each override runs the base hook first and logs afterwards, so the base behaviour
            /// still happens and the entry marks that the hook has finished.
            /// </summary>
            protected override void OnCreateState() { base.OnCreateState(); log.Add(Name + ".create"); }
            protected override void OnStartState() { base.OnStartState(); log.Add(Name + ".start"); }
            protected override void OnResumeState() { base.OnResumeState(); log.Add(Name + ".resume"); }
            protected override void OnPauseState() { base.OnPauseState(); log.Add(Name + ".pause"); }
            protected override void OnStopState() { base.OnStopState(); log.Add(Name + ".stop"); }
            protected override void OnDestroyState() { base.OnDestroyState(); log.Add(Name + ".destroy"); }
        }

        public class A : LoggingState { }
        public class B : LoggingState { }
        public class C : LoggingState { }
        public class Popup : LoggingState
        {
            /// <summary>
            /// Returning true lets PopAndAddState treat Popup as an overlay and close it along with
            /// the screen beneath; the popup replace test depends on this.
            /// </summary>
            public override bool IsPopupState() { return true; }
        }

        private static StateMachine NewMachine()
        {
            // The engine loop is reset and the log emptied before the component is created, so a
            // test never sees entries from an earlier one.
            EngineLoop.Reset();
            log.Clear();
            return new GameObject("machine").AddComponent<StateMachine>();
        }

        [Fact]
        public void PushPausesTheTopBeforeTheNewStateStartsAndResumesOnlyTheNewOne()
        {
            var machine = NewMachine();
            var a = machine.AddState<A>();
            var b = machine.AddState<B>();

            // A alone fires create, start and resume; pushing B creates B and pauses A before B
            // starts, and only B resumes, leaving A INACTIVE.
            Assert.Equal(new[] { "A.create", "A.start", "A.resume", "B.create", "A.pause", "B.start", "B.resume" }, log);
            Assert.Same(b, machine.CurrentState);
            Assert.Equal(2, machine.NumStates);
            Assert.Equal(State.Status.INACTIVE, a.StateStatus);
            Assert.Equal(State.Status.ACTIVE, b.StateStatus);
        }

        [Fact]
        public void PopDestroysTheTopAndResumesTheStateBelowButNeverPopsTheLastState()
        {
            var machine = NewMachine();
            var a = machine.AddState<A>();
            var b = machine.AddState<B>();
            log.Clear();

            machine.RemoveLastState();
            // Popping B pauses, stops and destroys it before A resumes.
            Assert.Equal(new[] { "B.pause", "B.stop", "B.destroy", "A.resume" }, log);
            Assert.Equal(State.Status.DESTROYED, b.StateStatus);
            Assert.Same(a, machine.CurrentState);

            log.Clear();
            // Only A is left, so this pop logs nothing and A stays current and ACTIVE.
            machine.RemoveLastState();
            Assert.Empty(log);
            Assert.Same(a, machine.CurrentState);
            Assert.Equal(State.Status.ACTIVE, a.StateStatus);
        }

        [Fact]
        public void ReplaceDropsTheTopFromHistorySoBackReturnsToTheStateBelowIt()
        {
            var machine = NewMachine();
            var a = machine.AddState<A>();
            var b = machine.AddState<B>();
            log.Clear();

            var c = machine.PopAndAddState<C>();
            // C is created and B paused before C starts, and B is stopped and destroyed before C
            // resumes; NumStates stays 2 because B leaves the stack.
            Assert.Equal(new[] { "C.create", "B.pause", "C.start", "B.stop", "B.destroy", "C.resume" }, log);
            Assert.Equal(2, machine.NumStates);
            Assert.False(machine.HasState<B>());

            machine.RemoveLastState();
            Assert.Same(a, machine.CurrentState);
            Assert.Equal(State.Status.ACTIVE, a.StateStatus);
            Assert.Equal(State.Status.DESTROYED, c.StateStatus);
        }

        [Fact]
        public void ReplaceClosesThePopupsOnTopAndReplacesTheScreenUnderThem()
        {
            var machine = NewMachine();
            var a = machine.AddState<A>();
            machine.AddState<B>();
            machine.AddState<Popup>();
            machine.AddState<Popup>();

            // With the stack A, B, Popup, Popup, both popups and B are removed, which leaves A
            // under C.
            machine.PopAndAddState<C>();
            Assert.Equal(2, machine.NumStates);
            Assert.False(machine.HasState<Popup>());
            Assert.False(machine.HasState<B>());
            Assert.IsType<C>(machine.CurrentState);

            machine.RemoveLastState();
            Assert.Same(a, machine.CurrentState);
        }

        [Fact]
        public void PopManyStopsAtTheFirstMatchingStateAndResumesItOnce()
        {
            var machine = NewMachine();
            var a = machine.AddState<A>();
            machine.AddState<B>();
            machine.AddState<C>();
            log.Clear();

            machine.PopManyStates(s => s is A);
            Assert.Equal(new[] { "C.pause", "C.stop", "C.destroy", "B.pause", "B.stop", "B.destroy", "A.resume" }, log);
            Assert.Same(a, machine.CurrentState);

            log.Clear();
            // A is already on top, so nothing is popped and A is not resumed a second time.
            machine.PopManyStates(s => s is A);
            Assert.Empty(log);
        }
    }
}
