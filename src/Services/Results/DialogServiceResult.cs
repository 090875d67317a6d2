/*
 * Outcome of a picker: whether it was confirmed and the chosen path.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Services.Results
{
    public class DialogServiceResult
    {
        public bool Result { get; set; }
        public string FilePath { get; set; }
    }
}
