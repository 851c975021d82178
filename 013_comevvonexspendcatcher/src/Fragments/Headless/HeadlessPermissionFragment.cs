using Android.Content.PM;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Utils;

namespace com.evvonex.spendcatcher.Fragments.Headless
{
    /// <summary>
    /// Asks for runtime permissions on behalf of its parent fragment or activity and reports the
    /// outcome to it (IPermissionListener).
    /// </summary>
    public class HeadlessPermissionFragment : Fragment
    {
        public interface IPermissionListener
        {
            void OnPermissionResult(int requestCode, bool granted);

            void ShouldShowPermissionRationale(int requestCode, string[] permissions);
        }

        IPermissionListener Listener => ParentFragment as IPermissionListener ?? Activity as IPermissionListener;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
        }

        /// <summary>
        /// Reports at once when the permission is held; otherwise asks the listener to explain it
        /// when the system says so, or requests it.
        /// </summary>
        public void CheckPermission(int requestCode, string permission)
        {
            if (ContextCompat.CheckSelfPermission(Activity, permission) == Permission.Granted)
            {
                Listener?.OnPermissionResult(requestCode, true);
            }
            else if (ShouldShowRequestPermissionRationale(permission))
            {
                Listener?.ShouldShowPermissionRationale(requestCode, new string[] { permission });
            }
            else
            {
                RequestPermission(requestCode, permission);
            }
        }

        public void RequestPermission(int requestCode, string permission)
        {
            RequestPermissions(new string[] { permission }, requestCode);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            Listener?.OnPermissionResult(requestCode, PermissionUtils.VerifyPermissions(grantResults));
        }
    }
}
