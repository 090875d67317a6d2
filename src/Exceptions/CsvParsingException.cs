using System;

namespace LANBENEX.ZSMOPLMsg.Gui.Exceptions
{
    /// <summary>
    /// Exception that carries only a message text, with no inner exception.
    /// </summary>
    public class CsvParsingException : Exception
    {
        public CsvParsingException(string message) : base(message)
        {
        }
    }
}
