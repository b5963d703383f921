/*
 * Turns a Button into a multi-select spinner. PerformClick opens an AlertDialog of checkboxes
 * built from _items, with _selection as the initial checks and this instance as listener. Each
 * toggle arrives in OnClick, which updates the flag, rebuilds the comma-joined summary in the
 * proxy adapter, refreshes the button text and raises OnSelectionChanged. SetItems must run before
 * every other member, because it creates the _selection array that all of them index.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Lang;
using Java.Util;
using Meldevo.Core;

namespace Meldevo.Controls.GoogleAndroid
{
    public class MultiSelectSpinner : Button, IDialogInterfaceOnMultiChoiceClickListener
    {
        private string[] _items;
        private bool[] _selection;

        private ArrayAdapter<string> _proxyAdapter;
        /// <summary>
        /// Three word forms for the start of the button text, picked by count in SetText.
        /// </summary>
        private List<string> _infoStrParts = new List<string> {"Выбран", "Выбрано", "Выбраны"};

        /// <summary>
        /// Button text used when nothing is selected.
        /// </summary>
        public string EmptyText;
        /// <summary>
        /// Word forms for the text after the count, passed with the count to
        /// StringExtensions.LastLetter in SetText.
        /// </summary>
        public IList<string> Variants;

        public event EventHandler OnSelectionChanged;

        public MultiSelectSpinner(Context context) : base(context)
        {
            // Adapter holding the single summary line that OnClick rebuilds.
            _proxyAdapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem);
        }

        public MultiSelectSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _proxyAdapter = new ArrayAdapter<string>(context, Android.Resource.Layout.SimpleSpinnerItem);
        }

        /// <summary>
        /// Called by the dialog on each checkbox toggle. A which at or past the array length, or a
        /// call made before SetItems, throws.
        /// </summary>
        public void OnClick(IDialogInterface dialog, int which, bool isChecked)
        {
            if (_selection != null && which < _selection.Length)
            {
                _selection[which] = isChecked;

                _proxyAdapter.Clear();
                _proxyAdapter.Add(BuildSelectedItemString());
                SetText();
                OnSelectionChanged?.Invoke(this, new EventArgs());
            }
            else
            {
                throw new IllegalArgumentException("Argument 'which' is out of bounds");
            }
        }

        /// <summary>
        /// The dialog starts from the current _selection flags. Returning true reports the click as
        /// handled.
        /// </summary>
        public override bool PerformClick()
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(Context);
            builder.SetMultiChoiceItems(_items, _selection, this);
            builder.Show();

            return true;
        }

        /// <summary>
        /// Replaces the items and resets every flag to false, so earlier selections are lost; the
        /// text is not refreshed.
        /// </summary>
        public void SetItems(string[] items)
        {
            _items = items;
            _selection = new bool[_items.Length];
            Arrays.Fill(_selection, false);
        }

        public void SetItems(List<string> items)
        {
            _items = items.ToArray();
            _selection = new bool[_items.Length];
            Arrays.Fill(_selection, false);
        }


        /// <summary>
        /// Marks every item equal to each given string, duplicates included. Unknown strings are
        /// ignored and existing flags are never cleared. Unlike the index overload, this does not
        /// call SetText.
        /// </summary>
        public void SetSelection(string[] selection)
        {
            foreach (string cell in selection)
            {
                for (int j = 0; j < _items.Length; ++j)
                {
                    if (_items[j].Equals(cell))
                    {
                        _selection[j] = true;
                    }
                }
            }
        }

        public void SetSelection(List<string> selection)
        {
            foreach (string cell in selection)
            {
                for (int j = 0; j < _items.Length; ++j)
                {
                    if (_items[j].Equals(cell))
                    {
                        _selection[j] = true;
                    }
                }
            }
        }

        /// <summary>
        /// An out-of-range index throws after the earlier valid ones are already set; the text is
        /// refreshed only if every index is valid.
        /// </summary>
        public void SetSelection(int[] selectedIndicies)
        {
            foreach (int index in selectedIndicies)
            {
                if (index >= 0 && index < _selection.Length)
                {
                    _selection[index] = true;
                }
                else
                {
                    throw new IllegalArgumentException("Index " + index + " is out of bounds.");
                }
            }
            SetText();
        }

        /// <summary>
        /// Results follow item order, not the order in which items were chosen.
        /// </summary>
        public List<string> GetSelectedStrings()
        {
            List<string> selection = new List<string>();
            for (int i = 0; i < _items.Length; ++i)
            {
                if (_selection[i])
                {
                    selection.Add(_items[i]);
                }
            }
            return selection;
        }

        public List<int> GetSelectedIndicies()
        {
            List<int> selection = new List<int>();
            for (var i = 0; i < _items.Length; ++i)
            {
                if (_selection[i])
                {
                    selection.Add(i);
                }
            }
            return selection;
        }

        /// <summary>
        /// Example: items {A, B, C} with only B unselected give "A, C"; with no selection the
        /// result is an empty string.
        /// </summary>
        private string BuildSelectedItemString()
        {
            var sb = new System.Text.StringBuilder();
            bool foundOne = false;

            for (int i = 0; i < _items.Length; ++i)
            {
                if (_selection[i])
                {
                    if (foundOne)
                    {
                        sb.Append(", ");
                    }
                    foundOne = true;

                    sb.Append(_items[i]);
                }
            }
            return sb.ToString();
        }

        private void SetText()
        {
            // Example: with 3 selected, the text is the _infoStrParts form for 3, then "3", then
            // the Variants form for 3.
            var count = _selection.Count(selected => selected);
            if (count == 0)
            {
                Text = EmptyText;
            }
            else
            {
                Text = $"{StringExtensions.LastLetter(count, _infoStrParts)} {count} {StringExtensions.LastLetter(count, Variants)}";
            }
           
        }
    }
}
