using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// A titled group of items. Items starts empty, not null.
    /// </summary>
    public sealed class GroupedTableViewItem
    {
        public string Title { get; set; }

        public List<TableViewItem> Items { get; set; }

        public GroupedTableViewItem()
        {
            Items = new List<TableViewItem>();
        }
    }

    /// <summary>
    /// Item of grouped grid layout
    /// </summary>
    public sealed class TableViewItem
    {
        public long ID { get; set; }
        public string Text { get; set; }
        public long Value { get; set; }

        // Необходимо прочитать о {Param}
        // We need to read about {Param}
        public string Details { get; set; }
        public Param Param { get; set; }

        // определяет нужно ли выделить данный пункт {boldText}
        // Если необходимо прочитать, то ставим {true}
        // 
        // It determines do it need to check this element, {boldText)
        // if it is, then set {true}
        public bool Selected { get; set; }

        public TableViewItem()
        {

        }

        /// <summary>
        /// Only Param is set. The other properties keep their defaults: 0, null and false.
        /// </summary>
        public TableViewItem(Param param)
        {
            Param = param;
        }
    }
}
