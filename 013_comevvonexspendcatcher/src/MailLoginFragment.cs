/*
 * Builds the email login form inside a LoginActivity, which must be the host because OnCreate
 * casts to it. The email field is seeded from LoggedUser.Instance.VEmail, and each later edit is
 * copied into the activity's Email. Unlike the username and password form, editing here does not
 * recompute the login button state. The remember-me box reads AutoLogin from LoggedUser.Instance
 * and writes it back there whenever it is toggled, redrawing its drawable each time. Pressing Go
 * on the keyboard clicks the activity's login button.
 */
using Android.OS;
using Android.Views;
using Galrolia.Core.Business;
using AndroidX.Fragment.App;
using Android.Widget;
using static Android.Widget.CompoundButton;
using Android.Views.InputMethods;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Helpers;
using Android.Graphics;

namespace com.evvonex.spendcatcher
{
	public class MailLoginFragment : Fragment, Fragments.BaseDialogFragment.IDialogClickListener
	{
		private static readonly string TAG = typeof(MailLoginFragment).Name;

		private LoginActivity mActivity;
		public static MailLoginFragment NewInstance()
		{
			return new MailLoginFragment();
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			mActivity = (LoginActivity)Activity;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.login_mail_layout, container, false);

			EditText mailEditText = view.FindViewById<EditText>(Resource.Id.email_edit);
			TextView emailLabel = view.FindViewById<TextView>(Resource.Id.email_label);

			mailEditText.SetHintTextColor(Color.ParseColor("#33000000"));
			mailEditText.Text = LoggedUser.Instance.VEmail;
			mActivity.SetEditTextStyle(mailEditText);
			mailEditText.TextChanged += (sender, e) => { mActivity.Email = e.Text.ToString(); };

			mActivity.SetEditTextLabelStyle(emailLabel);

			mailEditText.EditorAction += (sender, e) =>
			{
				// Only the Go action submits and hides the keyboard. Other actions are left
				// unhandled for default processing.
				if (e.ActionId == ImeAction.Go)
				{
					mActivity.mLoginButton.PerformClick();
					Activity.HideSoftKeyboard();
					e.Handled = true;
				}
				else
					e.Handled = false;
			};

			CheckBox remember = view.FindViewById<CheckBox>(Resource.Id.remember_me);
			remember.Checked = LoggedUser.Instance.AutoLogin;
			mActivity.SetCheckBoxDrawable(LoggedUser.Instance.AutoLogin, remember);
			remember.SetOnTouchListener(mActivity);

			emailLabel.Click += (a, b) => {
				mailEditText.RequestFocus();
				// Tapping the label focuses the field and forces the keyboard open.
				InputMethodManager.FromContext(mActivity).ShowSoftInput(mailEditText, ShowFlags.Forced);
			};

			emailLabel.SetOnTouchListener(mActivity);

			remember.CheckedChange += (sender, e) =>
			{
				LoggedUser.Instance.AutoLogin = e.IsChecked;
				mActivity.SetCheckBoxDrawable(e.IsChecked, remember);
			};

			StyleHelper.Instance.SetVisual(remember, FontTypeEnum.Regular, 14, Color.Black, 1f, 20f, -0.053f);

			mActivity.Email = mailEditText.Text;

			return view;
		}

		public void OnClickHandler<T>(int requestCode, Fragments.DialogArgsObject<T> args)
		{
		}
	}
}
