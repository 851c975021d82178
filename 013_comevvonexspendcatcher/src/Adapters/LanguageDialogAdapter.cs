/*
 * Shows a filterable list of languages. A LanguageFilter built around this adapter is exposed
 * through Filter. Count and the indexer read FilteredLanguages, which starts as the same
 * collection as OriginalLanguages. Each row shows a drawable looked up by the language's
 * VResourceName and cut to a circle, the long name, and a tick for the selected language. Rows are
 * reused through a holder stored in the view's Tag.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.SlidingPaneLayout.Widget;
using Galrolia.Core.Business;
using AndroidX.Core.Content;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Filters;
using Android.App;
using com.evvonex.spendcatcher.Helpers.Anims;

namespace com.evvonex.spendcatcher.Adapters
{
	public class LanguageDialogAdapter : BaseAdapter<Language>, IFilterable
	{
		Activity mActivity;
		readonly static string TAG = typeof(LanguageDialogAdapter).Name;
		/// <summary>
		/// A negative value in ems draws the names slightly tighter than normal.
		/// </summary>
		private static float TITLE_LETTER_SPACING = -0.053f;

		public Filter mLanguageFilter { get; private set; }
		public bool mFilterIsInvoked { get; set; }

		public Languages FilteredLanguages { get; set; }
		public Languages OriginalLanguages { get; set; }

		public LanguageDialogAdapter(Activity activity, Languages languages, Language language = null)
		{
			mActivity = activity;
			mLanguageFilter = new LanguageFilter(this);

			OriginalLanguages = languages;
			// Both properties point to one collection until the filter assigns a different
			// FilteredLanguages.
			FilteredLanguages = OriginalLanguages;
		}

		public override int Count
		{
			get { return FilteredLanguages.Count; }
		}

		public override Language this[int index]
		{
			get { return FilteredLanguages[index]; }
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			LanguageViewHolder holder = null;
			// Rows without a holder in Tag are inflated from LanguageItem and get a new holder.
			if (convertView == null || convertView.Tag == null)
			{
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.LanguageItem, parent, false);
				holder = new LanguageViewHolder(convertView);
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as LanguageViewHolder;
			}
			holder.BindView(this[position]);

			return convertView;
		}

		public Filter Filter
		{
			get { return mLanguageFilter; }
		}

		private class LanguageViewHolder : ViewHolder<Language>
		{
			private CircleTransform CircleShape;
			private TextView languageName { get; set; }
			private ImageView languageIcon { get; set; }
			private ImageView tickIcon { get; set; }
			public bool IsSelected { get; set; }

			public LanguageViewHolder(View convertView)
			{
				languageIcon = convertView.FindViewById<ImageView>(Resource.Id.languageIcon);
				languageName = convertView.FindViewById<TextView>(Resource.Id.languageName);

				tickIcon = convertView.FindViewById<ImageView>(Resource.Id.tickIcon);
				// The tick glyph is the same for every language, so it is set once per row and
				// BindView only toggles its visibility.
				tickIcon.SetImageDrawable(new FontIconDrawable(convertView.Context, "\uF3FF", StyleHelper.Instance.Colors.Tertiary, 30, 30, "IonIcons.ttf"));
				tickIcon.SetScaleType(ImageView.ScaleType.Center);
				convertView.setSelector(null);

				CircleShape = new CircleTransform();
			}

			public override void BindView(Language language)
			{
				tickIcon.Visibility = language.IsSelected ? ViewStates.Visible : ViewStates.Gone;

				// The icon is only replaced when LanguageName has text, so otherwise a recycled
				// row keeps the icon it last showed.
				if (!string.IsNullOrEmpty(language.LanguageName))
				{
					int resourceId = -1;
					try
					{
						// Reflection looks up the generated drawable field named by VResourceName.
						// An unknown name makes GetField return null, so GetValue throws. A null
						// name also throws. Either way the catch falls back to the Default1
						// drawable.
						resourceId = (int)typeof(Resource.Drawable).GetField(language.VResourceName).GetValue(null);
					}
					catch
					{
						resourceId = (int)typeof(Resource.Drawable).GetField("Default1").GetValue(null);
					}

					// The cast expects a BitmapDrawable. The circle is 45 density-independent
					// pixels across, for example 45 × 3 = 135 px at density 3.0.
					var bitmap = (BitmapDrawable)ContextCompat.GetDrawable(languageIcon.Context, resourceId);
					languageIcon.SetImageBitmap(CircleShape.GetRoundedBitmap(bitmap.Bitmap, (int)(45 * languageIcon.Resources.DisplayMetrics.Density)));
					languageIcon.SetScaleType(ImageView.ScaleType.CenterCrop);
					languageIcon.SetAdjustViewBounds(true);
				}

				languageName.Text = language.LanguageLongName;
				languageName.SetTextColor(StyleHelper.Instance.Colors.Tertiary);
				languageName.LetterSpacing = TITLE_LETTER_SPACING;
				// The name is drawn bold when the language is matched or selected, and regular
				// otherwise.
				languageName.Typeface = StyleHelper.Instance.GetTypeface(language.IsMatched || language.IsSelected ? FontTypeEnum.Bold : FontTypeEnum.Regular);
			}
		}
	}
}
