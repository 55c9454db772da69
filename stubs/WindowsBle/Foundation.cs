// Stand-in for Windows.Foundation (Windows Runtime): the event handler type the BLE classes use.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
