/*
 * Single-method interface declaring CheckAviable, with no parameters or result.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public interface IProductLimitObserver
	{
		void CheckAviable();
	}
}
