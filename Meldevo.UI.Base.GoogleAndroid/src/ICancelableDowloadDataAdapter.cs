/*
 * Declares one member, StopDownload, for adapters that can halt downloading.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
	public interface ICancelableDowloadDataAdapter
	{
		void StopDownload();
	}
}
