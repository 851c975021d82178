/*
 * Callback that receives a clicked link's view and its string tag.
 */
using Android.Views;

namespace com.evvonex.spendcatcher
{
    public interface IOnLinkClickListener
    {
        void OnLink_Clicked(View view, string tag);
    }
}
