namespace LANBENEX.ZSMOPLMsg.Gui.Messages
{
    /// <summary>
    /// Payload typed by T, with a flag that selects modal display.
    /// </summary>
    public class RaiseWindowMessage<T>
    {
        public bool ShowDialog { get; set; }
    }
}
