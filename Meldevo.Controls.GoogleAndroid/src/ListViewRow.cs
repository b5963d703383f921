/*
 * Holds one list row. TableRowType and Text are fixed by the constructor, while Value and Details
 * can be set later.
 */
using System;

namespace Meldevo.Controls.GoogleAndroid
{
    public sealed class ListViewRow
    {
        public TableRowType TableRowType { get; private set; }
        public string Text { get; private set; }

        public Int32 Value { get; set; }

        public string Details { get; set; }

        public ListViewRow(TableRowType tableRowType, string text)
        {
            TableRowType = tableRowType;
            Text = text;
        }
    }
}
