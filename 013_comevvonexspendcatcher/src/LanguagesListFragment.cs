/*
 * Shows the logged user's languages in a filterable list and lets the user switch the employee
 * language. Selection state lives on the shared LoggedUser.Instance.Languages objects: the
 * constructor clears every IsSelected flag, OnCreate marks the stored preference, and the adapter
 * draws from those same objects. Tapping a different language first checks connectivity, then runs
 * a background task behind a progress indicator. That task saves the choice on the server,
 * refreshes the cache and raises refresh flags for other screens. When it finishes, the activity
 * is closed with Result.Ok.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using com.evvonex.spendcatcher.Adapters;
using com.evvonex.spendcatcher.Fragments;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Galrolia.Core.Services;
using Plugin.Connectivity;
using AndroidX.Fragment.App;

namespace com.evvonex.spendcatcher
{
	public class LanguagesListFragment : AndroidX.Fragment.App.Fragment
	{
		/// <summary>
		/// Glyph code drawn by FontIconDrawable for the search image, rendered 24 by 24.
		/// </summary>
		static readonly string SEARCH_ICON = "\uF375";
		const int DEFAULT_FONT_ICON_SIZE = 24;

		public const int LANGUAGE_CHANGE_REQUEST_CODE = 21;
		LanguageDialogAdapter mLanguageDialogAdapter;
		ListView mListView;

		#region controls

		ImageView searchImage;
		EditText filterText;

		#endregion

		public LanguagesListFragment()
		{
			// Clears IsSelected on every shared Language so no flag left by an earlier screen
			// survives before OnCreate marks one.
			LoggedUser.Instance.Languages.Where(x => x.IsSelected).ToList().ForEach(x => x.IsSelected = false);
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			LoggedUser.Instance.Languages.SingleOrDefault(language => language.LanguageID == Preferences.Instance.EmployeeLanguageID).IsSelected = true;
			mLanguageDialogAdapter = new LanguageDialogAdapter(Activity, LoggedUser.Instance.Languages);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View rootView = inflater.Inflate(Resource.Layout.language_fragment, container, false);

			#region controls

			filterText = rootView.FindViewById<EditText>(Resource.Id.filterText);
			this.filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.LBL_AD_LANGUAGE_SEARCH);
			this.filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });

			// The listener only hides the keyboard on the Search action and returns false, so
			// default editor handling still runs.
			this.filterText.SetOnEditorActionListener( new CustomEditorActionListener(this));

			StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1, 20, -0.034f);
			#endregion

			mListView = rootView.FindViewById<ListView>(Resource.Id.listView);
			mListView.Divider = new ColorDrawable(Color.ParseColor("#F7F8FA"));
			// An empty StateListDrawable removes the default pressed highlight on rows.
			mListView.Selector = new StateListDrawable();

			mListView.SetOnScrollListener(new CustomScrollListener(this));
			// Converts 2 dp to pixels, for example density 3.0 gives 6 px.
			mListView.DividerHeight = (int)(2 * Resources.DisplayMetrics.Density);
			mListView.Adapter = mLanguageDialogAdapter;

			if (LoggedUser.Instance.Language != null)
			{
				LoggedUser.Instance.Language.IsSelected = true;

				if (mListView != null)
					mListView.PostDelayed(() => mListView.SetSelection(LoggedUser.Instance.Languages.IndexOf(LoggedUser.Instance.Language)), 0);
			}

			
			mListView.ItemClick += (sender, e) =>
			{
				hideKeyboard();
				// When offline, an error dialog is shown and nothing is marked or saved.
				if (!CrossConnectivity.Current.IsConnected)
				{
					ActivityExtentions.ShowErrorDialog(Activity, new NetworkException(), null, BaseDialogFragment.DialogTypeEnum.ErrorDialog, null);
					return;
				}

				// Rows whose tag under their own view id converts to true ignore the tap.
				if (e.View.Tag != null && Convert.ToBoolean(e.View.GetTag(e.View.Id)))
					return;

				Language selectedLanguage = mLanguageDialogAdapter[e.Position];
				// Tapping the language already in the preferences still closes the activity, but
				// without a server call or Result.Ok.
				bool isLanguageChanged = !(selectedLanguage.LanguageID == LoggedUser.Instance.Preferences.EmployeeLanguageID);

				if (isLanguageChanged)
				{
					// Clears all flags before marking the tapped language, so only that row shows
					// as selected after NotifyDataSetChanged.
					LoggedUser.Instance.Languages.Where(language => language.IsSelected).ToList().ForEach(language => language.IsSelected = false);
					selectedLanguage.IsSelected = !selectedLanguage.IsSelected;
					LoggedUser.Instance.Languages.SingleOrDefault(language => language.LanguageID == selectedLanguage.LanguageID).IsSelected = true;
					mLanguageDialogAdapter.NotifyDataSetChanged();
				}

				TaskConfigurator.Create(Activity)
				 .SetWithProgress(true)
				 .Then( () => 
				 {
					 // The Then callback runs after the background task, so this hop to the UI
					 // thread is needed for SetResult and Finish.
					 Activity.RunOnUiThread(() =>
					 {
						 if (isLanguageChanged)
						 {
							 // Result.Ok tells the caller that the language changed.
							 Activity.SetResult(Result.Ok);
						 }

						 Activity.Finish();
					 });
				 }).Start(Task.Run(async () =>
				 {
					 if (isLanguageChanged)
					 {
						 // The server is updated first, then the cache is refreshed and
						 // collections are reset. The static flags make reports, settings and the
						 // circular menu rebuild on their next use.
						 await SystemService.Instance.UpdateEmployeeLanguageByEmployeeID(selectedLanguage);
						 await LoggedUser.Instance.RefreshCacheAsync(true, false);
						 LoggedUser.Instance.ResetCollections();
						 ReportsListFragment.IsReloadReports = true;
						 SettingsFragment.IsSettingRefreshRequired = true;
						 MainActivity.IsCircularMenuRefreshRequired = true;
					 }
				 }));

			};

			filterText.TextChanged += (sender, e) =>
			{
				// mFilterIsInvoked is true only when the text is not blank.
				mLanguageDialogAdapter.mFilterIsInvoked = !string.IsNullOrWhiteSpace(e.Text.ToString());
				mLanguageDialogAdapter.Filter.InvokeFilter(e.Text.ToString());
			};

			searchImage = rootView.FindViewById<ImageView>(Resource.Id.imgUparrow);
			FontIconDrawable searchIcon = new FontIconDrawable(searchImage.Context, SEARCH_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE);
			searchImage.SetImageDrawable(searchIcon);
			searchImage.SetScaleType(ImageView.ScaleType.Center);

			return rootView;
		}

		/// <summary>
		/// Called on item tap, on any scroll state change and on the Search action. It clears focus
		/// and hides the soft keyboard using the filter box's window token.
		/// </summary>
		private void hideKeyboard()
		{
			filterText.ClearFocus();

			var inputMethodManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			inputMethodManager.HideSoftInputFromWindow(filterText.WindowToken, 0);
		}

		private class CustomScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
		{
			private LanguagesListFragment fragment;

			public CustomScrollListener(LanguagesListFragment fragment)
			{
				this.fragment = fragment;
			}

			public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) { }

			public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
			{
				fragment.hideKeyboard();
			}
		}

		private class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
		{
			private LanguagesListFragment fragment;

			public CustomEditorActionListener(LanguagesListFragment fragment)
			{
				this.fragment = fragment;
			}

			public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
			{
				if (actionId == ImeAction.Search)
					fragment.hideKeyboard();

				return false;
			}
		}
	}
}
