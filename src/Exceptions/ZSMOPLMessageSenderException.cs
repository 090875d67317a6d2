using System;

namespace LANBENEX.ZSMOPLMsg.Gui.Exceptions
{
    /// <summary>
    /// Subclass of ZsmoplGkException that requires both a message and the inner exception that
    /// caused it.
    /// </summary>
    public class ZSMOPLMessageSenderException : ZsmoplGkException
    {
        public ZSMOPLMessageSenderException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
