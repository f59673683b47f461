/*
 * Turns reward amounts into text and puts a serialized prefix in front. Every path that sets Text,
 * both SetAmount overloads included, ends with that prefix.
 */
using System.Globalization;

using Assets.Code.Model;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    [ExecuteInEditMode]
    public class RewardAmountTextContent : TextContent
    {
        private const string AMOUNT_PREFIX = "x ";
        [SerializeField]
        private string amountPrefix = AMOUNT_PREFIX;
        
        public void SetAmount(int amount)
        {
            Text = amount.ToString();
        }

        public void SetAmount(MinMaxModel amount)
        {
            Text = amount.Min == amount.Max
                ? amount.Min.ToString(CultureInfo.InvariantCulture)
                : amount.Min + " - " + amount.Max;
        }

        public override string Text
        {
            get { return base.Text; }
            // With the default prefix, SetAmount(3) shows "x 3", and a range from 2 to 5 shows "x
            // 2 - 5".
            set { base.Text = amountPrefix + value; }
        }
    }
}
