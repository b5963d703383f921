/*
 * Carries one table row's text, details, ID, value, selection flag and Param.
 */
namespace Meldevo.Core
{
	public sealed class TableViewItem
	{
		/// <summary>
		/// Leaves Param null.
		/// </summary>
		public TableViewItem ()
		{

		}

		public TableViewItem (Param param)
		{
			Param = param;
		}

		public long ID {
			get;
			set;
		}

		public string Text {
			get;
			set;
		}

		public long Value {
			get;
			set;
		}

		public string Details{
			get;
			set;
		}

		public Param Param{
			get;
			set;
		}

		public bool Selected{
			get;
			set;
		}
	}
}
