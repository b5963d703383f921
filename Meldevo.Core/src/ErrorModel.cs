/*
 * Pairs an error flag with its message text and has no behavior.
 */
using System;

namespace Meldevo.Core
{
    public class ErrorModel
    {
        public Boolean Error { get; set; }
        public String Message { get; set; }
    }
}
