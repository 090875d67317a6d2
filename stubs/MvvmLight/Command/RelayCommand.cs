// Stand-in for MvvmLight (GalaSoft.MvvmLight), which is not served here: only what ZSMOPL-GK calls.
using System;

namespace GalaSoft.MvvmLight.Command
{
    /// <summary>
    /// ICommand that runs an action, ignoring the command parameter.
    /// </summary>
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute)
            : base(execute == null ? null : new Action<object>(_ => execute()))
        {
        }
    }
}
