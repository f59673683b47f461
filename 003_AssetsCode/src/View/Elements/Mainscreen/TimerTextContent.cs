/*
 * Text content that shows the time left until Timestamp, measured against Timer.TimeFromStart,
 * between a configurable prefix and appendix. While the component is enabled and AutomaticUpdate
 * is on, a once-per-second Timer task redraws the text and removes itself once the countdown is
 * finished. Setting Timestamp or AutomaticUpdate runs the same restart as enabling.
 */
using Assets.Code.Utils;
using System;
using System.Text;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    public class TimerTextContent : global::Dallato.TextContent {

        [Serializable]
        private class TextPartPerState {
            public TextPart normal = new TextPart();
            public bool overrideForFinished;
            public TextPart finished = new TextPart();

            /// <summary>
            /// The finished text is used only when overrideForFinished is set and the timer is
            /// finished; in every other case the normal text is used.
            /// </summary>
            public TextPart Get(bool finished) {
                return overrideForFinished && finished ? this.finished : this.normal;
            }
        }

        [SerializeField]
        private TextPartPerState prefix = new TextPartPerState();
        [SerializeField]
        private TextPartPerState appendix = new TextPartPerState();
        /// <summary>
        /// Counts the time since Timestamp instead of the time left. A negative timer never counts
        /// as finished, so it keeps ticking.
        /// </summary>
        [SerializeField]
        private bool negative = false;
        [SerializeField]
        private bool showTimeWhenFinished = true;
        [SerializeField]
        private bool includeSeconds = true;

        /// <summary>
        /// -1 means no second task is registered.
        /// </summary>
        private int taskId = -1;

        private float timestamp;
        private bool automaticUpdate = true;

        public void SetupTimestamp(float t) {
            this.Timestamp = t;
        }

        #region Properties
        public float Timestamp {
            get {
                return this.timestamp;
            }
            set {
                this.timestamp = value;
                OnEnable();
            }
        }

        public bool AutomaticUpdate {
            get {
                return this.automaticUpdate;
            }
            set {
                this.automaticUpdate = value;
                OnEnable();
            }
        }
        #endregion

        /// <summary>
        /// Any running task is stopped before a new one may start, so repeated calls never register
        /// two tasks. The text is redrawn even when automatic update is off.
        /// </summary>
        private void OnEnable() {
            this.StopTimer();
            if (this.automaticUpdate) {
                this.StartTimer();
            }
            this.UpdateText();
        }

        private void OnDisable() {
            this.StopTimer();
        }

        #region Utils
        private void StartTimer() {
            // A finished timer is never scheduled, and an existing task is not replaced.
            if (this.taskId == -1 && !IsFinished()) {
                this.taskId = Timer.AddSecondTask(this.UpdateText);
            }
        }

        private void StopTimer() {
            if (this.taskId != -1) {
                Timer.RemoveTask(this.taskId);
                this.taskId = -1;
            }
        }

        private void UpdateText() {
            this.Text = prefix.Get(IsFinished()).Evaluate() + GetTimeText() + appendix.Get(IsFinished()).Evaluate();

            if (IsFinished()) {
                this.StopTimer();
            }
        }

        private string GetTimeText() {
            if (this.IsFinished() && !this.showTimeWhenFinished) {
                return "";
            }

            // A timestamp of 130 with the clock at 100 gives 30 seconds. With negative set, a
            // timestamp of 100 and a clock of 130 also gives 30. Results below zero are clamped to
            // 0.
            float time = this.Timestamp - Timer.TimeFromStart;
            if (this.negative) {
                time *= -1;
            }
            return Timer.RemainingTimeToString(Mathf.Max(0, time), this.includeSeconds);
        }

        private bool IsFinished() {
            return this.Timestamp <= Timer.TimeFromStart && !negative;
        }
        #endregion
    }

    [Serializable]
    public class TextPart {
        [SerializeField]
        private string text = "";
        [SerializeField]
        private string lockitId = "";
        [SerializeField]
        private int prefixSpaces = 0;
        [SerializeField]
        private int appendixSpaces = 0;

        public string Evaluate() {
            // A non-empty lockitId takes priority and is resolved through GetLockit; otherwise the
            // plain text is used. Either one is then padded: prefixSpaces 1, appendixSpaces 2 and
            // "left" give " left  ".
            var value = this.lockitId != "" ? this.lockitId.GetLockit() : this.text;
            return this.AddSpaces(value);
        }

        private string AddSpaces(string text) {
            var sb = new StringBuilder();
            sb.Append(' ', this.prefixSpaces);
            sb.Append(text);
            sb.Append(' ', this.appendixSpaces);
            return sb.ToString();
        }
    }
}
