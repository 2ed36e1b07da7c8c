/*
 * Kinds of effect event; TimeScale is the only one.
 */
namespace Xft
{
    public enum XEventType
    {
        TimeScale,
    }
}
