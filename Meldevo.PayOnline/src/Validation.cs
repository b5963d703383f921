/*
 * Appends a message as its own line only when the message is non-empty, so valid-field results add
 * nothing.
 */
using System.Text;

namespace Meldevo.PayOnline
{
    public static class Validation
    {
        public static void AddErrorMessage(string message, StringBuilder sb)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            sb.AppendLine(message);
        }
    }
}
