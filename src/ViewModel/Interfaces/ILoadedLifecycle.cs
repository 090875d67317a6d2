/*
 * Declares a single asynchronous OnLoaded hook that returns a Task.
 */
using System.Threading.Tasks;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces
{
    public interface ILoadedLifecycle
    {
        Task OnLoaded();
    }
}
