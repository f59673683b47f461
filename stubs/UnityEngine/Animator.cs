// Stand-in for UnityEngine.Animator: plays nothing; keeps the parameters it is given; a trigger
// plays its clip to the end, passing through the state of its name and the states the game names
// after it (see SetTrigger), a bool through the state the host names for its value (see SetBool);
// on an inactive object it plays nothing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();

        // The names the game hashes, each with its first word, and those of them it sets as
        // parameters: the others name the states of its controllers (no controller asset is loaded
        // to list them).
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        private static readonly HashSet<int> parameters = new HashSet<int>();

        public static int StringToHash(string name)
        {
            int hash = name == null ? 0 : name.GetHashCode();
            lock (names)
                names[hash] = name == null ? "" : new string(name.Take(1).Concat(name.Skip(1).TakeWhile(char.IsLower)).ToArray());
            return hash;
        }

        /// <summary>A state named after a name: its first word is another one, begun by the name's
        /// first word less a final e (hide: hidden, not hideDraftCard).</summary>
        private static bool NamedAfter(int state, int name)
        {
            string s = names[state], n = names[name];
            return s != n && n.Length > 0 && s.StartsWith(n.EndsWith("e") ? n.Substring(0, n.Length - 1) : n, System.StringComparison.Ordinal);
        }

        /// <summary>Set by the host: the state that the game's controllers pass through when a
        /// bool parameter takes a value (no controller is loaded here), or null.</summary>
        public static System.Func<int, bool, int?> BoolStates;

        /// <summary>A bool whose value leads to a state: in the next frame, while the bool still
        /// holds the value, the state is entered and left at once.</summary>
        public void SetBool(int id, bool value)
        {
            bools[id] = value;
            lock (names)
                parameters.Add(id);
            var state = BoolStates?.Invoke(id, value);
            if (state != null)
                PassState(() => GetBool(id) == value, state.Value, state.Value);
        }

        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);

        public bool GetBool(int id) => bools.TryGetValue(id, out var v) && v;

        public bool GetBool(string name) => GetBool(StringToHash(name));

        private readonly Dictionary<int, float> floats = new Dictionary<int, float>();

        public void SetFloat(int id, float value) => floats[id] = value;

        public void SetFloat(string name, float value) => SetFloat(StringToHash(name), value);

        private readonly Dictionary<int, int> integers = new Dictionary<int, int>();

        public void SetInteger(int id, int value) => integers[id] = value;

        public void SetInteger(string name, int value) => SetInteger(StringToHash(name), value);

        /// <summary>The playback speed of its states; 1 plays at normal speed.</summary>
        public float speed { get; set; } = 1f;

        public bool applyRootMotion { get; set; }

        // The controller's layers: the base layer only, as no controller asset is loaded.
        private readonly Dictionary<int, float> layerWeights = new Dictionary<int, float>();

        /// <summary>The index of the named layer, or -1: a placeholder controller has no named layers.</summary>
        public int GetLayerIndex(string layerName) => layerName == "Base Layer" ? 0 : -1;

        public void SetLayerWeight(int layerIndex, float weight) => layerWeights[layerIndex] = weight;

        private readonly HashSet<int> triggers = new HashSet<int>();

        /// <summary>Set by the host: calls the animation events of the clip that a trigger's
        /// state plays in the game's art (no clip is loaded here), before the clip ends.</summary>
        public static System.Action<Animator, int> ClipEvents;

        /// <summary>
        /// The placeholder controller's states have no clip, so a trigger's clip ends at once: in
        /// the next frame the state named like the trigger is entered and left, then the states
        /// the game names (hashed names it sets as no parameter) after the trigger (hide: hidden),
        /// or, if none is, each one named after no name, so that the behaviours hear whichever
        /// state the game waits for at the clip's end.
        /// </summary>
        public void SetTrigger(int id)
        {
            triggers.Add(id);
            var states = new List<int> { id };
            lock (names)
            {
                parameters.Add(id);
                var named = names.Keys.Where(n => n != id && !parameters.Contains(n)).ToList();
                var after = named.Where(n => NamedAfter(n, id)).ToList();
                states.AddRange(after.Count > 0 ? after : named.Where(n => !names.Keys.Any(o => NamedAfter(n, o))));
            }
            PassState(() => triggers.Remove(id), id, states.ToArray());
        }

        private void PassState(System.Func<bool> stillWanted, int id, params int[] states)
        {
            var op = new AsyncOperation();
            op.completed += _ =>
            {
                if (!stillWanted() || !isActiveAndEnabled) return;
                ClipEvents?.Invoke(this, id);
                foreach (var state in states)
                    foreach (var b in behaviours.ToArray())
                    {
                        b.OnStateEnter(this, new AnimatorStateInfo(state), 0);
                        b.OnStateExit(this, new AnimatorStateInfo(state), 0);
                    }
            };
            op.CompleteNextFrame();
        }

        public void SetTrigger(string name) => SetTrigger(StringToHash(name));

        public void ResetTrigger(int id) => triggers.Remove(id);

        // The controller's state machine behaviours: one of each asked type, made on first ask.
        private readonly List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();

        public T GetBehaviour<T>() where T : StateMachineBehaviour
        {
            foreach (var b in behaviours)
                if (b is T t) return t;
            var created = ScriptableObject.CreateInstance<T>();
            behaviours.Add(created);
            return created;
        }

        public T[] GetBehaviours<T>() where T : StateMachineBehaviour => new[] { GetBehaviour<T>() };
    }
}
