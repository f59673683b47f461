/*
 * Builds a localized string from a translation id plus named placeholders. Parameter values that
 * begin with "@" are themselves translation ids and are translated when the text is built; other
 * values are inserted as given. Text is produced lazily on first read and cached until a parameter
 * is added.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using Lockit = Assets.Code.Utils.Lockit;
using System;
using System.Collections.Generic;

namespace Assets.Code.Model
{
    public class ParametrizedTranslationModel
    {
        /// <summary>
        /// False only for a null proto or when the ParametrizedTranslation message says so; Text is
        /// then always empty.
        /// </summary>
        private bool isSet;
        private string translationId;
        private Dictionary<string, string> parameters = new Dictionary<string, string>();
        private Dictionary<string, string> rawParameters = new Dictionary<string, string>();

        private bool isTextProcessed;
        private string text;

        public bool IsSet
        {
            get { return isSet; }
        }

        public string Text
        {
            get
            {
                if (!isTextProcessed)
                {
                    ProcessText();
                }

                return text;
            }
        }

        public ParametrizedTranslationModel(string translationId)
        {
            this.isSet = true;

            this.translationId = translationId;
        }

        public ParametrizedTranslationModel(ParametrizedTranslationProto msg)
        {
            // A null message leaves isSet false, so Text becomes the empty string.
            if (msg == null)
            {
                SetupEmpty();

                return;
            }

            this.isSet = true;

            this.translationId = msg.translationId;

            foreach (var parameter in msg.parameters)
            {
                // For example, a value of "@foo" is stored as the translation id "foo", while
                // "foo" would be stored as literal text.
                if (parameter.value.StartsWith("@"))
                {
                    AddParameter(parameter.id, parameter.value.Substring(1));
                }
                else
                {
                    AddRawParameter(parameter.id, parameter.value);
                }
            }
        }

        public ParametrizedTranslationModel(ParametrizedTranslation msg)
        {
            this.isSet = msg.isSet;

            this.translationId = msg.translationId;

            foreach (var parameter in msg.parameters)
            {
                if (parameter.value.StartsWith("@"))
                {
                    AddParameter(parameter.key, parameter.value.Substring(1));
                }
                else
                {
                    AddRawParameter(parameter.key, parameter.value);
                }
            }
        }

        public void AddParameter(string key, string value)
        {
            // Assigning by index lets a repeated key overwrite the earlier value instead of
            // throwing; clearing isTextProcessed forces the next Text read to rebuild.
            this.parameters[key] = value;
            this.isTextProcessed = false;
        }

        public void AddRawParameter(string key, string value)
        {
            this.rawParameters[key] = value;
            this.isTextProcessed = false;
        }

        private void SetupEmpty()
        {
        }

        private void ProcessText()
        {
            if (!isSet)
            {
                this.text = string.Empty;
                this.isTextProcessed = true;
                return;
            }

            this.text = Lockit.GetLockit(translationId);

            // Keys are replaced as plain substrings wherever they occur. Translated parameters go
            // first, so a raw key that appears inside a translated value is replaced as well.
            parameters.ForEach(pair =>
            {
                this.text = this.text.Replace(pair.Key, Lockit.GetLockit(pair.Value));
            });

            rawParameters.ForEach(pair =>
            {
                this.text = this.text.Replace(pair.Key, pair.Value);
            });

            this.isTextProcessed = true;
        }
    }
}
