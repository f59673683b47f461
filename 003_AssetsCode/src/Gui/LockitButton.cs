/*
 * Button whose text and extra text are written to a lockit text content, also in edit mode.
 */
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    [ExecuteInEditMode]
    public class LockitButton : Button
    {
        [SerializeField]
        private LockitTextContent lockitTextContent;


        public override void SetText(string text)
        {
            lockitTextContent.Text = text;
        }

        public void SetExtraText(string text)
        {
            lockitTextContent.ExtraText = text;
        }
    }
}
