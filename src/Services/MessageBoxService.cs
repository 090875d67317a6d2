/*
 * Shows modal message boxes with a single OK button and an information, error or warning icon.
 * Each one-argument overload supplies a fixed Polish caption and calls the two-argument form. That
 * form passes content before caption, because MessageBox.Show takes the text first.
 */
using System.Windows;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class MessageBoxService : IMessageBoxService
    {
        public void ShowInfo(string caption, string content)
        {
            MessageBox.Show(content, caption, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public void ShowInfo(string content)
        {
            ShowInfo("Informacja", content);
        }

        public void ShowError(string caption, string content)
        {
            MessageBox.Show(content, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public void ShowError(string content)
        {
            ShowError("Błąd", content);
        }

        public void ShowWarning(string content)
        {
            ShowWarning("Ostrzeżenie", content);
        }

        public void ShowWarning(string caption, string content)
        {
            MessageBox.Show(content, caption, MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
