/*
 * The interfaces of the COM-side remote-settlement classes: each copies its values by name from
 * another object.
 */
namespace ZENRIVAN.Terminal.Link.COMBridge.RemoteSettleMode
{
    public interface ITerminalObject
    {
        void MapFromSource(object source);
    }

    public interface ITerminalResponse
    {
        void MapFromSource(object source);
    }
}
