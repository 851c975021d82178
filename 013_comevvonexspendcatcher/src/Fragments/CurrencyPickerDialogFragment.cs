/*
 * Shows a searchable list of currencies and passes the tapped one to the handler given to the
 * constructor. OnCreateView inflates the layout, connects the filter box to the adapter's filter
 * and connects row clicks to the handler. The two nested listeners only hide the keyboard, on a
 * scroll-state change or on the search key. Unlike the country picker it keeps no selection, does
 * no location work and does not check the network before reporting.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using com.evvonex.spendcatcher.Adapters;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;
using Object = Java.Lang.Object;
using com.evvonex.spendcatcher.Helpers;

namespace com.evvonex.spendcatcher.Fragments
{
    public class CurrencyPickerDialogFragment : Fragment
    {
        private static readonly string TAG = typeof(CurrencyPickerDialogFragment).Name;
        private const int DEFAULT_FONT_ICON_SIZE = 24;
        private static readonly string SEARCH_ICON = "\xF375";

        /// <summary>
        /// Created in OnCreateView, so it is null until the view has been built.
        /// </summary>
        public CurrencyDialogAdapter mAdapter { get; private set; }
        View mView;
        ListView mListView;
        ImageView searchImage;

        event EventHandler<EventArgsObject<Currency>> mOnClickHandler;

        EditText filterText;
        /// <summary>
        /// The handler is invoked without a null check, so it must not be null once a row is
        /// tapped.
        /// </summary>
        public CurrencyPickerDialogFragment(EventHandler<EventArgsObject<Currency>> onClickHandler)
        {
            mOnClickHandler = onClickHandler;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mView = Activity.LayoutInflater.Inflate(Resource.Layout.search_currency_list, null);

            filterText = mView.FindViewById<EditText>(Resource.Id.filter);
            filterText.SetFilters(new IInputFilter[] { new EmojiFilter(false) });
            filterText.SetOnEditorActionListener(new CustomEditorActionListener(this));
            filterText.Hint = Labels.GetLoggedUserLabel(Labels.LabelEnum.Search);

            mListView = mView.FindViewById<ListView>(Resource.Id.countryRecyclerView);
            mListView.SetOnScrollListener(new CustomScrollListener(this));

            mAdapter = new CurrencyDialogAdapter(Activity);
            // An empty StateListDrawable removes the list's default pressed highlight.
            mListView.Selector = new StateListDrawable();
            mListView.Adapter = mAdapter;
            mListView.ItemClick += (sender, e) =>
            {
                // Rows carrying a true tag under their own view id cannot be chosen, so clicks on
                // them do nothing.
                if (e.View.Tag != null && Convert.ToBoolean(e.View.GetTag(e.View.Id)))
                {
                    return;
                }
                hideKeyboard();
                // The adapter indexer turns the tapped flat position into the currency that is
                // passed to the handler.
                mOnClickHandler.Invoke(this, new EventArgsObject<Currency>(mAdapter[e.Position]));
            };

            filterText.TextChanged += (sender, e) =>
            {
                // The flag is true only for text that is not blank, but the filter always runs
                // with the raw text, including whitespace.
                mAdapter.mFilterIsInvoked = !string.IsNullOrWhiteSpace(e.Text.ToString());
                mAdapter.Filter.InvokeFilter(e.Text.ToString());
            };
            StyleHelper.Instance.SetVisual(filterText, FontTypeEnum.Regular, 16, Color.Black, 1.0f, 20.0f, -0.034f);

            searchImage = mView.FindViewById<ImageView>(Resource.Id.search_image);

            var icon = new FontIconDrawable(searchImage.Context, SEARCH_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
            searchImage.SetImageDrawable(icon);
            searchImage.SetScaleType(ImageView.ScaleType.Center);
            return mView;
        }

        /// <summary>
        /// Removes focus from the filter box, then hides the soft keyboard tied to that box's
        /// window token.
        /// </summary>
        void hideKeyboard()
        {
            filterText.ClearFocus();
            InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(filterText.WindowToken, 0);
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        class CustomScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
        {
            CurrencyPickerDialogFragment fragment;

            public CustomScrollListener(CurrencyPickerDialogFragment fragment)
            {
                this.fragment = fragment;
            }

            /// <summary>
            /// Left empty; only scroll-state changes matter here, and they close the keyboard.
            /// </summary>
            public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
            {
            }

            public void OnScrollStateChanged(AbsListView view, [GeneratedEnum] ScrollState scrollState)
            {
                fragment.hideKeyboard();
            }
        }

        class CustomEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            CurrencyPickerDialogFragment fragment;

            public CustomEditorActionListener(CurrencyPickerDialogFragment fragment)
            {
                this.fragment = fragment;
            }

            public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
            {
                if (actionId == ImeAction.Search)
                {
                    fragment.hideKeyboard();
                }

                // Returning false leaves the default handling of the editor action in place.
                return false;
            }
        }
    }
}
