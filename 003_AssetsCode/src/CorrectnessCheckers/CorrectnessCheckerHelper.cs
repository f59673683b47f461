/*
 * Turns lists of CorrectionError into printable text and gathers components of one type from a
 * GameObject hierarchy. When asked, it also descends into the prefab referenced by each Injector
 * it finds.
 */
using System.Collections.Generic;
using System.Text;
using Assets.Code.CorrectnessCheckers;
using UnityEngine;
using Dallato;

namespace Assets.Code.CorrectnessCheckers
{    
    public static class CorrectnessCheckerHelper
    {
        public const int DefaultTargetChars = 50;

        public static string FormatErrors(List<CorrectionError> errors)
        {
            return FormatErrors(errors, DefaultTargetChars);
        }

        public static string FormatErrors(List<CorrectionError> errors, int targetChars)
        {
            var builder = new StringBuilder();
            // Each error becomes one line, with its targets padded to targetChars columns.
            foreach (CorrectionError cr in errors)
            {
                builder.AppendLine(cr.ToString(targetChars));
            }
            return builder.ToString();
        }

        public static List<T> GetComponents<T>(GameObject root, bool includeInjectors) where T : Component
        {
            var result = new List<T>();
            // Passing true includes inactive objects, so disabled children are still collected.
            result.AddRange(root.GetComponentsInChildren<T>(true));

            if (includeInjectors)
            {
                foreach (var inj in root.GetComponentsInChildren<Injector>(true))
                {
                    // The recursive call passes includeInjectors as true, so injectors inside an
                    // injected prefab are followed as well. Their components are appended after
                    // the root's own components.
                    result.AddRange(GetComponents<T>(inj.prefab, true));
                }
            }
            return result;
        }
    }
}
