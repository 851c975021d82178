using System.Threading.Tasks;

namespace com.evvonex.spendcatcher.Fragments
{
    /// <summary>
    /// Work to run in place of the usual next screen (e.g. opening an object a link names once the
    /// user has logged in).
    /// </summary>
    public interface ICommand
    {
        Task InvokeAsync();
    }
}
