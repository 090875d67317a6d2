/*
 * Declares info, error and warning message boxes, each with one overload taking a caption and
 * content and another taking content only.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IMessageBoxService
    {
        void ShowInfo(string caption, string content);
        void ShowInfo(string content);
        void ShowError(string caption, string content);
        void ShowError(string content);
        void ShowWarning(string content);
        void ShowWarning(string caption, string content);
    }
}
