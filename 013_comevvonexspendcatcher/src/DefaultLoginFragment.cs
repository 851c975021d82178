/*
 * Builds the username and password login form inside a LoginActivity, which must be the host
 * because OnCreate casts to it and every later step relies on that reference. The fields and the
 * remember-me box are filled from LoggedUser.Instance. Each edit is pushed back into the
 * activity's Username or Password, and the login button state is then recomputed. The remember box
 * writes AutoLogin straight onto LoggedUser.Instance. The fragment also listens to layout passes
 * of the scroll view and hides the activity header while the soft keyboard covers more than 15% of
 * the screen.
 */
using Android.OS;
using Android.Views;
using Galrolia.Core.Business;
using AndroidX.Fragment.App;
using Android.Widget;
using Android.Views.InputMethods;
using AndroidX.AppCompat.Widget;
using com.evvonex.spendcatcher.Helpers;
using Android.Graphics;

namespace com.evvonex.spendcatcher
{
	public class DefaultLoginFragment : Fragment, Fragments.BaseDialogFragment.IDialogClickListener, ViewTreeObserver.IOnGlobalLayoutListener
	{
		public EditText mUsername, mPassword;

		private LoginActivity mActivity;
		private ScrollView mScrollView;
		public static DefaultLoginFragment NewInstance()
		{
			return new DefaultLoginFragment();
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The cast throws if the fragment is attached to any other activity type, and
			// OnCreateView uses mActivity throughout, so this must run first.
			mActivity = (LoginActivity)Activity;

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.default_login_layout, container, false);
			mUsername = view.FindViewById<EditText>(Resource.Id.username_edit);
			mPassword = view.FindViewById<EditText>(Resource.Id.password_edit);
			CheckBox remember = view.FindViewById<CheckBox>(Resource.Id.remember_me);
			mScrollView = view.FindViewById<ScrollView>(Resource.Id.scrollView);
			TextView usernameLabel = view.FindViewById<TextView>(Resource.Id.username_label);
			TextView passwordLabel = view.FindViewById<TextView>(Resource.Id.password_label);

			usernameLabel.Click += (a, b) => {
				mUsername.RequestFocus();
				// Tapping a label moves focus to its field and forces the keyboard open, so the
				// label acts as part of the input.
				InputMethodManager.FromContext(mActivity).ShowSoftInput(mUsername, ShowFlags.Forced);
			};

			passwordLabel.Click += (a, b) => {
				mPassword.RequestFocus();
				InputMethodManager.FromContext(mActivity).ShowSoftInput(mPassword, ShowFlags.Forced);
			};

			mActivity.SetEditTextLabelStyle(usernameLabel);
			mActivity.SetEditTextLabelStyle(passwordLabel);

			mUsername.SetHintTextColor(Color.ParseColor("#33000000"));
			mPassword.SetHintTextColor(Color.ParseColor("#33000000"));

			mUsername.SetFilters(new Android.Text.IInputFilter[] { new EmojiFilter(false) });
			// The text is seeded before the TextChanged handlers below are attached, so no handler
			// fires here.
			mUsername.Text = LoggedUser.Instance.VUsername;
			mActivity.SetEditTextStyle(mUsername);
			// The guard skips moving the cursor when no username is stored.
			if (LoggedUser.Instance.VUsername != null)
				mUsername.SetSelection(LoggedUser.Instance.VUsername.Length); // put cursor to the end

			mPassword.Text = LoggedUser.Instance.Password;
			mActivity.SetEditTextStyle(mPassword);

			remember.Checked = LoggedUser.Instance.AutoLogin;
			mActivity.SetCheckBoxDrawable(LoggedUser.Instance.AutoLogin, remember);
			remember.CheckedChange += (sender, e) =>
			{
				LoggedUser.Instance.AutoLogin = e.IsChecked;
				mActivity.SetCheckBoxDrawable(e.IsChecked, remember);
			};

			remember.SetOnTouchListener(mActivity);

			StyleHelper.Instance.SetVisual(remember, FontTypeEnum.Regular, 14, Color.Black, 1f, 20f, -0.053f);

			usernameLabel.SetOnTouchListener(mActivity);
			passwordLabel.SetOnTouchListener(mActivity);

			// Registers this fragment, so OnGlobalLayout runs on every layout pass of the scroll
			// view's tree.
			mScrollView.ViewTreeObserver.AddOnGlobalLayoutListener(this);

			mUsername.TextChanged += (sender, e) =>
			{
				mActivity.Username = e.Text.ToString();
				mActivity.setLoginButtonState();
			};
			mPassword.TextChanged += (sender, e) =>
			{
				mActivity.Password = e.Text.ToString();
				mActivity.setLoginButtonState();
			};
			mPassword.EditorAction += (sender, e) =>
			{
				// Only the Go action submits, by clicking the activity's login button and hiding
				// the keyboard. Other actions are left unhandled so the default editor behaviour
				// still applies.
				if (e.ActionId == ImeAction.Go)
				{
					mActivity.mLoginButton.PerformClick();
					Activity.HideSoftKeyboard();
					e.Handled = true;
				}
				else
					e.Handled = false;
			};

			// The handlers were attached after seeding, so the prefilled values are copied into
			// the activity by hand before the button state is first computed.
			mActivity.Username = mUsername.Text;
			mActivity.Password = mPassword.Text;

			mActivity.setLoginButtonState();

			return view;
		}

		/// <summary>
		/// Dialog clicks need no handling on this form.
		/// </summary>
		public void OnClickHandler<T>(int requestCode, Fragments.DialogArgsObject<T> args)
		{
		}

		public void OnGlobalLayout()
		{
			Rect r = new Rect();
			mScrollView.GetWindowVisibleDisplayFrame(r);
			int screenHeight = mScrollView.RootView.Height;
			// The gap between the root view height and the bottom of the visible frame is taken as
			// the keyboard height. For example, with a height of 2000 and a bottom of 1300 the gap
			// is 700, which is above 300, so the header is hidden. With a bottom of 1900 the gap
			// is 100 and the header stays visible.
			int keypadHeight = screenHeight - r.Bottom;
			if (keypadHeight > (screenHeight * 0.15))
			{
				mActivity.mHeaderLayout.Visibility = ViewStates.Gone;
			}
			else
			{
				mActivity.mHeaderLayout.Visibility = ViewStates.Visible;
			}
		}
	}
}
