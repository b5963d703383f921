/*
 * Single-method contract that takes an array of button views through CorrectButtonSize.
 */
using Android.Views;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public interface IStartActivityStrategy
	{
		void CorrectButtonSize(View[] buttons);
	}
}
