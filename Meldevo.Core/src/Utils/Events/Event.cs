/*
 * Declares Event, a callback signature with no sender, no arguments and no return value.
 */
namespace Meldevo.Core.Utils.Events
{
    public delegate void Event();
}
