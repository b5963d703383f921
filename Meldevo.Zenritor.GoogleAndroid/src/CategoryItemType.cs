/*
 * Three item kinds with values 1 to 3; the default value 0 matches none of them.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public enum CategoryItemType
	{
		MAIN = 1,
		HEADER = 2,
		USUAL = 3,
	}
}
