/*
 * Two message routes, FastTrack or Normal, as a plain enum.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum MessageRoute
    {
        FastTrack,
        Normal,
    }
}
