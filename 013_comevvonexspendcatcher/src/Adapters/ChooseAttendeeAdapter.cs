/*
 * Supplies a list view with one row per attendee type, taken once from
 * Attendee.PrepareAttendeeTypeList in the constructor. GetView inflates a ChooseAttendeeTypeItem
 * row and keeps its holder in the row's Tag, or recovers that holder when a row is recycled. It
 * then calls BindView, which sets the label, font icon, separator visibility and height, and
 * chevron for that type. The holder keeps a reference to the adapter so it can reach the
 * activity's display density.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Views;
using Android.Widget;
using com.evvonex.spendcatcher.Helpers;
using Galrolia.Core.Business;
using Android.App;
using AndroidX.AppCompat.Widget;

namespace com.evvonex.spendcatcher.Adapters
{
	public class ChooseAttendeeAdapter : BaseAdapter<ChooseAttendeeTypeEnum>
	{
		Activity mActivity;
		/// <summary>
		/// Public and read directly by Count and the indexer, so any change to it shows up in the
		/// next layout pass of the list.
		/// </summary>
		public List<ChooseAttendeeTypeEnum> listAttendeeType;
		readonly static string TAG = typeof(HistoryAdapter).Name;

		public ChooseAttendeeAdapter(Activity activity)
		{
			mActivity = activity;
			listAttendeeType = Attendee.PrepareAttendeeTypeList();
		}

		/// <summary>
		/// The position is used as the id, so an id names a slot in the list rather than a
		/// particular attendee type.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override ChooseAttendeeTypeEnum this[int index]
		{
			get { return listAttendeeType[index]; }
		}

		public override int Count
		{
			get { return listAttendeeType.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ChooseAttendeeTypeItemViewHolder holder = null;
			// A row with no Tag has no holder to reuse, so it is handled like a brand-new row.
			if (convertView == null || convertView.Tag == null)
			{
				// Passing false for attachToRoot lets the list add the row itself, while the
				// parent still supplies the layout parameters.
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.ChooseAttendeeTypeItem, parent, false);
				holder = new ChooseAttendeeTypeItemViewHolder(this, convertView);
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as ChooseAttendeeTypeItemViewHolder;
			}
			// Binding runs for both new and recycled rows, so BindView has to reset anything an
			// earlier bind may have changed.
			holder.BindView(this[position]);

			return convertView;
		}

		private class ChooseAttendeeTypeItemViewHolder : Java.Lang.Object
		{
			private TextView AttendeeTypeName { get; set; }
			private ImageView AttendeeTypeImage { get; set; }
			private ImageView RightArrow { get; set; }
			private LinearLayout RightBottomSeperator { get; set; }
			private LinearLayout BottomSeperatorLayout { get; set; }
			private LinearLayout LeftBottomSeperator { get; set; }

			ChooseAttendeeAdapter chooseAttendeeAdapter;


			public ChooseAttendeeTypeItemViewHolder(ChooseAttendeeAdapter chooseAttendeeAdapter, View convertView)
			{
				convertView.setSelector(null);

				AttendeeTypeName = convertView.FindViewById<TextView>(Resource.Id.txtAttendeeTypeName);
				AttendeeTypeImage = convertView.FindViewById<ImageView>(Resource.Id.imgAttendeeTypeIcon);
				RightArrow = convertView.FindViewById<ImageView>(Resource.Id.imgFillDetail);
				RightBottomSeperator = convertView.FindViewById<LinearLayout>(Resource.Id.llAttendeeRightBottomSeperator);
				BottomSeperatorLayout = convertView.FindViewById<LinearLayout>(Resource.Id.llAttendeeBottomSeperator);
				LeftBottomSeperator = convertView.FindViewById<LinearLayout>(Resource.Id.llAttendeeLeftBottomSeperator);

				this.chooseAttendeeAdapter = chooseAttendeeAdapter;
			}

			public void BindView(ChooseAttendeeTypeEnum chooseAttendeeTypeEnum)
			{
				// Both separators are made visible first because a recycled row may have had one
				// hidden by the SelfAttendee or GroupOnly case.
				string strFontIconName = string.Empty;
				BottomSeperatorLayout.Visibility = ViewStates.Visible;
				LeftBottomSeperator.Visibility = ViewStates.Visible;

				// A value not handled here leaves the icon string empty and does not set the text.
				switch (chooseAttendeeTypeEnum)
				{
					case ChooseAttendeeTypeEnum.SelfAttendee:
						{
							// The Self row hides the left separator and gives the bottom separator
							// a fixed height of 5 density-independent pixels. For example, at
							// density 2.0 the height is 5 × 2 = 10 px.
							LeftBottomSeperator.Visibility = ViewStates.Gone;
							AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Self);
							strFontIconName = "\uF345";

							// The cast expects the separator's parent to be a LinearLayout. The
							// same parameters object is then shared by both separators.
							LinearLayout.LayoutParams litemParams = (LinearLayout.LayoutParams)BottomSeperatorLayout.LayoutParameters;
							litemParams.Height = (int)(5 * chooseAttendeeAdapter.mActivity.Resources.DisplayMetrics.Density);
							BottomSeperatorLayout.LayoutParameters = litemParams;
							RightBottomSeperator.LayoutParameters = litemParams;
						}
						break;
					case ChooseAttendeeTypeEnum.MealOnly:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Meal);
						strFontIconName = "\uF3EE";
						break;
					case ChooseAttendeeTypeEnum.Client:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Client);
						strFontIconName = "\uF345";
						break;
					case ChooseAttendeeTypeEnum.Contact:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Contact);
						strFontIconName = "\uF343";
						break;
					case ChooseAttendeeTypeEnum.Vendor:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Vendor);
						strFontIconName = "\uF328";
						break;
					case ChooseAttendeeTypeEnum.Employee:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Employee);
						strFontIconName = "\uF328";
						break;
					case ChooseAttendeeTypeEnum.GroupOnly:
						AttendeeTypeName.Text = Labels.GetLoggedUserLabel(Labels.LabelEnum.Label_Group);
						strFontIconName = "\uF328";
						BottomSeperatorLayout.Visibility = ViewStates.Gone;
						break;
				}

				// A new drawable is built from a glyph of IonIcons.ttf at 24 by 24 on every bind,
				// in the secondary colour.
				FontIconDrawable fontIcon = new FontIconDrawable(AttendeeTypeImage.Context, strFontIconName, StyleHelper.Instance.Colors.Secondary, 24, 24, "IonIcons.ttf");

				AttendeeTypeImage.SetImageDrawable(fontIcon);

				StyleHelper.Instance.SetVisual(AttendeeTypeName, FontTypeEnum.Medium, 18, StyleHelper.Instance.Colors.Tertiary, 1f, 20, -0.034f);

				FontIconDrawable chevron = new FontIconDrawable(RightArrow.Context, "\uF3D1", StyleHelper.Instance.Colors.Tertiary, 10, 20, "IonIcons.ttf");

				// An alpha of 50 out of 255 draws the chevron at about 20% opacity.
				chevron.SetAlpha(50);
				RightArrow.SetImageDrawable(chevron);
			}
		}
	}
}
