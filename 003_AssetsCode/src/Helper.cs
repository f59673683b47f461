/*
 * Static utilities shared by game code. They sync lists of models against incoming data, pair UI
 * elements with models and hide the spare elements, build dense rankings, open URLs with a WebGL
 * special case, provide dictionary lookup helpers, parse floats and collect unused assets. The
 * sync helpers take delegates for matching, creating and updating, so each caller chooses its own
 * identity rule. The element-setup overloads all funnel into two enumerator loops. Those loops
 * differ only in whether setup goes through ISetupable or through a plain delegate.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Utils;
using Dallato;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code
{
    public static class Helper
    {
        /// <summary>
        /// Generator maps one input to one output, and Predicate is a two-argument test. Inside
        /// Helper, this Predicate hides System.Predicate and serves as the match rule for the sync
        /// helpers.
        /// </summary>
        public delegate TTarget Generator<in TInput, out TTarget>(TInput input);
        public delegate bool Predicate<in T1, in T2>(T1 t1, T2 t2);

        /// <summary>
        /// Syncs target with input: each input either updates its matching element or generates a
        /// new one. With clearNotExisting, a fresh list is built in input order that holds only
        /// matched or generated elements, so unmatched old elements drop out. Without it, the
        /// existing target list is kept and new elements are appended at its end. Matching always
        /// searches the old list, never the one being built.
        /// </summary>
        public static void InitList<TInput, TTarget>(IEnumerable<TInput> input, ref List<TTarget> target, bool clearNotExisting, Predicate<TInput, TTarget> comparer, Generator<TInput, TTarget> generator, Action<TTarget, TInput> updater)
        {
            var reorderedTargetList = clearNotExisting || target == null ? new List<TTarget>() : target;
            foreach (TInput i in input)
            {
                // A null target can match nothing, so every input goes through generator.
                var p = target == null ? default(TTarget) : target.Find(_t => comparer(i, _t));
                if (p == null)
                {
                    p = generator(i);
                    reorderedTargetList.Add(p);
                }
                else
                {
                    updater(p, i);
                    if (clearNotExisting)
                        reorderedTargetList.Add(p);
                }
            }
            target = reorderedTargetList;
        }

        /// <summary>
        /// Returns null for a null input without calling generator. Otherwise it converts with
        /// generator, or falls back to an "as" cast that yields null when the type does not match.
        /// </summary>
        public static TOutput SafeCast<TInput, TOutput>(this TInput input, Generator<TInput, TOutput> generator = null) where TInput : class where TOutput : class
        {
            if (input == null)
                return null;
            return generator == null ? input as TOutput : generator(input);
        }

        public static List<T> GetAllEnumValues<T>()
        {
            List<T> values = new List<T>();
            // Values come in the order Enum.GetValues returns them. If T is not an enum type,
            // GetValues throws.
            Array enumValues = Enum.GetValues(typeof(T));
            for (int i = 0; i < enumValues.Length; i++)
            {
                values.Add((T)enumValues.GetValue(i));
            }
            return values;
        }

        /// <summary>
        /// Some platforms (like WebGL) does not support opening url inside game app, so it redirects url to the same tab (behaviour.
        /// As this redirects platform from out game, we open them always in different tab.
        /// </summary>
        public static void OpenURL(string url)
        {
            if (Application.platform == RuntimePlatform.WebGLPlayer)
            {
                // Backslashes are escaped before quotes, so the backslashes added for quotes are
                // not doubled again. The result sits inside a JavaScript string literal passed to
                // window.open with target _blank. A null url becomes an empty string.
                string escapedUrl = (url ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"");
                Application.ExternalEval("window.open(\"" + escapedUrl + "\",\"_blank\")");
            }
            else
            {
                Application.OpenURL(url);
            }
        }

        /// <summary>
        /// Helper method for updating model list with protos. 
        /// It goes through protos.
        /// If existing model is found then it is updated with the proto.
        /// If model isn't found and create is defined, new model is created.
        /// </summary>
        public static void UpdateModelsWithProtos<TProto, TModel>(ICollection<TModel> models, IEnumerable<TProto> protos, Predicate<TModel, TProto> check, Func<TProto, TModel> create, Action<TModel, TProto> update) 
            where TModel : class
        {
            // For each proto, the first model passing check is updated. With no match and a
            // non-null create, a new model is created, added to models and then updated as well,
            // so update runs on fresh models too. A model added here can match later protos in the
            // same call. When create is null, unmatched protos are skipped.
            protos.ForEach(proto =>
            {
                TModel model = models.FirstOrDefault(m => check(m, proto));
                if (model == null && create != null)
                {
                    model = create(proto);
                    models.Add(model);
                }

                if (model != null)
                {
                    update(model, proto);
                }
            });
        }



        //helper funcs since we are using unpooled lists and somtimes we want to clear them, but cache their old value - so we can
        //later compare if affected UpdatableUpdates
        public static T ChangeAndResultOldValue<T>(ref T value, T newValue)
        {
            T oldValue = value;
            value = newValue;
            return oldValue;
        }

        /// <summary>
        /// Returns defaultValue for a missing key without storing it, unlike GetListFromDictionary,
        /// which stores what it creates.
        /// </summary>
        public static TValue GetOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dict, TKey key, TValue defaultValue = default(TValue))
        {
            TValue value;
            if (!dict.TryGetValue(key, out value))
            {
                value = defaultValue;
            }
            return value;
        }

        public static void SetupPackElementsWithReward(IEnumerable<PackElement> packElements, RewardContentModel reward)
        {
            // A null reward or a null current pack yields an empty list, which disables every pack
            // element.
            var list = (reward != null && reward.CurrentPack != null) ? reward.CurrentPack.PackElementModels : new List<PackAmountElementContentModel>();
            Helper.SetupElementsListWithModels(packElements, list);
        }

        public static int SetupElementsListWithModels<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models)
            where TElement : MonoBehaviour, ISetupable<TModel>
        {
            // The cast targets the interface the constraint already guarantees, which lets this
            // overload reuse the general converter-based one.
            return SetupElementsListWithModels(elements, models, (TElement t) => (t as ISetupable<TModel>));
        }

        public static int SetupElementsListWithModelsAndEnableAlgorithm<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models, Action<TElement, bool> setEnabled)
            where TElement : MonoBehaviour, ISetupable<TModel>
        {
            return SetupElementsListWithModelsAndEnableAlgorithm(elements, models, (TElement t) => (t as ISetupable<TModel>), setEnabled);
        }

        public static int SetupElementsListWithModels<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models, Func<TElement, ISetupable<TModel>> convert)
            where TElement : MonoBehaviour
        {
            // The default enable step toggles the element's whole GameObject.
            return SetupElementsListWithModelsAndEnableAlgorithm(elements, models, convert, (element, enabled) =>
            {
                element.gameObject.SetActive(enabled);
            });
        }

        public static int SetupElementsListWithModelsAndEnableAlgorithm<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models, Func<TElement, ISetupable<TModel>> convert, Action<TElement, bool> setEnabled)
            where TElement : MonoBehaviour
        {
            // Walks elements and models in step, so the nth element gets the nth model. Elements
            // past the last model are disabled, and models past the last element are ignored. For
            // example, with 5 elements and 3 models, elements 1 to 3 are enabled and set up, 4 and
            // 5 are disabled, and 3 is returned.
            using (var en1 = elements.GetEnumerator())
            using (var en2 = models.GetEnumerator())
            {
                int count = 0;

                while (en1.MoveNext())
                {
                    if (en2.MoveNext())
                    {
                        count++;
                        // The element is enabled before Setup, so with the default SetActive step,
                        // Setup runs on an active object.
                        setEnabled(en1.Current, true);
                        convert(en1.Current).Setup(en2.Current);
                    }
                    else
                    {
                        setEnabled(en1.Current, false);
                    }
                }

                return count;
            }
        }

        public static int SetupElementsWithModelsNoSetupable<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models, Action<TElement, TModel> setup, PackLayout packLayout = null)
            where TElement : MonoBehaviour
        {
            return SetupElementsWithModelsNoSetupable(elements, models, setup, (element, enabled) =>
            {
                element.gameObject.SetActive(enabled);
            }, packLayout);
        }

        /// <summary>
        /// Uses the same pairing and disabling as the ISetupable version, but setup is a plain
        /// delegate taking element and model. Once every element is handled, packLayout, if given,
        /// is revalidated a single time.
        /// </summary>
        public static int SetupElementsWithModelsNoSetupable<TElement, TModel>(IEnumerable<TElement> elements, IEnumerable<TModel> models, Action<TElement, TModel> setup, Action<TElement, bool> setEnabled, PackLayout packLayout = null)
            where TElement : MonoBehaviour
        {
            using (var en1 = elements.GetEnumerator())
            using (var en2 = models.GetEnumerator())
            {
                int count = 0;

                while (en1.MoveNext())
                {
                    if (en2.MoveNext())
                    {
                        count++;
                        setEnabled(en1.Current, true);
                        setup(en1.Current, en2.Current);
                    }
                    else
                    {
                        setEnabled(en1.Current, false);
                    }
                }

                if (packLayout != null)
                {
                    packLayout.Revalidate();
                }

                return count;
            }
        }

        /// <summary>
        /// Clears models and rebuilds them from proto sorted by score, highest first, with dense
        /// places. Equal scores share a place, and the next distinct score takes the next number.
        /// For example, scores 100, 100, 80, 50 get places 1, 1, 2, 3. OrderByDescending keeps
        /// input order among ties. getScore is called several times per proto, so it has to return
        /// the same value each time for places to be right.
        /// </summary>
        public static void CreateSortedRanking<TProto, TModel>(IEnumerable<TProto> proto, List<TModel> models, Func<TProto, int> getScore, Func<TProto, int, TModel> create)
        {
            models.Clear();

            int lastPlace = 0;
            int lastPoints = int.MaxValue;
            //create new models from scratch. 
            proto.OrderByDescending(r => getScore(r)).ForEach(r =>
            {
                if (getScore(r) != lastPoints)
                {
                    lastPlace += 1;
                    lastPoints = getScore(r);
                }

                models.Add(create(r, lastPlace));
            });
        }

        public static float ParseFloat(string str)
        {
            float value;
            // float.TryParse uses the current culture. On failure, including a null string, an
            // error is logged and 0 is returned.
            if (float.TryParse(str, out value))
                return value;

            Debug.LogError("Float parse failed for string: " + str);

            value = 0f;
            return value;
        }

        public static Window GetParentWindowForElement(GameObject gameObject)
        {
            // GetComponentsInParent searches this object and its ancestors, nearest first, and
            // skips inactive ones by default. The first Window with WasCreated set is returned; if
            // there is none, the window manager's top window is used.
            return gameObject.GetComponentsInParent<Window>().FirstOrDefault(w => w.WasCreated) ?? Game.Instance.WindowManager.TopWindow;
        }

        public static void SetupSprite(AssetBundleSpriteQuadContent sprite, AssetBundleEntryModel model)
        {
            // A null sprite is ignored. Otherwise the model is assigned as given, even when it is
            // null.
            if (sprite != null)
            {
                sprite.AssetBundleEntryModel = model;
            }
        }

        public static List<TListElement> GetListFromDictionary<TKey, TListElement>(Dictionary<TKey, List<TListElement>> dict, TKey key)
        {
            List<TListElement> preExistingList;
            // Get-or-create: a missing key gets a new empty list stored in dict. The same instance
            // is returned, so the caller's additions land in the dictionary.
            if (dict.TryGetValue(key, out preExistingList))
            {
                return preExistingList;
            }
            preExistingList = new List<TListElement>();
            dict.Add(key, preExistingList);
            return preExistingList;
        }

        /// <summary>
        /// Calls garbage collecttion, related to assets.
        /// ONLY SHOULD BE USED FROM LOADING SCENE, as it unloads UnusedAssets
        /// </summary>
        public static void GC()
        {
            System.GC.Collect();
            // UnloadUnusedAssets returns an asynchronous operation that is not waited on, so
            // unloading may finish after this method returns.
            Resources.UnloadUnusedAssets();
        }

        public static string FixString(string str)
        {
            // Returns its argument unchanged.
            return str;
        }

        public static void QuitApplication()
        {
            Application.Quit();
        }
    }
}
