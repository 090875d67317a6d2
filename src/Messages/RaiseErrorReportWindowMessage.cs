namespace LANBENEX.ZSMOPLMsg.Gui.Messages
{
    /// <summary>
    /// Payload carrying one message identifier string for an error report window.
    /// </summary>
    public class RaiseErrorReportWindowMessage
    {
        public string MessageIdentifier { get; set; }
    }
}
