/*
 * Accumulates validation error messages; the result counts as valid while no error has been added.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Results
{
    public class XsdValidationResult
    {
        private readonly List<string> _errors = new List<string>();

        public IEnumerable<string> Errors => _errors;

        public bool IsValid => !Errors.Any();

        public void AddError(string error)
        {
            _errors.Add(error);
        }

        public string GetErrorsAsString()
        {
            if (IsValid)
            {
                return string.Empty;
            }

            // Each error ends with a newline, so errors "a" and "b" give "a", newline, "b",
            // newline.
            var stringBuilder = new StringBuilder();
            foreach (string error in Errors)
            {
                stringBuilder.AppendLine(error);
            }

            return stringBuilder.ToString();
        }
    }
}
