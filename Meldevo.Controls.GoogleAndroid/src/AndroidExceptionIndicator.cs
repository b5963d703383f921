/*
 * Turns an unhandled Android exception into an ErrorInfoModel and passes it to
 * ErrorInfoModel.Send. The model carries the outer message, then the source followed by every
 * message and stack trace down the InnerException chain, plus device and app details from
 * InfoParams. The event is marked handled only when Send returns without throwing. If Send throws,
 * Handled is set to false and the exception stays unhandled.
 */
using System;
using System.Text;
using Android.Runtime;
using Meldevo.Core;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class AndroidExceptionIndicator
    {
        public static string BuildAllMessagesAndStackTrace(this Exception exception)
        {
            var rawException = exception;
            var output = new StringBuilder();
            // The outermost exception is written first, then each inner one in turn. Each entry is
            // the message, a newline and the stack trace, followed by AppendLine's line break.
            output.AppendLine(exception.Message + " \n " + exception.StackTrace);
            while (rawException.InnerException != null)
            {
                rawException = rawException.InnerException;
                output.AppendLine(rawException.Message + " \n " + rawException.StackTrace);
            }
            return output.ToString();
        }

        public static void HandleExeption(RaiseThrowableEventArgs e, InfoParams infoParams)
        {
            // Source can be null, so it falls back to an empty string. The stack trace text then
            // starts with a single space.
            var source = e.Exception.Source ?? "";
            var errorInfoModel = new ErrorInfoModel
            {
                Message = e.Exception.Message,
                StackTrace = source + " " + BuildAllMessagesAndStackTrace(e.Exception),
                DeviceName = infoParams.DeviceName,
                AppName = infoParams.AppName,
                AppVersion = infoParams.AppVersion
            };

            try
            {
                ErrorInfoModel.Send(errorInfoModel);
                e.Handled = true;
            }
            catch
            {
                e.Handled = false;
            }
        }

        public class InfoParams
        {
            public string DeviceName { get; set; }
            public string AppName { get; set; }
            public string AppVersion { get; set; }
        }
    }
}
