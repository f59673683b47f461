/*
 * Holds one reported problem as a list of target names plus a message, and renders it as one line
 * with each target padded to a fixed column width.
 */
using System.Collections.Generic;

namespace Assets.Code.CorrectnessCheckers
{
    public class CorrectionError
    {
        public List<string> Target = new List<string>();
        public string ErrorMessage = "";

        public void AddBaseTargets(params string[] baseParams)
        {
            // This loop walks backwards and inserts each name at the front, so the new names keep
            // their argument order ahead of existing targets. For example, Target [c] with ("a",
            // "", "b") becomes [a, b, c]. Null and empty names are skipped.
            for (int i = baseParams.Length - 1; i >= 0; i--)
            {
                if (!string.IsNullOrEmpty(baseParams[i]))
                {
                    Target.Insert(0, baseParams[i]);
                }
            }
        }

        public string ToString(int targetChars)
        {
            string result = "";
            foreach (var t in Target)
            {
                // Each target is left-aligned in a column targetChars wide. A longer name is not
                // cut, so it pushes the later columns right.
                result += string.Format("{0, -" + targetChars + "}", t);
            }
            result += "  ";
            result += ErrorMessage;
            return result;
        }
    }
}
