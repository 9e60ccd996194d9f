// Stand-in for the drawing plug-in interface (DrawerInterface): a plug-in class shows its own form,
// asks the host for the selected elements (DataRequestEvent), receives them as DFD text
// (RequestDataProcess) and hands text back to the drawing (DataResponseEvent).
namespace DrawerInterface
{
    /// <summary>
    /// The contract a plug-in class implements; the host creates it by class name.
    /// </summary>
    public interface IDrawerInteract
    {
        /// <summary>
        /// The plug-in's window, shown modeless by the host.
        /// </summary>
        Form UserForm { get; }

        /// <summary>
        /// Raised by the plug-in to ask the host for data.
        /// </summary>
        event EventHandler<RequestDataEventArgs> DataRequestEvent;

        /// <summary>
        /// Raised by the plug-in to give the host text to add to the drawing.
        /// </summary>
        event EventHandler<ResponseDataEventArgs> DataResponseEvent;

        /// <summary>
        /// Called by the host with the data that a request asked for.
        /// </summary>
        void RequestDataProcess(ResponseDataEventArgs e);
    }

    /// <summary>
    /// A plug-in's request: status 0 asks for the selection; type 1001 asks points to carry the
    /// grid value at their position.
    /// </summary>
    public class RequestDataEventArgs : EventArgs
    {
        public RequestDataEventArgs(int dataStatus, int dataType)
        {
            DataStatus = dataStatus;
            DataType = dataType;
        }

        public int DataStatus { get; }

        public int DataType { get; }
    }

    /// <summary>
    /// Text passed between host and plug-in ("Layer M name" lines followed by element lines).
    /// </summary>
    public class ResponseDataEventArgs : EventArgs
    {
        public ResponseDataEventArgs(string dataContent)
        {
            DataContent = dataContent;
        }

        public string DataContent { get; }
    }
}
