/*
 * A single question and its answer, both plain strings.
 */
namespace Meldevo.Core
{
	public class QuestionModel
	{
		public string Question { get; set; }
		
		public string Answer { get; set; }
	}
}
