/*
 * Height is width divided by 1.9879, truncated: width 1080 gives 543.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public class LookbookSizeProvider : SizeProvider
	{
		public override int Height {
			get {
				return (int)(Width/1.9879f);
			}
		}
	}
}
