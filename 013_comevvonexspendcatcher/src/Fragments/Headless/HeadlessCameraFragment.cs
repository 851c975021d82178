using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace com.evvonex.spendcatcher.Fragments.Headless
{
    /// <summary>
    /// Picks a receipt image from the gallery for the camera screen and hands the chosen file to
    /// it (ICameraListener).
    /// </summary>
    public class HeadlessCameraFragment : Fragment
    {
        const int REQUEST_PICK_IMAGE = 1201;

        public interface ICameraListener
        {
            /// <summary>The picked image (a content or file URI as text).</summary>
            void OnCameraResult(string filepath);
        }

        ICameraListener Listener => ParentFragment as ICameraListener ?? Activity as ICameraListener;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
        }

        /// <summary>Opens the gallery; the result comes back through OnActivityResult.</summary>
        public void PickImageFromGallery()
        {
            var intent = new Intent(Intent.ActionGetContent);
            intent.SetType("image/*");
            StartActivityForResult(Intent.CreateChooser(intent, string.Empty), REQUEST_PICK_IMAGE);
        }

        /// <summary>A granted gallery permission opens the gallery.</summary>
        public void OnPermissionResult(int requestCode, bool granted)
        {
            if (granted && requestCode == REQUEST_PICK_IMAGE)
            {
                PickImageFromGallery();
            }
        }

        public override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == REQUEST_PICK_IMAGE && resultCode == Result.Ok && data?.Data != null)
            {
                Listener?.OnCameraResult(data.Data.ToString());
            }
        }
    }
}
