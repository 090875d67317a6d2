using System;

namespace LANBENEX.ZSMOPLMsg.Gui.Exceptions
{
    /// <summary>
    /// Base exception with a message and an optional inner exception that defaults to null.
    /// </summary>
    public class ZsmoplGkException : Exception
    {
        public ZsmoplGkException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
