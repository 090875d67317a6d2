/*
 * Enum of three dialog results; Undefined is the default value.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Enums
{
    public enum SubmitDialogResult
    {
        Undefined,
        Cancel,
        Submit
    }
}
