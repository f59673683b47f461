/*
 * Implements a stepper-style selector over ComboBoxItem pairs, each holding a data value and its
 * display text. One of the Setup methods loads the list, and the selection then moves by value or
 * with the previous/next buttons. Every change goes through SetSelectedIndex, which updates the
 * label and the buttons and then raises OnSelectionChanged. Setup must run before any Select call.
 * Each Setup resets the selection to -1 without touching the label or the buttons.
 */
using System;
using System.Collections.Generic;
using Dallato;
using UnityEngine;
using System.Linq;

namespace Assets.Code.Gui
{
    public class ComboBoxItem
    {
		public ComboBoxItem(object data, string text)
		{
			Data = data;
			Text = text;
		}
		public string Text { get; private set; }
		public object Data { get; private set; }
    }

    public class ComboBox : MonoBehaviour
    {
		public OrderedDelegate<ComboBox, object> OnSelectionChanged = new OrderedDelegate<ComboBox, object>();

		[SerializeField]
		private Type type;
		[SerializeField]
		private ButtonInjector previousButton;
		[SerializeField]
		private ButtonInjector nextButton;
		[SerializeField]
		private TextContent text;

		List<ComboBoxItem> items;
		/// <summary>
		/// -1 means nothing is selected, so GetSelected throws until a selection is made.
		/// </summary>
		private int selectedIndex = -1;

		public int SelectedIndex { get { return selectedIndex; } }
		public T GetSelected<T>()
		{
			return (T)items[selectedIndex].Data;
		}
		
		void Awake ()
		{
			if (previousButton != null) previousButton.clicked += SelectPrevious;
			if (nextButton != null) nextButton.clicked += SelectNext;
		}

		/// <summary>
		/// Builds an arithmetic series: minValue 5, delta 10 and count 3 give 5, 15 and 25, each
		/// stored as a boxed int with its decimal text.
		/// </summary>
		public void SetupWithInt(int minValue, int delta, int elementsCount)
		{
			items = new List<ComboBoxItem>();
			for (int i = 0; i < elementsCount; i++)
			{
				int val = minValue + i * delta;
				items.Add(new ComboBoxItem(val, val.ToString()));
			}
			selectedIndex = -1;
		}

		public void SetupWithToString<T>(IEnumerable<T> elements)
		{
			items = elements.Select(e => new ComboBoxItem(e, e.ToString())).ToList();
			selectedIndex = -1;
		}

		public void Setup(IEnumerable<ComboBoxItem> items)
		{
			this.items = new List<ComboBoxItem>(items);
			selectedIndex = -1;
		}
		
		public void SelectFirst()
		{
			Select(items.First().Data);
		}

		public void SelectLast()
		{
			Select(items.Last().Data);
		}

		public void Select(object value)
		{
			// FindIndex yields -1 when no item's Data equals the value, so an unknown value
			// throws. Boxed ints compare by value, so Select(15) finds an item built by
			// SetupWithInt.
			SetSelectedIndex(items.FindIndex((v) => v.Data.Equals(value)));
		}

		public void Select<T>(T value)
		{
			Select((object) value);
		}
		
		public void SelectNext()
		{
			int index = selectedIndex + 1;
			// In Circural mode, moving past the end wraps to 0. In Limited mode the out-of-range
			// index throws in SetSelectedIndex. With nothing selected (-1), this step gives 0.
			if (type == Type.Circural && index >= items.Count)
			{
				index = 0;
			}
			SetSelectedIndex(index);
		}
		
		public void SelectPrevious()
		{
			int index = selectedIndex - 1;
			if (type == Type.Circural && index < 0)
			{
				index = items.Count - 1;
			}
			SetSelectedIndex(index);
		}

		void SetSelectedIndex(int selectedIndex)
		{
			if (selectedIndex < 0 || selectedIndex >= items.Count)
				throw new ArgumentException("Combo box, selected not existing element");

			// Reselecting the current index raises no event. The label and the buttons are updated
			// before listeners run, so handlers see the new view.
			if (this.selectedIndex != selectedIndex)
			{
				this.selectedIndex = selectedIndex;
				if (text != null)
				{
					text.Text = items[selectedIndex].Text;
				}
				UpdateButtons();
				OnSelectionChanged.Invoke(this, items[selectedIndex].Data);
			}
		}

        void UpdateButtons()
        {
			// Only Limited mode disables buttons at the ends. With 3 items, index 0 disables
			// previous and index 2 disables next.
			if (type == Type.Limited)
			{
	            if (previousButton != null) previousButton.Component.SetEnabled(selectedIndex > 0);
	            if (nextButton != null) nextButton.Component.SetEnabled(selectedIndex < items.Count - 1);
			}
        }

        public enum Type
        {
            Limited,
            Circural
        }
    }
}
