/*
 * Feeds an Android ListView with a flattened, date-grouped list of expenses. The list holds
 * warning banners, an optional block for first-round OCR receipts, a header per date, each expense
 * with its split items when opened, and divider rows between them. CheckCountOfExpenseList
 * rebuilds completeExpenseList from the Expenses collection and runs again on every
 * NotifyDataSetChanged; GetItemViewType then classifies each row by the runtime type of its entry,
 * and GetView binds it through a view holder cached in the view's tag. Nested holders draw the
 * rows and raise the adapter's events for row buttons, check boxes and removal, while
 * OnSwipeTouchListener, attached to the ListView, slides a touched expense row sideways to reveal
 * action buttons. The adapter's mode (selectable, removable, approvable, email selection or plain
 * browsing) comes from the report and collection passed in, and it decides layouts, arrows and
 * whether warnings appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Squareup.Picasso;
using static Android.Views.View;
using static Android.Widget.CompoundButton;
using AndroidX.Core.Content;
using com.evvonex.spendcatcher.Helpers;
using com.evvonex.spendcatcher.Helpers.Anims;
using com.evvonex.spendcatcher.Utils;
using com.evvonex.spendcatcher.ViewHolders;
using com.evvonex.spendcatcher.Views;
using Galrolia.Core;
using Galrolia.Core.Business;
using Galrolia.Core.Helpers;
using Android.Net;

namespace com.evvonex.spendcatcher.Adapters
{
	/// <summary>
	/// Rows are plain objects in completeExpenseList, and the runtime type of each entry decides
	/// its view type. Adding a kind of row therefore means changing setActualList, GetItemViewType,
	/// IsEnabled, ViewTypeCount and GetView together.
	/// </summary>
	public class ExpenseAdapter : BaseAdapter<object>
	{
		/// <summary>
		/// Signature of OnExpenseButtonClicked; ExpenseViewHolder passes the kind of button and the
		/// expense bound to the holder at the moment of the click.
		/// </summary>
		public delegate void expenseButtonClicked(ExpenseButtonType buttonType, Expense expense);
		private static readonly string TAG = typeof(ExpenseAdapter).Name;

		/// <summary>
		/// Action kinds reported through OnExpenseButtonClicked; the split swipe button reports
		/// BUTTON_ADD_RECEIPT instead of BUTTON_SPLIT when the user's preferences hide split
		/// details.
		/// </summary>
		public enum ExpenseButtonType
		{
			BUTTON_ADD_RECEIPT = 0,
			BUTTON_SPLIT = 1,
			BUTTON_MARK_PRIVATE = 2,
			BUTTON_DELETE = 3
		}

		// Material Icon File Name
		private const string MATERIAL_ICON_FILE_NAME = "MaterialIcons.ttf";

		// Font Icons
		private const string ADD_RECEIPT_FONT_ICON = "\uF3F6";
		private const string MARK_BUSINESS_FONT_ICON = "\uF3EE";
		private const string DELETE_FONT_ICON = "\uF4C5";
		private const string SC_WAITING_ICON = "\uF4BF";
		private const string REJECTION_ICON = "\uF14E";
		/// <summary>
		/// Glyph strings drawn through FontIconDrawable with the font file named at each use;
		/// MATERIAL_ICON_FILE_NAME is used only together with SPLIT_FONT_ICON.
		/// </summary>
		private static string DOC_FONT_ICON = "\uF170";
		private static string MILLEAGE_FONT_ICON = "\uF140";
		private static string ALLOWNCE_FONT_ICON = "\uF2AB";
		private static string ADD_NEW_FONT_ICON = "\uF2AD";
		private static string SPLIT_FONT_ICON = "\uF2EF";
		private static string PLUS_FONT_ICON = "\uF273";
		private static string ARROW_RIGHT_FONT_ICON = "\uF3D1";

		// Colors
		private static string DEFAULT_COLOR = "#3A5658";
		/// <summary>
		/// FRAME_ colors are used by setSCStatsuFrame and DELETE_ colors by setDeleteView; the
		/// eight-digit values carry an alpha byte first, as Color.ParseColor reads #AARRGGBB.
		/// </summary>
		private static string FRAME_DISABLE_COLOR = "#A4A4A4";
		private static string FRAME_DISABLE_BG_COLOR = "#B3FFFFFF";
		private static string DELETE_COLOR = "#FF3B30";
		private static string DELETE_DISABLED_COLOR = "#4DFF3B30";

		// Header item types
		private const int OCR_HEADER = 0;
		/// <summary>
		/// View type numbers returned by GetItemViewType. They run from 0 to 7 and must stay below
		/// ViewTypeCount, which Android requires of every type an adapter reports.
		/// </summary>
		private const int HEADER = 1;
		private const int SEPERATOR = 2;
		private const int EXPENSE = 3;
		private const int OCR_EXPENSE = 4;
		private const int EXPENSE_ITEM = 5;
		private const int DEPUTY_WARNING = 6;
		private const int SC_EMAIL_WARNING = 7;

		/// <summary>
		/// Divider rows are stored as these enum values, and SeperatorViewHolder receives the value
		/// as its number in text and parses it back. Half dividers sit between an opened split
		/// expense and its items; full dividers close an expense or a split group.
		/// </summary>
		private enum DividerType
		{
			FULL_DIVIDER, // There are 2 types of dividers (full divider and half divider)
			HALF_DIVIDER
		};
		/// <summary>
		/// Passed as both width and height to FontIconDrawable for row icons and swipe button
		/// icons.
		/// </summary>
		private static int DEFAULT_FONT_ICON_SIZE = 24;
		/// <summary>
		/// Values for TextView.LetterSpacing, which Android measures in ems, so -0.026 tightens
		/// spacing by 0.026 of the font size.
		/// </summary>
		private static float CUR_LETTER_SPACING = -0.026f;
		private static float AMTCC_LETTER_SPACING = -0.024f;

		/// <summary>
		/// Used to inflate rows, start activities, post work to the UI thread and read the display
		/// density; the nested holders reach it through the adapter.
		/// </summary>
		private AndroidX.Fragment.App.FragmentActivity mActivity;
		/// <summary>
		/// Report the list belongs to, or null. It decides IsSelectable, IsRemovable and
		/// IsValidable, and the holders read IsFromApproval, IsNew and CanManageExpenses from it.
		/// </summary>
		private Report mReport;

		public Expense mCurrentExpense;
		/// <summary>
		/// Set by the caller. With a new report it disables split item rows in IsEnabled and stops
		/// ExpenseItemViewHolder from opening item details.
		/// </summary>
		public bool IsSelectableExpensesDialogFragment;

		public event expenseButtonClicked OnExpenseButtonClicked;

		/// <summary>
		/// Flattened rows in display order, rebuilt in place by setActualList. Entries are empty
		/// strings for warnings, DateTime headers, DividerType dividers, Expense rows and
		/// ExpenseItem rows.
		/// </summary>
		public List<object> completeExpenseList { get; set; } = new List<object>();

		/// <summary>
		/// Source collection whose ExpensesType, ParentModel, Loaded flag and items drive both the
		/// row list and the adapter mode.
		/// </summary>
		public Expenses Expenses { get; set; }

		/// <summary>
		/// Selection mode: a report is set and the collection has no parent model. Because
		/// IsRemovable needs the parent to be a Report, these two can never both be true.
		/// </summary>
		private bool IsSelectable
		{
			get
			{
				return mReport != null && Expenses.ParentModel == null;
			}
		}

		public bool IsSplitView { get; set; }

		/// <summary>
		/// Removal mode for a report's own expenses outside approval; expense rows then use the
		/// dismissable layout with a remove button.
		/// </summary>
		private bool IsRemovable
		{
			get
			{
				return mReport != null && !mReport.IsFromApproval && Expenses.ParentModel is Report;
			}
		}

		/// <summary>
		/// Mode for approvable reports. It can overlap the other modes, and GetView tests
		/// IsSelectable and IsRemovable first when choosing the expense layout.
		/// </summary>
		private bool IsValidable
		{
			get
			{
				return mReport != null && mReport.IsApprovable;
			}
		}

		/// <summary>
		/// Id of the expense or item whose local amount is copied into
		/// SplitExpensesActivity.CurrentRemainingAmount when its row is bound; the default -1
		/// matches only an Id of -1.
		/// </summary>
		public int SplitItemId { get; set; } = -1;
		/// <summary>
		/// When set, ExpenseViewHolder hides the round icon and drops the row's left padding to 0.
		/// </summary>
		public bool IsHideExpenseIcon;
		/// <summary>
		/// Email-selection mode, switched on by the constructor for SC_EMAIL collections. It
		/// suppresses warnings, hides arrows and lowers ViewTypeCount to 6.
		/// </summary>
		public bool IsSEExpensesSelectable;

		/// <summary>
		/// Raised by ExpenseViewHolder check box clicks with the new checked state and the number
		/// of items the click covers: the split item count for split expenses, otherwise 1. The
		/// empty initial handler lets it be invoked with no subscribers.
		/// </summary>
		public event ExpenseCheckBoxClicked OnExpenseCheckBoxClicked = (a, b) => { };
		public delegate void ExpenseCheckBoxClicked(bool isChecked, int count);

		/// <summary>
		/// Raised once a remove button's report removal has finished, just before the list is
		/// refreshed.
		/// </summary>
		public event EventHandler OnDeleteExpenseClicked = (a, b) => { };
		/// <summary>
		/// Written by OnSwipeTouchListener: cleared on every touch down and set on release when
		/// that gesture triggered a swipe.
		/// </summary>
		public bool IsSwipeDetected;
		public bool IsOCRRound1;

		/// <summary>
		/// Stores the inputs and builds the rows at once. The SC_EMAIL check must come before
		/// CheckCountOfExpenseList, because WarningCount reads IsSEExpensesSelectable through
		/// CanShowWarning and decides how many placeholder rows are inserted first.
		/// </summary>
		public ExpenseAdapter(AndroidX.Fragment.App.FragmentActivity activity, Expenses expenses, Report report = null) : base()
		{
			mActivity = activity;
			Expenses = expenses;
			mReport = report;
			if (Expenses.ExpensesType == Expenses.ExpensesTypeEnum.SC_EMAIL)
			{
				IsSEExpensesSelectable = true;
			}
			CheckCountOfExpenseList();
		}

		/// <summary>
		/// Row ids are the positions themselves, so an id changes whenever rows above it are added
		/// or removed.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		/// <summary>
		/// Bounds-checked row lookup: a position at or past the end yields null instead of
		/// throwing.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				if (completeExpenseList != null &&
					completeExpenseList.Count() > 0 &&
					index < completeExpenseList.Count())
				{
					return completeExpenseList[index];
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Rebuilds completeExpenseList before the base call notifies the ListView, so Count and
		/// GetView already see the new rows when the list redraws.
		/// </summary>
		public override void NotifyDataSetChanged()
		{
			CheckCountOfExpenseList();
			base.NotifyDataSetChanged();
		}

		/// <summary>
		/// Number of warning banners above the rows: 2 when both may show, 1 when one may, 0
		/// otherwise. setActualList inserts this many placeholder rows, and ShouldShowOCRAt treats
		/// this number as the position of the first row after them.
		/// </summary>
		public int WarningCount
		{
			get
			{
				if (CanShowDeputyWarning && CanShowSCEmailWarning)
				{
					return 2;
				}
				else if (CanShowDeputyWarning || CanShowSCEmailWarning)
				{
					return 1;
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// Rebuilds the rows and returns their count. An empty, loaded collection returns
		/// WarningCount + 1 (the banners plus one empty-state row), and a collection with no items
		/// that has not loaded returns 0; neither case rebuilds, so completeExpenseList keeps its
		/// previous contents.
		/// </summary>
		public int CheckCountOfExpenseList()
		{
			if (IsEmptyExpenses)
				return WarningCount + 1;

			if (Expenses?.Count > 0)
			{
				List<Expense> list = new List<Expense>();
				// Null entries are skipped. With OCR enabled, first-round OCR expenses stay out of
				// the date groups because setActualList lists them in their own block; with OCR
				// disabled they are grouped by date like the others.
				foreach (Expense expense in Expenses)
				{
					if (expense != null)
					{
						if (!(expense.OCRRound1 && Preferences.Instance.OCREnabled))
						{
							list.Add(expense);
						}
					}
				}

				// Groups by the full Date value and sorts the groups newest first; Date.Value
				// throws for an expense without a date, so every grouped expense needs one.
				// Example: three expenses with Date values D1, D2 and D2, where D2 is later, give
				// two groups, D2 with two expenses first.
				var groupedExpenses = list.GroupBy(expense => expense.Date.Value)
										  .OrderByDescending(grouping => grouping.Key)
										  .ToList();
				// The OCR block gets every first-round expense of the whole collection when OCR is
				// enabled; otherwise null is passed and setActualList leaves the block out.
				setActualList(groupedExpenses, Preferences.Instance.OCREnabled ? Expenses?.Where(ex => ex.OCRRound1)?.ToList() : null);

				// The count covers placeholders, headers and dividers as well as expenses and
				// items.
				return completeExpenseList.Count;
			}

			return 0;
		}

		/// <summary>
		/// Counts Expense rows from the top, decrementing index at each one, and keeps the expense
		/// at which the counter reaches 1; headers, dividers and item rows are not counted.
		/// Example: index 3 with Expense rows at positions 1, 3 and 5 drops to 2 at position 1 and
		/// to 1 at position 3, so the expense at position 3 is returned. An index at or past the
		/// row count gives null.
		/// </summary>
		public Expense getTranslatedExpense (int index)
		{
			Expense expense = null;
			if (completeExpenseList != null &&
					completeExpenseList.Count() > 0 &&
					index < completeExpenseList.Count())
			{
				for (int i = 0; i < completeExpenseList.Count; i++)
				{
					if (completeExpenseList[i] is Expense)
					{
						index--;

						if (index == 1)
						{
							expense = (Expense)completeExpenseList[i];
						}
					}
				}
			}

			return expense;
		}

		/// <summary>
		/// Closes the first open split expense whose row is not at position and stops there; an
		/// open split at position itself is skipped and the search goes on. Only IsOpen changes, so
		/// the rows reflect it after the next rebuild, such as NotifyDataSetChanged. IndexOf gives
		/// the first row holding that expense.
		/// </summary>
		public void ResetLastOpenSplittedExpense(int position)
		{
			foreach (var item in completeExpenseList)
			{
				if (item is Expense && ((Expense)item).IsSplit && ((Expense)item).IsOpen)
				{
					if (position != completeExpenseList.IndexOf(item))
					{
						((Expense)item).IsOpen = false;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Flips IsOpen on every entry of Expenses equal to the expense shown at position; headers,
		/// dividers and item rows leave everything unchanged. The split item rows appear or
		/// disappear only when setActualList runs again.
		/// </summary>
		public void ToggleIsOpen(int position)
		{
			Expense item = null;
			if (this[position] is Expense)
			{
				item = (Expense)this[position];
			}

			if (item != null)
			{
				foreach (var loopItem in Expenses)
				{
					if (item.Equals(loopItem))
					{
						loopItem.IsOpen = !loopItem.IsOpen;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds completeExpenseList in a fixed order: one empty-string placeholder per warning;
		/// if there are OCR expenses, a header DateTime followed by each OCR expense and a full
		/// divider; then for each date group its date, its expenses by descending Id, and after
		/// each expense either a full divider or, for an open split, a half divider and its items.
		/// Example: one warning and one date holding expense 8 (open split, two items) and expense
		/// 5 gives placeholder, date, 8, half, item, half, item, full, 5, full: ten rows.
		/// </summary>
		private void setActualList(IEnumerable<IGrouping<DateTime, Expense>> groupedExpenses, List<Expense> OCRExpList)
		{
			completeExpenseList.Clear();

			for (int i = 0; i < WarningCount; i++)
			{
				completeExpenseList.Add(string.Empty);
			}

			if (OCRExpList != null && OCRExpList.Count > 0)
			{
				// The OCR block's header is a DateTime like any date header. GetItemViewType
				// reports it as OCR_HEADER because it is the first row after the warnings, and
				// GetView then shows the OCR label rather than this time.
				completeExpenseList.Add(DateTime.Now);
				foreach (var expense in OCRExpList)
				{
					completeExpenseList.Add(expense);
					completeExpenseList.Add(DividerType.FULL_DIVIDER);
				}
			}

			// The caller passes a list, so ElementAt(i) indexes it directly instead of walking the
			// sequence.
			for (int i = 0; i < groupedExpenses.Count(); i++)
			{
				completeExpenseList.Add(groupedExpenses.ElementAt(i).Key);

				// Within one date, expenses with higher Ids come first.
				List<Expense> loopExpensList = groupedExpenses.ElementAt(i).OrderByDescending(x => x.Id).ToList();

				for (int j = 0; j < loopExpensList.Count; j++)
				{
					Expense expense = loopExpensList[j];

					completeExpenseList.Add(expense);

					// An opened split expense gets a half divider and then its items; each item is
					// followed by a half divider except the last, which gets a full divider to
					// close the group. A closed or non-split expense just gets a full divider.
					if (expense.IsSplit && expense.IsOpen)
					{
						completeExpenseList.Add(DividerType.HALF_DIVIDER);

						int totalItemCount = expense.ExpenseItems.Count;
						for (int k = 0; k < totalItemCount; k++)
						{
							completeExpenseList.Add(expense.ExpenseItems[k]);

							completeExpenseList.Add((k == (totalItemCount - 1) ? DividerType.FULL_DIVIDER : DividerType.HALF_DIVIDER));
						}
					}
					else
					{
						completeExpenseList.Add(DividerType.FULL_DIVIDER);
					}
				}
			}
		}

		/// <summary>
		/// Returns the first row holding the ExpenseItem with this Id, or -1 when no row does, for
		/// example when its split parent is closed so its items were never added.
		/// </summary>
		internal int getPosition(int expenseItemId)
		{
			int position = -1;
			if (completeExpenseList != null)
			{
				for (int i = 0; i < completeExpenseList.Count; i++)
				{
					var item = completeExpenseList[i];
					if (item is ExpenseItem && ((ExpenseItem)item).Id == expenseItemId)
					{
						position = i;
						break;
					}
				}
			}

			return position;
		}

		/// <summary>
		/// Must agree with GetView: in the empty state it counts the banners plus one empty-state
		/// row, otherwise every built row.
		/// </summary>
		public override int Count
		{
			get
			{
				if (IsEmptyExpenses)
					return WarningCount + 1;

				return completeExpenseList.Count;
			}
		}

		/// <summary>
		/// A null collection, or one that finished loading with no items; a collection with no
		/// items that is still loading does not count as empty here.
		/// </summary>
		private bool IsEmptyExpenses
		{
			get
			{
				return Expenses == null || (Expenses.Count == 0 && Expenses.Loaded);
			}
		}

		/// <summary>
		/// Warnings appear only in plain browsing: no selection, removal, approvable-report or
		/// email-selection mode.
		/// </summary>
		private bool CanShowWarning
		{
			get
			{
				return (!IsSelectable &&
					!IsRemovable &&
					!IsValidable &&
					!IsSEExpensesSelectable);
			}
		}

		/// <summary>
		/// Needs the logged user's deputy flag plus plain browsing; when shown, this banner always
		/// takes row 0.
		/// </summary>
		private bool CanShowDeputyWarning
		{
			get
			{
				return LoggedUser.Instance.CanShowDeputyWarning && CanShowWarning;
			}
		}

		/// <summary>
		/// Needs the OCR mail preference, a SMART_HOST collection and plain browsing.
		/// </summary>
		public bool CanShowSCEmailWarning
		{
			get
			{
				return Preferences.Instance.OCRMailToTrx && Expenses.ExpensesType == Expenses.ExpensesTypeEnum.SMART_HOST && CanShowWarning;
			}
		}

		/// <summary>
		/// Classifies the row at position. The loop body returns on its first pass, so it only
		/// checks that rows exist and the result depends on position alone. Warnings are tested
		/// first, then the OCR header case, then the row's runtime type; with no rows built the
		/// result is -1.
		/// </summary>
		public override int GetItemViewType(int position)
		{
			if (completeExpenseList != null && completeExpenseList.Count > 0)
			{
				foreach (var item in completeExpenseList)
				{
					if (ShouldShowDeputyWarningAt(position))
					{
						return DEPUTY_WARNING;
					}
					else if (ShouldShowSCEmailWarningAt(position))
					{
						return SC_EMAIL_WARNING;
					}
					else if (ShouldShowOCRAt(position) && Preferences.Instance.OCREnabled && completeExpenseList[position] is DateTime)
					{
						// The OCR header applies to the DateTime row just after the warnings, only
						// with OCR enabled, at least one first-round expense in the collection and
						// no report; in any other case that DateTime falls through to an ordinary
						// HEADER.
						bool isOCRRound1 = Expenses.Where(ex => ex.OCRRound1).ToList().Count > 0;
						if (isOCRRound1 && mReport == null)
							return OCR_HEADER;
					}

					if (completeExpenseList[position] is DateTime)
					{
						return HEADER;
					}
					else if (completeExpenseList[position] is DividerType)
					{
						return SEPERATOR;
					}
					else if (completeExpenseList[position] is ExpenseItem)
					{
						return EXPENSE_ITEM;
					}
					else if(completeExpenseList[position] is Expense && Preferences.Instance.OCREnabled && (completeExpenseList[position] as Expense).OCRRound1)
					{
						// A first-round OCR expense gets its own layout only while OCR is enabled;
						// otherwise it is drawn as an ordinary expense.
						return OCR_EXPENSE;
					}
					else
					{
						return EXPENSE;
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// True for the row just after the warnings, whose index equals WarningCount: 0 with no
		/// warnings, 1 with one, 2 with two. The trailing return answers like case 0.
		/// </summary>
		private bool ShouldShowOCRAt(int position)
		{
			switch (WarningCount)
			{
				case 0:
					return position == 0;
				case 1:
					return position == 1;
				case 2:
					return position == 2;
			}
			return position == 0;
		}

		/// <summary>
		/// Android needs every value from GetItemViewType to be below this count. In
		/// email-selection mode CanShowWarning is false, so DEPUTY_WARNING (6) and SC_EMAIL_WARNING
		/// (7) never occur and types 0 to 5 fit under 6; the other modes need all 8.
		/// </summary>
		public override int ViewTypeCount
		{
			get
			{
				if (IsSEExpensesSelectable)
				{
					return 6;
				}
				else
				{
					return 8;
				}
			}
		}

		/// <summary>
		/// Decides which rows react to taps: warnings, the empty state, date headers and dividers
		/// never do, and split item rows do not while a new report's selection dialog is shown.
		/// With no rows built the base rule applies.
		/// </summary>
		public override bool IsEnabled(int position)
		{
			if (ShouldShowDeputyWarningAt(position) || ShouldShowSCEmailWarningAt(position))
				return false;

			if (IsEmptyExpenses)
				return false;
			else if (completeExpenseList != null && completeExpenseList.Count > 0)
			{
				if (completeExpenseList[position] is DateTime || completeExpenseList[position] is DividerType)
				{
					return false;
				}

				if (completeExpenseList[position] is ExpenseItem && mReport != null && IsSelectableExpensesDialogFragment && mReport.IsNew)
				{
					return false;
				}

				return true;
			}
			else
			{
				return base.IsEnabled(position);
			}
		}

		/// <summary>
		/// Reuses convertView only when its tag is already a DeputyWarningViewHolder, otherwise
		/// inflates a new banner. The holder's delete event refreshes the adapter on the UI thread,
		/// so the rows are rebuilt with WarningCount evaluated again.
		/// </summary>
		private View InflateDeputyWarning(View convertView, ViewGroup parent)
		{
			ViewHolder<string> holder;

			if (convertView == null ||
				convertView.Tag == null ||
				!(convertView.Tag is DeputyWarningViewHolder))
			{
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.deputy_warning_tile_view, parent, false);
				holder = new DeputyWarningViewHolder(convertView);

				(holder as DeputyWarningViewHolder).OnDeputyWarningDeleteClicked += (s, a) =>
				{
					mActivity.RunOnUiThread(() =>
					{
						NotifyDataSetChanged();
					});
				};
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as DeputyWarningViewHolder;
			}

			holder.BindView("");
			return convertView;
		}

		/// <summary>
		/// Same reuse rule with SCEmailWarningViewHolder; tapping the banner starts
		/// EmailReceiptsActivity. The frame's top margin is set on every bind because the same view
		/// can appear with or without the deputy banner above it.
		/// </summary>
		private View InflateSCEmailWarning(View convertView, ViewGroup parent)
		{
			ViewHolder<string> holder;

			if (convertView == null ||
				convertView.Tag == null ||
				!(convertView.Tag is SCEmailWarningViewHolder))
			{
				convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.se_warning_tile, parent, false);
				holder = new SCEmailWarningViewHolder(convertView);

				(holder as SCEmailWarningViewHolder).OnViewClicked += (s, a) =>
				{
					mActivity.RunOnUiThread(() =>
					{
						var intent = new Intent(mActivity, typeof(EmailReceiptsActivity));
						mActivity.StartActivity(intent);
					});
				};
				convertView.Tag = holder;
			}
			else
			{
				holder = convertView.Tag as SCEmailWarningViewHolder;
			}
			ViewGroup frame = (convertView.FindViewById(Resource.Id.emailSCFrame) as ViewGroup);
			LinearLayout.LayoutParams layoutParams = ((LinearLayout.LayoutParams)frame.LayoutParameters);

			if (CanShowDeputyWarning)
			{
				// 10 dp in pixels with the fraction truncated: at a density of 2.0 the margin is
				// 20 px, at 1.5 it is 15 px.
				layoutParams.TopMargin = (int)(10 * frame.Resources.DisplayMetrics.Density);
			}
			else
			{
				layoutParams.TopMargin = 0;
			}

			// Assigning the parameters back makes the frame lay itself out again with the new
			// margin.
			frame.LayoutParameters = layoutParams;


			holder.BindView("");
			return convertView;
		}

		/// <summary>
		/// The deputy banner, when shown, always occupies row 0.
		/// </summary>
		private bool ShouldShowDeputyWarningAt(int position)
		{
			return CanShowDeputyWarning && position == 0;
		}

		/// <summary>
		/// The email banner takes row 0 when it is the only banner, and row 1 when both show, below
		/// the deputy banner at 0.
		/// </summary>
		private bool ShouldShowSCEmailWarningAt(int position)
		{
			return (position == 0 && !CanShowDeputyWarning && CanShowSCEmailWarning) || (position == 1 && WarningCount == 2);
		}

		/// <summary>
		/// Binds the row at position. In the empty state it draws the banners and one empty-state
		/// row for every other position; otherwise it switches on GetItemViewType, reusing
		/// convertView when its tag holds a holder of the right kind and otherwise inflating a row
		/// and storing a new holder in its tag. Any type without a case, such as -1, returns
		/// convertView as it was passed.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			if (IsEmptyExpenses)
			{
				if (ShouldShowDeputyWarningAt(position))
				{
					convertView = InflateDeputyWarning(convertView, parent);
				}
				else if (ShouldShowSCEmailWarningAt(position))
				{
					convertView = InflateSCEmailWarning(convertView, parent);
				}
				else
				{
					ViewHolder<string> holder = null;

					if (convertView == null ||
					convertView.Tag == null ||
					!(convertView.Tag is EmptyListViewHolder))
					{
						convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.empty_list_item, parent, false);
						holder = new EmptyListViewHolder(convertView, mActivity);
						convertView.Tag = holder;
					}
					else
					{
						holder = convertView.Tag as EmptyListViewHolder;
					}

					(holder as EmptyListViewHolder).ListType = (EmptyCellType)(Expenses.ExpensesType == Expenses.ExpensesTypeEnum.SC ? 1 : 0);
					(holder as EmptyListViewHolder).IsItemAttachmentEnabled = (holder as EmptyListViewHolder).ListType == EmptyCellType.TransactionType ?
																			   LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.SHOW :
																			   false;

					// ListType and IsItemAttachmentEnabled are set just before binding: SC
					// collections get list type 1 and all others 0, and attachments count as
					// enabled only for TransactionType with the user's ITEEnableItemAttachment
					// preference set to SHOW.
					holder.BindView("");
				}
			}
			else
			{
				// The warning types can also occur when the collection has items, so they are
				// handled here as well as in the empty branch.
				int type = GetItemViewType(position);
				switch (type)
				{
					case DEPUTY_WARNING:
						{
							convertView = InflateDeputyWarning(convertView, parent);
							break;
						}
					case SC_EMAIL_WARNING:
						{
							convertView = InflateSCEmailWarning(convertView, parent);
							break;
						}
					case OCR_HEADER:
						{
							ViewHolder<string> holder = null;

							if (convertView == null ||
							    convertView.Tag == null ||
							    !(convertView.Tag is HeaderViewHolder))
							{
								convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_header, parent, false);
								// This case is reached only for the row at ShouldShowOCRAt with no
								// report, so the holder is always marked as the first header and
								// gets the small top margin.
								holder = new HeaderViewHolder(convertView, ShouldShowOCRAt(position) && mReport == null);
								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as HeaderViewHolder;
								(holder as HeaderViewHolder).IsfirstHeader = ShouldShowOCRAt(position) && mReport == null;
							}

							(holder as HeaderViewHolder).isOCRRound1 = ShouldShowOCRAt(position) && Preferences.Instance.OCREnabled && Expenses.Where(ex => ex.OCRRound1).ToList().Count > 0 && mReport == null;
							// isOCRRound1 repeats the checks GetItemViewType made, so the OCR
							// label from Labels replaces the date and the header shows its
							// progress bar. The date fallback is formatted with the current
							// culture as abbreviated day, two-digit day, abbreviated month and
							// four-digit year.
							holder.BindView((holder as HeaderViewHolder).isOCRRound1 ? Labels.GetLoggedUserLabel(Labels.LabelEnum.OCR_SECURE_RECEIPTS) : ((DateTime)this[position]).ToString("ddd dd MMM yyyy"));
							break;
						}
					case HEADER:
						{
							ViewHolder<string> holder = null;

							if (convertView == null ||
							    convertView.Tag == null ||
							    !(convertView.Tag is HeaderViewHolder))
							{
								convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_header, parent, false);
								// Only a header at row 0 with no report counts as first; when any
								// warning placeholder exists, row 0 is a banner, so every date
								// header gets the larger top margin.
								holder = new HeaderViewHolder(convertView, position == 0 && mReport == null);
								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as HeaderViewHolder;
								(holder as HeaderViewHolder).IsfirstHeader = position == 0 && mReport == null;
							}

							(holder as HeaderViewHolder).isOCRRound1 = position == 0 && Preferences.Instance.OCREnabled && Expenses.Where(ex => ex.OCRRound1).ToList().Count > 0 && mReport == null;
							holder.BindView(((DateTime)this[position]).ToString("ddd dd MMM yyyy"));
							break;
						}
					case SEPERATOR:
						{
							ViewHolder<string> holder = null;

							if (convertView == null ||
							    convertView.Tag == null ||
							    !(convertView.Tag is SeperatorViewHolder))
							{
								convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.item_divider, parent, false);
								// The holder keeps the adapter to read the selection mode, which
								// sets the half divider's indent.
								holder = new SeperatorViewHolder(convertView, this);
								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as SeperatorViewHolder;
							}
							DividerType viewType = (DividerType)this[position];

							// The divider travels as its number in text, for example "1" for
							// HALF_DIVIDER, because this holder binds strings.
							holder.BindView(((int)viewType).ToString());
							break;
						}
					case EXPENSE:
						{
							ViewHolder<Expense> holder = null;

							// Any tagged convertView is reused here. ListView recycles views per
							// view type, so a tagged convertView normally comes from an earlier
							// EXPENSE row.
							if (convertView == null ||
							    convertView.Tag == null)
							{
								// The layout follows the mode in this order: selectable,
								// removable, approvable, email selection, then plain browsing;
								// only removal and approvable reports use layouts of their own.
								if (IsSelectable)
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item, parent, false);
								}
								else if (IsRemovable)
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_dismissable_item, parent, false);
								}
								else if (IsValidable)
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_reviewable_item, parent, false);
								}
								else if (IsSEExpensesSelectable)
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item, parent, false);
								}
								else
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item, parent, false);
								}
								// The last argument is true for SC collections; the holder uses it
								// to pick the mark-private glyph and label.
								holder = new ExpenseViewHolder(mActivity, this, convertView, Expenses.ExpensesType == Expenses.ExpensesTypeEnum.SC);

								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as ViewHolder<Expense>;
							}

							/*Mark transactions to be shown differently*/
							if (holder is ExpenseViewHolder)
							{
								// In plain browsing with OCR enabled, second-round OCR and
								// temporary transactions get a white background with a faint
								// border passed to setSelector; every other case passes null,
								// which a recycled row needs.
								if (!IsSelectable && !IsRemovable && !IsValidable && Preferences.Instance.OCREnabled && this[position] is Expense)
								{
									if (((Expense)this[position]).IsOCRRound2 || ((Expense)this[position]).IsTempTransaction)
									{
										GradientDrawable background = (GradientDrawable)ContextCompat.GetDrawable(mActivity, Resource.Drawable.white_background);
										// 0.4 dp truncates to 0 px below a density of 2.5 (0.4 ×
										// 2.0 = 0.8, cast to 0), so the border then falls back to
										// 1 dp, which is 2 px at density 2.0.
										int border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0.4f, mActivity.Resources.DisplayMetrics);
										if (border == 0)
											border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 1f, mActivity.Resources.DisplayMetrics);
										// The border uses the tertiary color through
										// ColorWithAlpha(50); the fill is a fixed color and the
										// corners are square.
										background.SetStroke(border, StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(50));
										background.SetColor((int)Color.ParseColor("#FBFCFD"));
										background.SetCornerRadius(0);
										convertView.setSelector(background);
									}
									else
									{
										convertView.setSelector(null);
									}
								}
								else
								{
									convertView.setSelector(null);
								}
							}
							/*End Mark transactions to be shown differently*/

							if (this[position] is Expense)
								holder.BindView((Expense)this[position]);
							break;
						}
					case OCR_EXPENSE:
						{
							ViewHolder<Expense> holder = null;

							if (convertView == null ||
									convertView.Tag == null ||
									!(convertView.Tag is ExpenseOCRViewHolder))
							{
								// Only a newly inflated view gets the overlay: a foreground in the
								// tertiary color at alpha 60 of 255 over the whole row. It lives
								// on the view, so reused views keep it.
								convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item_ocr_round1, parent, false);
								View foreground = convertView;
								int transparency = 60;
								foreground.Foreground = new ColorDrawable(Color.Argb(transparency, (int)StyleHelper.Instance.Colors.Tertiary.R, (int)StyleHelper.Instance.Colors.Tertiary.G, (int)StyleHelper.Instance.Colors.Tertiary.B));
								holder = new ExpenseOCRViewHolder(mActivity, this, convertView, Expenses.ExpensesType == Expenses.ExpensesTypeEnum.SC);
								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as ExpenseOCRViewHolder;
							}


							// There is no type check here because GetItemViewType returns
							// OCR_EXPENSE only for Expense rows.
							holder.BindView((Expense)this[position]);
							break;
						}
					case EXPENSE_ITEM:
						{
							ViewHolder<ExpenseItem> holder = null;
							if (convertView == null ||
							    convertView.Tag == null ||
							    !(convertView.Tag is ExpenseItemViewHolder))
							{
								// Approvable reports get their own item layout. Inflating with a
								// null parent means the layout root's own layout parameters from
								// the XML are not applied.
								if (IsValidable)
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item_with_rejection_status_isapprovable, null);
								}
								else
								{
									convertView = mActivity.LayoutInflater.Inflate(Resource.Layout.expenses_list_item_with_rejection_status, null);
								}
								// The holder keeps the dialog flag and the report from creation
								// time, and these decide whether tapping the row opens item
								// details.
								holder = new ExpenseItemViewHolder(this, convertView, IsSelectableExpensesDialogFragment, mReport);
								convertView.Tag = holder;
							}
							else
							{
								holder = convertView.Tag as ExpenseItemViewHolder;
							}
							holder.BindView((ExpenseItem)this[position]);
							break;
						}
				}
			}

			return convertView;
		}

		/// <summary>
		/// Touch listener for the ListView itself. On touch down it finds the row under the finger,
		/// and on the first mostly horizontal move past min_distance it slides that row. Returning
		/// false on down, up and other moves leaves scrolling and row clicks to the ListView; true
		/// is returned only for the move that starts a swipe.
		/// </summary>
		public class OnSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener
		{
			/// <summary>
			/// Touch-down and latest move coordinates, relative to the ListView, as given by GetX
			/// and GetY.
			/// </summary>
			private float downX, upX, downY, upY;
			private RelativeLayout ExpenseView;
			private View mDownView;
			/// <summary>
			/// Armed on touch down and disarmed by the first swipe, so one gesture slides a row at
			/// most once.
			/// </summary>
			private bool shouldSwipe;
			private Expense currentExpense;
			private ExpenseAdapter adapter;
			/// <summary>
			/// Threshold in pixels, since the deltas come straight from MotionEvent coordinates: a
			/// 21 px horizontal drag triggers a swipe, 20 px does not.
			/// </summary>
			private int min_distance = 20;

			public OnSwipeTouchListener(ExpenseAdapter adapter)
			{
				this.adapter = adapter;
			}

			/// <summary>
			/// Set when this gesture swiped; on release it is copied into the adapter's
			/// IsSwipeDetected and then cleared.
			/// </summary>
			private bool mIsSwipe;

			public bool OnTouch(View view, MotionEvent motionEvent)
			{
				switch (motionEvent.Action)
				{
					// Up and Cancel end the gesture; returning false lets the ListView finish its
					// own handling, such as a click.
					case MotionEventActions.Up:
					case MotionEventActions.Cancel:
						{
							if (mIsSwipe)
							{
								adapter.IsSwipeDetected = true;
							}
							mIsSwipe = false;
							return false;
						}
					case MotionEventActions.Down:
						{
							this.downX = motionEvent.GetX();
							this.downY = motionEvent.GetY();
							ListView listView = (ListView)view;
							mDownView = null;
							Rect childRect = new Rect();
							int childCount = listView.ChildCount;
							int[] listViewCoords = new int[2];
							listView.GetLocationOnScreen(listViewCoords);
							// Raw screen coordinates minus the list's screen position give
							// coordinates relative to the list, the same frame that GetHitRect
							// uses for its children.
							int x = (int)motionEvent.RawX - listViewCoords[0];
							int y = (int)motionEvent.RawY - listViewCoords[1];
							View child;

							// Only the visible children are tested; when the hit row's tag is an
							// ExpenseViewHolder, its bound expense becomes currentExpense.
							for (int i = 0; i < childCount; i++)
							{
								child = listView.GetChildAt(i);
								child.GetHitRect(childRect);
								if (childRect.Contains(x, y))
								{
									mDownView = child;
									if (mDownView.Tag is ExpenseAdapter.ExpenseViewHolder)
									{
										currentExpense = ((ExpenseAdapter.ExpenseViewHolder)mDownView.Tag).CurrentExpense;
									}
									break;
								}
							}

							// Every new touch clears IsSwipeDetected and arms the swipe again.
							adapter.IsSwipeDetected = false;
							shouldSwipe = true;
							return false;
						}

					case MotionEventActions.Move:
						{
							// Split expenses never slide.
							if (currentExpense != null && !currentExpense.IsSplit)
							{
								if (shouldSwipe)
								{
									this.upX = motionEvent.GetX();
									this.upY = motionEvent.GetY();

									float deltaX = this.downX - this.upX;
									float deltaY = this.downY - this.upY;


									// Only mostly horizontal moves count. deltaX is start minus
									// current, so a finger moving right gives a negative value:
									// from x 100 to 130 the delta is -30, larger than 20 in size,
									// so onSwipeRight runs.
									if (Math.Abs(deltaX) > Math.Abs(deltaY))
									{
										if (Math.Abs(deltaX) > min_distance)
										{
											// shouldSwipe is true at this point, so this disarms
											// it for the rest of the gesture.
											shouldSwipe = !shouldSwipe;
											if (deltaX < 0)
											{
												mIsSwipe = true;
												this.onSwipeRight();
												return true;
											}
											if (deltaX > 0)
											{
												mIsSwipe = true;
												this.onSwipeLeft();
												return true;
											}
										}
										return false;
									}
								}
							}
							return false;
						}
				}
				return false;
			}

			/// <summary>
			/// Slides one view sideways by swipeOffset pixels. newParams keeps the current margins
			/// while oldParams, after SetMargins, holds margins moved right (left plus offset,
			/// right minus offset) or left; both go to SlideAnimation with a 300 ms duration.
			/// Example: margins 0 and 0 with an offset of 299 become 299 and -299 for a right
			/// slide.
			/// </summary>
			private void setSwipeAnimation(bool isRightAnimation, View layout, int swipeOffset)
			{
				//Old params
				LinearLayout.LayoutParams oldParams = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)layout.LayoutParameters);

				LinearLayout.LayoutParams newParams = new LinearLayout.LayoutParams(oldParams);

				if (isRightAnimation)
				{
					oldParams.SetMargins(oldParams.LeftMargin + swipeOffset,
										 oldParams.TopMargin,
										 oldParams.RightMargin - swipeOffset,
										 oldParams.BottomMargin);
				}
				else
				{
					oldParams.SetMargins(oldParams.LeftMargin - swipeOffset,
										 oldParams.TopMargin,
										 oldParams.RightMargin + swipeOffset,
										 oldParams.BottomMargin);
				}

				SlideAnimation animation = new SlideAnimation(layout, newParams, oldParams);
				animation.Duration = 300;
				layout.Animation = animation;
				layout.StartAnimation(animation);
			}

			/// <summary>
			/// Slides the touched row and its four button containers one step to the right. A step
			/// starts only when the expense view's right margin is 0, half the total button width
			/// or the full width, and it covers the full width, or half when split details are
			/// hidden and the row is at 0.
			/// </summary>
			public void onSwipeRight()
			{
				if (mDownView != null)
				{
					ExpenseView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_expense);

					if (ExpenseView != null)
					{
						LinearLayout.LayoutParams oldExpenseLayoutParameters = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)ExpenseView.LayoutParameters);

						LinearLayout.LayoutParams newExpenseLayoutParameters = new LinearLayout.LayoutParams(oldExpenseLayoutParameters);

						RelativeLayout oldAddReceiptView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_addReceipt);

						LinearLayout.LayoutParams oldAddReceiptLayoutParameters = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)oldAddReceiptView.LayoutParameters);

						Button addReceiptBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeAddReceipt);
						Button splitBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeSplit);
						Button markPrivateBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeMarkPrivate);
						Button deleteBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeDelete);

						// Example with getTotalButtonWidth 299: the stops are right margins 0, 149
						// and 299, since integer division gives 149 for the half.
						if (oldExpenseLayoutParameters.RightMargin == 0 || oldExpenseLayoutParameters.RightMargin == ExpenseViewHolder.getTotalButtonWidth / 2 || oldExpenseLayoutParameters.RightMargin == ExpenseViewHolder.getTotalButtonWidth)
						{
							int totalWidth = ExpenseViewHolder.getTotalButtonWidth;

							// With split details hidden only half the buttons are used, so the
							// first step from rest covers half the width.
							if (LoggedUser.Instance.Preferences.ShouldHideSplitDetails && oldExpenseLayoutParameters.RightMargin == 0)
							{
								totalWidth = ExpenseViewHolder.getTotalButtonWidth / 2;
							}
							setSwipeAnimation(true, oldAddReceiptView, totalWidth);

							RelativeLayout splitView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_split);
							setSwipeAnimation(true, splitView, totalWidth);

							RelativeLayout markPrivateView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_markPrivate);
							setSwipeAnimation(true, markPrivateView, totalWidth);

							RelativeLayout deleteView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_delete);
							setSwipeAnimation(true, deleteView, totalWidth);

							oldExpenseLayoutParameters.SetMargins(oldExpenseLayoutParameters.LeftMargin + totalWidth,
																  oldExpenseLayoutParameters.TopMargin,
																  oldExpenseLayoutParameters.RightMargin - totalWidth,
																  oldExpenseLayoutParameters.BottomMargin);

							SlideAnimation animation = new SlideAnimation(ExpenseView, newExpenseLayoutParameters, oldExpenseLayoutParameters);
							animation.Duration = 300;
							// When the slide ends, the buttons are shown or hidden from the
							// add-receipt container's right margin captured before the slide: at 0
							// the add-receipt and split buttons become visible where the expense
							// allows them, and any other value hides all four.
							animation.AnimationEnd += (sender, e) =>
							{
								if (oldAddReceiptLayoutParameters.RightMargin == 0)
								{
									if (currentExpense.CanManageReceipts && currentExpense.CanShowReceipts)
									{
										addReceiptBtn.Visibility = ViewStates.Visible;
									}
									else
									{
										addReceiptBtn.Visibility = ViewStates.Gone;
									}

									// ExpenseItems[0] needs at least one item. The split button
									// also shows when split details are hidden and receipts can be
									// managed, since it then acts as add receipt.
									if (currentExpense.ExpenseItems[0].CanShowSplit || (LoggedUser.Instance.Preferences.ShouldHideSplitDetails && currentExpense.CanManageReceipts && currentExpense.CanShowReceipts))
									{
										splitBtn.Visibility = ViewStates.Visible;
									}
									else
									{
										splitBtn.Visibility = ViewStates.Gone;
									}

									markPrivateBtn.Visibility = ViewStates.Gone;
									deleteBtn.Visibility = ViewStates.Gone;
								}
								else
								{
									addReceiptBtn.Visibility = ViewStates.Gone;
									splitBtn.Visibility = ViewStates.Gone;
									markPrivateBtn.Visibility = ViewStates.Gone;
									deleteBtn.Visibility = ViewStates.Gone;
								}
							};

							ExpenseView.Animation = animation;
							ExpenseView.StartAnimation(animation);
						}
					}
				}
			}

			/// <summary>
			/// Mirror of onSwipeRight measured on left margins; the half step applies when split
			/// details are hidden and the left margin sits at the half stop.
			/// </summary>
			public void onSwipeLeft()
			{
				if (mDownView != null)
				{
					ExpenseView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_expense);

					if (ExpenseView != null)
					{
						LinearLayout.LayoutParams oldExpenseLayoutParameters = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)ExpenseView.LayoutParameters);

						LinearLayout.LayoutParams newExpenseLayoutParameters = new LinearLayout.LayoutParams(oldExpenseLayoutParameters);

						RelativeLayout oldAddReceiptView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_addReceipt);

						LinearLayout.LayoutParams oldAddReceiptLayoutParameters = new LinearLayout.LayoutParams((LinearLayout.LayoutParams)oldAddReceiptView.LayoutParameters);

						Button addReceiptBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeAddReceipt);
						Button splitBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeSplit);
						Button markPrivateBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeMarkPrivate);
						Button deleteBtn = mDownView.FindViewById<Button>(Resource.Id.btnExpenseSwipeDelete);

						if (oldExpenseLayoutParameters.LeftMargin == 0 || oldExpenseLayoutParameters.LeftMargin == ExpenseViewHolder.getTotalButtonWidth / 2 || oldExpenseLayoutParameters.LeftMargin == ExpenseViewHolder.getTotalButtonWidth)
						{
							int totalWidth = ExpenseViewHolder.getTotalButtonWidth;

							if (LoggedUser.Instance.Preferences.ShouldHideSplitDetails && oldExpenseLayoutParameters.LeftMargin == ExpenseViewHolder.getTotalButtonWidth / 2)
							{
								totalWidth = ExpenseViewHolder.getTotalButtonWidth / 2;
							}
							setSwipeAnimation(false, oldAddReceiptView, totalWidth);

							RelativeLayout splitView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_split);
							setSwipeAnimation(false, splitView, totalWidth);

							RelativeLayout markPrivateView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_markPrivate);
							setSwipeAnimation(false, markPrivateView, totalWidth);

							RelativeLayout deleteView = mDownView.FindViewById<RelativeLayout>(Resource.Id.ly_delete);
							setSwipeAnimation(false, deleteView, totalWidth);

							oldExpenseLayoutParameters.SetMargins(oldExpenseLayoutParameters.LeftMargin - totalWidth,
																  oldExpenseLayoutParameters.TopMargin,
																  oldExpenseLayoutParameters.RightMargin + totalWidth,
																  oldExpenseLayoutParameters.BottomMargin);

							SlideAnimation animation = new SlideAnimation(ExpenseView, newExpenseLayoutParameters, oldExpenseLayoutParameters);
							animation.Duration = 300;
							// When the slide ends, a captured left margin of 0 on the add-receipt
							// container hides all four buttons; any other value shows mark private
							// and delete according to the first item's permissions, while add
							// receipt and split stay hidden.
							animation.AnimationEnd += (sender, e) =>
							{
								if (oldAddReceiptLayoutParameters.LeftMargin == 0)
								{
									addReceiptBtn.Visibility = ViewStates.Gone;
									splitBtn.Visibility = ViewStates.Gone;
									markPrivateBtn.Visibility = ViewStates.Gone;
									deleteBtn.Visibility = ViewStates.Gone;
								}
								else
								{
									addReceiptBtn.Visibility = ViewStates.Gone;
									splitBtn.Visibility = ViewStates.Gone;
									if (currentExpense.ExpenseItems[0].CanChangeAccountType)
									{
										markPrivateBtn.Visibility = ViewStates.Visible;
									}
									else
									{
										markPrivateBtn.Visibility = ViewStates.Gone;
									}
									if (currentExpense.ExpenseItems[0].CanShowDelete)
									{
										deleteBtn.Visibility = ViewStates.Visible;
									}
									else
									{
										deleteBtn.Visibility = ViewStates.Gone;
									}
								}
							};

							ExpenseView.Animation = animation;
							ExpenseView.StartAnimation(animation);
						}
					}
				}
			}
		}

		/// <summary>
		/// Binds first-round OCR expense rows: an arrow, a round glyph or thumbnail, and the
		/// category or split count, with no amounts or swipe buttons. Thumbnails load through one
		/// Picasso instance shared by all holders of this class.
		/// </summary>
		public class ExpenseOCRViewHolder : ViewHolder<Expense>
		{
			public LinearLayout expenseView;
			public RelativeLayout expenseViewIcon;
			public RelativeLayout expenseFrameView;
			private ImageView expenseIcon;
			private ImageView addExpenseIcon;
			private TextView category;
			private ImageView arrowIcon;

			private ExpenseAdapter adapter;
			private Expense currentExpense;

			private Activity mActivity;
			private Picasso picasso;
			/// <summary>
			/// Built by the first holder and reused by later ones, so the failure listener is
			/// registered only once.
			/// </summary>
			private static Picasso sharedPicasso;

			public Expense CurrentExpense
			{
				get
				{
					return currentExpense;
				}
			}

			public ExpenseOCRViewHolder(Activity activity, ExpenseAdapter adapter, View convertView, bool isPrivateExpense)
			{
				// Views that isn't unique to user type
				arrowIcon = convertView.FindViewById<ImageView>(Resource.Id.image_listview_arrow_icon);
				category = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_category);
				expenseViewIcon = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_expense_icon);
				expenseFrameView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_expense_frame_view);
				expenseView = convertView.FindViewById<LinearLayout>(Resource.Id.ly_expense_view);
				expenseIcon = convertView.FindViewById<ImageView>(Resource.Id.image_expenses_list_item_icon);
				addExpenseIcon = convertView.FindViewById<ImageView>(Resource.Id.add_expense_imageview);

				mActivity = activity;
				this.adapter = adapter;
				convertView.setSelector(null);

				// Piccasso.builder
				if (sharedPicasso == null)
				{
					Picasso.Builder builder = new Picasso.Builder(this.adapter.mActivity);
					builder.Listener(new PiccassoListenerHandler());
					sharedPicasso = builder.Build();
				}
				picasso = sharedPicasso;
			}

			/// <summary>
			/// addExpenseIcon is hidden after setExpenseIcon has run, so OCR rows end with the
			/// badge hidden whatever setIcons chose.
			/// </summary>
			public override void BindView(Expense expense)
			{
				currentExpense = expense;

				setArrowIcon(expense);
				setExpenseIcon(expense);

				FontIconDrawable addExpenseIconDrawable = new FontIconDrawable(expenseIcon.Context, PLUS_FONT_ICON, Color.White, 10, 10, "IonIcons.ttf");
				addExpenseIcon.SetImageDrawable(addExpenseIconDrawable);
				addExpenseIcon.SetScaleType(ImageView.ScaleType.Center);
				LayerDrawable layerDrawableBackground = (LayerDrawable)addExpenseIcon.Background;
				GradientDrawable gradBckGround = (GradientDrawable)layerDrawableBackground.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradBckGround.SetColor(StyleHelper.Instance.Colors.Primary);
				gradBckGround.SetStroke(0, Color.White);
				addExpenseIcon.Visibility = ViewStates.Gone;

				// Split expenses show VSplitItemCount, all others VCategory.
				category.Text = (expense != null && expense.IsSplit) ? expense.VSplitItemCount : expense.VCategory;
				category.Gravity = GravityFlags.CenterVertical;

				VisualInfo vi = new VisualInfo();
				vi.Font = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular), TypefaceStyle.Normal);
				vi.FontSize = 18;
				vi.TextColor = StyleHelper.Instance.Colors.Tertiary;
				vi.Opacity = 1;
				vi.LineHeight = 25;
				vi.CharacterSpacing = CUR_LETTER_SPACING;
				category.SetTypeface(vi.Font, TypefaceStyle.Normal);
				category.SetTextSize(Android.Util.ComplexUnitType.Sp, vi.FontSize);
				category.SetTextColor(vi.TextColor);
				category.Alpha = vi.Opacity;
				category.LetterSpacing = vi.CharacterSpacing;

				// Margins and padding are reset on every bind; the padding of 15 dp is 30 px at
				// density 2.0.
				LinearLayout.LayoutParams expenseViewlayoutParams = (LinearLayout.LayoutParams)expenseView.LayoutParameters;
				expenseViewlayoutParams.LeftMargin = 0;
				expenseViewlayoutParams.RightMargin = 0;
				expenseView.LayoutParameters = expenseViewlayoutParams;

				int padding = (int)(15 * this.adapter.mActivity.Resources.DisplayMetrics.Density);
				expenseView.SetPadding(padding, padding, padding, padding);

				expenseViewIcon.Visibility = ViewStates.Visible;
			}

			/// <summary>
			/// Picks one of three glyphs, one for a non-split expense and one each for a closed and
			/// an open split expense, drawn at alpha 50 of 255.
			/// </summary>
			private void setArrowIcon(Expense expense)
			{
				arrowIcon.Visibility = ViewStates.Visible;
				string arrow = string.Empty;
				if (!expense.IsSplit)
				{
					arrow = ARROW_RIGHT_FONT_ICON;
				}
				else if (!expense.IsOpen)
				{
					arrow = "\uF3D0";
				}
				else
				{
					arrow = "\uF3D8";
				}

				FontIconDrawable arrowIconDrawable = new FontIconDrawable(arrowIcon.Context, arrow, StyleHelper.Instance.Colors.Tertiary, 10, 20, "IonIcons.ttf");
				arrowIconDrawable.SetAlpha(50);
				arrowIcon.SetImageDrawable(arrowIconDrawable);
				arrowIcon.SetScaleType(ImageView.ScaleType.Center);
			}

			/// <summary>
			/// Resets the round frame to a white fill and a 1.5 dp stroke in the secondary color,
			/// cancels pending loads, then shows the glyph from setIcons or, when it returns null,
			/// loads the thumbnail at VThumbnailPath with the document glyph as placeholder.
			/// </summary>
			private void setExpenseIcon(Expense expense)
			{
				GradientDrawable gradientDrawable = null;
				if (this.expenseIcon.Background == null)
				{
					if ((int)Build.VERSION.SdkInt < 16)
					{
						expenseIcon.Background = ContextCompat.GetDrawable(mActivity, Resource.Drawable.gradient_circle_mocha_background);
					}
					else
					{
						expenseIcon.Background = ContextCompat.GetDrawable(mActivity, Resource.Drawable.gradient_circle_mocha_background);
					}
				}

				// The icon background must be a LayerDrawable with a frameBackground layer holding
				// a GradientDrawable; any other drawable makes these casts throw.
				LayerDrawable layerDrawable = (LayerDrawable)expenseIcon.Background;
				gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradientDrawable.SetColor(Color.White);

				// 1.5 dp truncated to whole pixels: 3 px at density 2.0 and 2 px at 1.5 (2.25
				// truncated).
				int border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 1.5f, mActivity.Resources.DisplayMetrics);
				gradientDrawable.SetStroke(border, StyleHelper.Instance.Colors.Secondary);

				// Pending loads for this icon are cancelled before rebinding, so a late image from
				// a recycled row does not land on the new expense. CancelTag cancels every load
				// tagged with this holder's icon.
				picasso.CancelRequest(this.expenseIcon);
				picasso.CancelTag(this.expenseIcon);
				// The image is cleared before choosing new content, so nothing of the previous
				// expense shows while a load is pending.
				this.expenseIcon.SetImageDrawable(null);

				FontIconDrawable fid = setIcons();

				if (fid != null)
				{
					this.expenseIcon.SetImageDrawable(fid);
					this.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
				}
				else
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, DOC_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
					this.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
					if (gradientDrawable != null)
					{
						// Thumbnails drop the frame stroke and are cut to a circle, resized to 56
						// × 56 px and center-cropped; the tag ties the load to this icon for the
						// cancels above, and the callback checks the holder again when the load
						// ends.
						gradientDrawable.SetStroke(0, Color.White);
						picasso.Load(expense.VThumbnailPath)
							  .Transform(new CircleTransform())
							  .Placeholder(fid)
							  .Resize(56,
									  56)
							  .Tag(this.expenseIcon)
							  .CenterCrop()
							  .Into(this.expenseIcon, new PiccassoCallbackHandler(this, expense.VThumbnailPath));
					}
					else
					{
						picasso.Load(expense.VThumbnailPath)
							   .Placeholder(fid)
							   .Resize(56,
									   56)
							   .Tag(this.expenseIcon)
							   .CenterCrop()
							   .Into(this.expenseIcon, new PiccassoCallbackHandler(this, expense.VThumbnailPath));
					}
				}
			}

			/// <summary>
			/// Chooses the glyph for currentExpense, or null when a thumbnail should be loaded.
			/// Order: mileage, allowance, split, then the category glyph when attachments are
			/// hidden or a non-editable expense has no thumbnail; without a thumbnail, receipts
			/// give the document glyph, shown attachments give the add glyph and reveal the badge,
			/// and anything else gives the category glyph. A thumbnail path gives null.
			/// </summary>
			private FontIconDrawable setIcons()
			{
				FontIconDrawable fid = null;
				if (currentExpense is Mileage)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, MILLEAGE_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				}
				else if (currentExpense is Allowance)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, ALLOWNCE_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				}
				else if (currentExpense.IsSplit)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, SPLIT_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, MATERIAL_ICON_FILE_NAME);
				}
				else if (LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.HIDE || (!currentExpense.IsEditable && string.IsNullOrEmpty(currentExpense.VThumbnailPath)))
				{
					// Enum.ToObject does not check range, so a master category id that the enum
					// does not declare still converts, to an undeclared value.
					Galrolia.Core.Helpers.ExpenseCategoryEnum expCategoryEnum = (Galrolia.Core.Helpers.ExpenseCategoryEnum)Enum.ToObject(typeof(Galrolia.Core.Helpers.ExpenseCategoryEnum), currentExpense.Product.ExpenseCategoryMasterID);
					fid = new FontIconDrawable(this.expenseIcon.Context, expCategoryEnum, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE);
				}
				else
				{
					if (string.IsNullOrEmpty(currentExpense.VThumbnailPath))
					{
						if (currentExpense.NumberReceipts > 0)
						{
							fid = new FontIconDrawable(this.expenseIcon.Context, DOC_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
						}
						else if (LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.SHOW)
						{
							fid = new FontIconDrawable(this.expenseIcon.Context, ADD_NEW_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
							// Side effect: the badge over the round icon is made visible.
							addExpenseIcon.Visibility = ViewStates.Visible;
						}
						else
						{
							Galrolia.Core.Helpers.ExpenseCategoryEnum expCategoryEnum = (Galrolia.Core.Helpers.ExpenseCategoryEnum)Enum.ToObject(typeof(Galrolia.Core.Helpers.ExpenseCategoryEnum), currentExpense.Product.ExpenseCategoryMasterID);
							fid = new FontIconDrawable(this.expenseIcon.Context, expCategoryEnum, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE);
						}
					}
					else
					{
						fid = null;
					}
				}

				return fid;
			}

			/// <summary>
			/// Listener for the shared Picasso instance; load failures are only written to the
			/// console.
			/// </summary>
			private class PiccassoListenerHandler : Java.Lang.Object, Picasso.IListener
			{
				public void OnImageLoadFailed(Picasso p0, Android.Net.Uri p1, Java.Lang.Exception p2)
				{
					System.Console.WriteLine(p2.Message);
				}
			}

			/// <summary>
			/// Per-load callback that remembers the holder and the path the load was started for,
			/// since the holder may be bound to another expense by the time the load ends.
			/// </summary>
			private class PiccassoCallbackHandler : Java.Lang.Object, ICallback
			{
				private ExpenseOCRViewHolder holder;
				private string thumbnailPath;

				public PiccassoCallbackHandler(ExpenseOCRViewHolder holder, string thumbnailPath)
				{
					this.holder = holder;
					this.thumbnailPath = thumbnailPath;
				}

				/// <summary>
				/// Keeps the placeholder centered and redraws the frame with a white fill and a 2
				/// px secondary stroke, restoring the border that thumbnail loads remove.
				/// </summary>
				public void OnError()
				{
					if (this.holder.expenseIcon != null)
					{
						this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.Center);

						if (this.holder.expenseIcon.Background != null)
						{
							LayerDrawable layerDrawable = (LayerDrawable)this.holder.expenseIcon.Background;
							GradientDrawable bgDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
							bgDrawable.SetColor(Android.Graphics.Color.White);
							bgDrawable.SetStroke(2, StyleHelper.Instance.Colors.Secondary);
						}

					}
				}

				/// <summary>
				/// Runs setIcons again for the holder's current expense. A glyph means the holder
				/// now shows an expense without a thumbnail, so the glyph replaces the loaded
				/// image; null with a different path starts a load for the current expense; a
				/// matching path keeps the image and center-crops it.
				/// </summary>
				public void OnSuccess()
				{
					if (this.holder.expenseIcon != null)
					{
						FontIconDrawable fid = this.holder.setIcons();

						if (fid != null)
						{
							this.holder.expenseIcon.SetImageDrawable(fid);
							this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
						}
						else
						{
							// Compares the path captured for this load with the current expense's
							// ThumbnailPath.
							if (!thumbnailPath.Equals(this.holder.currentExpense.ThumbnailPath))
							{
								this.holder.picasso.Load(this.holder.currentExpense.VThumbnailPath)
											  .Placeholder(fid)
											  .Resize(56,
													  56)
											  .Tag(this.holder.expenseIcon)
											  .CenterCrop()
											  .Into(this.holder.expenseIcon, new PiccassoCallbackHandler(this.holder, this.holder.currentExpense.VThumbnailPath));
							}
							else
							{
								this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.CenterCrop);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Binds an expense row: icon or thumbnail, policy and rejection markers, title, category,
		/// amounts, arrow, a selection check box or remove button, and four swipe buttons that
		/// OnSwipeTouchListener reveals. Handlers are attached once in the constructor and act on
		/// currentExpense, so after rebinding they act on the new expense.
		/// </summary>
		public class ExpenseViewHolder : ViewHolder<Expense>
		{
			/// <summary>
			/// Delete container of the most recently created holder, shared by all holders and read
			/// by getTotalButtonWidth.
			/// </summary>
			private static View view;

			// Add Receipt Button
			private RelativeLayout addReceiptView;
			private ImageView addReceiptImg;
			private TextView addReceiptLbl;
			private Button addReceiptBtn;

			// Split Button
			private RelativeLayout splitView;
			private ImageView splitImg;
			private TextView splitLbl;
			private Button splitBtn;

			// Rejection
			private View topRejectionView;
			private View bottomRejectionView;

			// Mark Private Button
			private RelativeLayout markPrivateView;
			private ImageView markPrivateImg;
			private TextView markPrivateLbl;
			private Button markPrivateBtn;

			// Delete Button
			private RelativeLayout deleteView;
			private ImageView deleteImg;
			private TextView deleteLbl;
			private Button deleteBtn;

			// Views that are unique to user type
			public LinearLayout expenseView;
			public RelativeLayout expenseViewParent;
			public LinearLayout OCRRound2View;
			public ImageView OCRRound2ImageView;
			public TextView OCRRound2Label;
			public RelativeLayout expenseViewIcon;
			public RelativeLayout expenseFrameView;
			private ImageView expenseIcon;
			private ImageView addExpenseIcon;
			private Button expenseIconButton;

			private ImageView scStatusIcon;

			private View policyIcon;
			private ImageView rejectionIcon;

			private TextView title;

			private ImageView creditCardIcon;
			private TextView category;
			private ProgressBar progressBar;

			private TextView amountLCCurrency;
			private TextView amountLC;
			private TextView amountCC;
			private ImageView arrowIcon;

			private CheckBox checkbox;
			private ImageButton removeButton;

			/// <summary>
			/// Slide distance for a full swipe: twice the measured width of the shared delete
			/// container, minus 1. Example: a 150 px container gives 299, with 149 as the half
			/// stop. Before the container is measured its width is 0 and this returns -1.
			/// </summary>
			public static int getTotalButtonWidth
			{
				get
				{
					return view.MeasuredWidth * 2 - 1;
				}
			}

			private ExpenseAdapter adapter;
			private Expense currentExpense;

			private Activity mActivity;
			/// <summary>
			/// True for SC collections, as passed by GetView; it decides the mark-private glyph and
			/// label.
			/// </summary>
			private bool isPrivateExpense;

			/// <summary>
			/// Shared by the round icon's button and the add-receipt swipe button.
			/// </summary>
			private OnAddReceiptTouchListener addReceiptTouchListener;
			private Picasso picasso;
			private static Picasso sharedPicasso;

			public Expense CurrentExpense
			{
				get
				{
					return currentExpense;
				}
			}

			/// <summary>
			/// Finds the views once, records the delete container for getTotalButtonWidth and wires
			/// the handlers, which raise OnExpenseButtonClicked with currentExpense read at click
			/// time. A layout that has a check box needs the adapter to have a report, because
			/// mReport.IsFromApproval is read; layouts without one may carry a remove button
			/// instead.
			/// </summary>
			public ExpenseViewHolder(Activity activity, ExpenseAdapter adapter, View convertView, bool isPrivateExpense)
			{
				mActivity = activity;
				this.adapter = adapter;
				this.isPrivateExpense = isPrivateExpense;

				// Views that are for both user type
				expenseFrameView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_expense_frame_view);

				topRejectionView = convertView.FindViewById<View>(Resource.Id.topRejectionView);
				bottomRejectionView = convertView.FindViewById<View>(Resource.Id.bottomRejectionView);

				// Swipe buttons
				addReceiptView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_addReceipt);
				addReceiptImg = convertView.FindViewById<ImageView>(Resource.Id.img_expense_swipe_addReceipt);
				addReceiptLbl = convertView.FindViewById<TextView>(Resource.Id.lbl_expense_swipe_addReceipt);
				addReceiptBtn = convertView.FindViewById<Button>(Resource.Id.btnExpenseSwipeAddReceipt);

				splitView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_split);
				splitImg = convertView.FindViewById<ImageView>(Resource.Id.img_expense_swipe_split);
				splitLbl = convertView.FindViewById<TextView>(Resource.Id.lbl_expense_swipe_split);
				splitBtn = convertView.FindViewById<Button>(Resource.Id.btnExpenseSwipeSplit);

				markPrivateView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_markPrivate);
				markPrivateImg = convertView.FindViewById<ImageView>(Resource.Id.img_expense_swipe_markPrivate);
				markPrivateLbl = convertView.FindViewById<TextView>(Resource.Id.lbl_expense_swipe_markPrivate);
				markPrivateBtn = convertView.FindViewById<Button>(Resource.Id.btnExpenseSwipeMarkPrivate);

				deleteView = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_delete);
				deleteImg = convertView.FindViewById<ImageView>(Resource.Id.img_expense_swipe_delete);
				deleteLbl = convertView.FindViewById<TextView>(Resource.Id.lbl_expense_swipe_delete);
				deleteBtn = convertView.FindViewById<Button>(Resource.Id.btnExpenseSwipeDelete);

				// Each new holder replaces the shared container, so getTotalButtonWidth measures
				// the one from the holder created last.
				view = deleteView;

				// Views that are unique to user type
				expenseView = convertView.FindViewById<LinearLayout>(Resource.Id.ly_expense_view);
				expenseViewParent = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_expense);
				OCRRound2View = convertView.FindViewById<LinearLayout>(Resource.Id.ocrRound2View);
				OCRRound2ImageView = convertView.FindViewById<ImageView>(Resource.Id.ocrRound2ImageView);
				OCRRound2Label = convertView.FindViewById<TextView>(Resource.Id.ocrRound2Label);
				expenseViewIcon = convertView.FindViewById<RelativeLayout>(Resource.Id.ly_expense_icon);
				expenseIcon = convertView.FindViewById<ImageView>(Resource.Id.image_expenses_list_item_icon);
				addExpenseIcon = convertView.FindViewById<ImageView>(Resource.Id.add_expense_imageview);
				expenseIconButton = convertView.FindViewById<Button>(Resource.Id.btnAddReceipt);

				policyIcon = convertView.FindViewById<View>(Resource.Id.policyIconView);
				scStatusIcon = convertView.FindViewById<ImageView>(Resource.Id.imgSCStatus);
				rejectionIcon = convertView.FindViewById<ImageView>(Resource.Id.imgRejection);

				title = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_name);

				// Icon
				creditCardIcon = convertView.FindViewById<ImageView>(Resource.Id.imageCreditCard);
				category = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_category);
				progressBar = convertView.FindViewById<ProgressBar>(Resource.Id.image_loading_exchange_rates);

				// Amount
				amountLCCurrency = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_amount_lc_currency);
				amountLC = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_amount_lc);
				amountCC = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_amount_cc);
				arrowIcon = convertView.FindViewById<ImageView>(Resource.Id.image_listview_arrow_icon);

				checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkbox_expenses_list_item);
				removeButton = convertView.FindViewById<ImageButton>(Resource.Id.btn_expenses_list_to_be_dismissed_item);

				// The loading spinner is tinted with the primary color.
				if (progressBar != null)
				{
					AndroidXUtils.SetColorFilter(progressBar.IndeterminateDrawable, StyleHelper.Instance.Colors.Primary, false);
				}

				// Piccasso.builder
				if (sharedPicasso == null)
				{
					Picasso.Builder builder = new Picasso.Builder(this.adapter.mActivity);
					builder.Listener(new PiccassoListenerHandler());
					sharedPicasso = builder.Build();
				}
				picasso = sharedPicasso;

				//Add Expense icon Onclick

				if (expenseIconButton != null)
				{
					// The button over the round icon also reports BUTTON_ADD_RECEIPT; setIcons
					// makes it visible only when the add glyph is shown.
					expenseIconButton.Click += delegate
					{
						if (this.adapter.OnExpenseButtonClicked != null)
							this.adapter.OnExpenseButtonClicked(ExpenseButtonType.BUTTON_ADD_RECEIPT, currentExpense);
					};
				}

				if (addReceiptBtn != null)
				{
					addReceiptBtn.Click += delegate
					{
						if (this.adapter.OnExpenseButtonClicked != null)
							this.adapter.OnExpenseButtonClicked(ExpenseButtonType.BUTTON_ADD_RECEIPT, currentExpense);
					};
				}

				// The field is null in every new holder, so the listener is created here; it
				// recolors the round icon's frame while either button is pressed.
				if (addReceiptTouchListener == null)
				{
					addReceiptTouchListener = new OnAddReceiptTouchListener(expenseIcon, this.adapter.mActivity);
					expenseIconButton.SetOnTouchListener(addReceiptTouchListener);
					if (addReceiptBtn != null)
					{
						addReceiptBtn.SetOnTouchListener(addReceiptTouchListener);
					}
				}

				if (splitBtn != null)
				{
					splitBtn.Click += delegate
					{
						if (this.adapter.OnExpenseButtonClicked != null)
						{
							// With split details hidden the split slot acts as add receipt,
							// matching the glyph and label setSplitView gives it.
							if (LoggedUser.Instance.Preferences.ShouldHideSplitDetails)
							{
								this.adapter.OnExpenseButtonClicked(ExpenseButtonType.BUTTON_ADD_RECEIPT, currentExpense);
							}
							else
							{
								this.adapter.OnExpenseButtonClicked(ExpenseButtonType.BUTTON_SPLIT, currentExpense);
							}
						}
					};
				}

				if (markPrivateBtn != null)
				{
					markPrivateBtn.Click += delegate
					{
						if (this.adapter.OnExpenseButtonClicked != null)
							this.adapter.OnExpenseButtonClicked(ExpenseButtonType.BUTTON_MARK_PRIVATE, currentExpense);
					};
				}

				if (deleteBtn != null)
				{
					deleteBtn.Click += delegate
					{
						this.adapter.OnExpenseButtonClicked?.Invoke(ExpenseButtonType.BUTTON_DELETE, currentExpense);
					};
				}

				// In approval the starting drawable follows the box's current state and clicks
				// toggle the first expense item; otherwise clicks store the state in IsChecked.
				// Both report the checked state and the covered item count to
				// OnExpenseCheckBoxClicked.
				if (checkbox != null)
				{
					/* Bugfix: ENTPKINTL-587: [Approval] Items & Expenses that have had their amounts approved are showing up unchecked */
					if (this.adapter.mReport.IsFromApproval)
					{
						SetCheckBoxDrawable(checkbox.Checked);
					}
					else
					{
						// currentExpense is still null in a new holder, so the unchecked drawable
						// is used until BindView sets Checked.
						SetCheckBoxDrawable(currentExpense != null ? currentExpense.IsChecked : false);
					}
					/* End of Bugfix: ENTPKINTL-587: [Approval] Items & Expenses that have had their amounts approved are showing up unchecked */

					checkbox.CheckedChange += new EventHandler<CheckedChangeEventArgs>((sender, e) =>
					{
						// Keeps the drawable in step with every change, including those made when
						// BindView sets Checked.
						SetCheckBoxDrawable(e.IsChecked);
					});

					if (this.adapter.mReport.IsFromApproval)
					{
						checkbox.Click += delegate
						{
							currentExpense.ExpenseItems[0].Toggle();
							this.adapter.OnExpenseCheckBoxClicked?.Invoke(checkbox.Checked, currentExpense.IsSplit ? currentExpense.ExpenseItems.Count : 1);
						};
					}
					else
					{
						checkbox.Click += delegate
						{
							currentExpense.IsChecked = checkbox.Checked;
							this.adapter.OnExpenseCheckBoxClicked?.Invoke(checkbox.Checked, currentExpense.IsSplit ? currentExpense.ExpenseItems.Count : 1);
						};
					}
				}
				else if (removeButton != null)
				{
					removeButton.SetColorFilter(StyleHelper.Instance.Colors.Secondary, PorterDuff.Mode.SrcIn);

					// Removes the expense from the report's collection behind a progress
					// indicator; when the task finishes, the deletion event and the list refresh
					// run on the UI thread.
					removeButton.Click += delegate
					{
						TaskConfigurator.Create(this.adapter.mActivity)
							.SetWithProgress(true)
							.Then(() =>
								  {
									  this.adapter.mActivity.RunOnUiThread(() =>
									  {
										  this.adapter.OnDeleteExpenseClicked?.Invoke(this, null);
										  this.adapter.NotifyDataSetChanged();
									  });
								  })
							.Start(this.adapter.mReport.Expenses.RemoveReportExpenseAsync(this.currentExpense));
					};
				}
			}

			/// <summary>
			/// Draws the box with a glyph: one in a fixed color when checked and another in the
			/// tertiary color when not, both 24 × 24.
			/// </summary>
			public void SetCheckBoxDrawable(bool isChecked)
			{
				if (isChecked)
				{
					checkbox.SetButtonDrawable(new FontIconDrawable(adapter.mActivity, "\uF14A", Color.ParseColor("#66BC48"), 24, 24, "IonIcons.ttf"));
				}
				else
				{
					checkbox.SetButtonDrawable(new FontIconDrawable(adapter.mActivity, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
				}
			}

			/// <summary>
			/// Resets every part a previous expense may have changed: first the icon button and
			/// badge are hidden (setIcons may show them again), then rejection, icon, policy,
			/// title, card glyph, category, amounts, arrow and swipe buttons, the OCR label, and
			/// finally margins, padding and the check box or remove button.
			/// </summary>
			public override void BindView(Expense expense)
			{
				currentExpense = expense;
				this.expenseIconButton.Visibility = ViewStates.Gone;

				FontIconDrawable addExpenseIconDrawable = new FontIconDrawable(expenseIcon.Context, PLUS_FONT_ICON, Color.White, 10, 10, "IonIcons.ttf");
				addExpenseIcon.SetImageDrawable(addExpenseIconDrawable);
				addExpenseIcon.SetScaleType(ImageView.ScaleType.Center);
				LayerDrawable layerDrawableBackground = (LayerDrawable)addExpenseIcon.Background;
				GradientDrawable gradBckGround = (GradientDrawable)layerDrawableBackground.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradBckGround.SetColor(StyleHelper.Instance.Colors.Primary);
				gradBckGround.SetStroke(0, Color.White);
				addExpenseIcon.Visibility = ViewStates.Gone;

				checkIfRejectedExpense(expense);
				setExpenseIcon(expense);
				setPolicyIcon(expense);
				title.Text = expense.VTitle;
				StyleHelper.Instance.SetVisual(title, VisualInfoCategoryEnum.MainInfo);

				setCreditCardIcon(expense);
				category.Text = (expense != null && expense.IsSplit) ? expense.VSplitItemCount : expense.VCategory;
				StyleHelper.Instance.SetVisual(category, VisualInfoCategoryEnum.SecondaryInfo);
				// Highlighted expenses get a red category line.
				category.SetTextColor(expense.IsHighlighted ? Color.Red : StyleHelper.Instance.Colors.Tertiary);
				// setAmount is async and can finish after BindView returns when the currency has
				// to be fetched first.
				setAmount(expense);
				// In split view setArrowIcon is skipped, so the arrow keeps whatever state the
				// layout or an earlier bind left.
				if (!adapter.IsSplitView)
				{
					setArrowIcon(expense);
				}
				setSwipeButtons(expense);

				// Second-round OCR and temporary transactions get a small label and dim the title
				// and amounts to 0.4 opacity; every other case restores full opacity, which a
				// recycled row needs.
				if (Preferences.Instance.OCREnabled)
				{
					if (expense.IsOCRRound2 || expense.IsTempTransaction)
					{
						OCRRound2View.Visibility = ViewStates.Visible;
						FontIconDrawable fragmentImageIcon = new FontIconDrawable(OCRRound2ImageView.Context, "\uF403", StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(77), 12, 12, "IonIcons.ttf");
						OCRRound2ImageView.SetImageDrawable(fragmentImageIcon);
						OCRRound2ImageView.SetScaleType(ImageView.ScaleType.Center);
						string labelStr = string.Empty;
						// The second-round label is used when both cases apply.
						if (expense.IsOCRRound2 && Preferences.Instance.OCREnabled)
						{
							labelStr = Labels.GetLoggedUserLabel(Labels.LabelEnum.OCR_ROUND_2_LABEL);
						}
						else if (expense.IsTempTransaction)
						{
							labelStr = Labels.GetLoggedUserLabel(Labels.LabelEnum.TEMP_TRANS_LABEL);
						}
						if (!string.IsNullOrEmpty(labelStr))
						{
							OCRRound2Label.Text = labelStr;
							VisualInfo ocrRound2Label = new VisualInfo();
							ocrRound2Label.Font = Typeface.Create(StyleHelper.Instance.GetTypeface(FontTypeEnum.Regular), TypefaceStyle.Italic);
							ocrRound2Label.FontSize = 12;
							ocrRound2Label.TextColor = StyleHelper.Instance.Colors.Tertiary;
							ocrRound2Label.Opacity = (float)0.4;
							ocrRound2Label.CharacterSpacing = CUR_LETTER_SPACING;
							OCRRound2Label.SetTypeface(ocrRound2Label.Font, TypefaceStyle.Italic);
							OCRRound2Label.SetTextSize(Android.Util.ComplexUnitType.Sp, ocrRound2Label.FontSize);
							OCRRound2Label.SetTextColor(ocrRound2Label.TextColor);
							OCRRound2Label.Alpha = ocrRound2Label.Opacity;
							OCRRound2Label.LetterSpacing = ocrRound2Label.CharacterSpacing;
						}
						title.Alpha = (float)0.4;
						amountLCCurrency.Alpha = (float)0.4;
						amountLC.Alpha = (float)0.4;
						amountCC.Alpha = (float)0.4;
					}
					else
					{
						OCRRound2View.Visibility = ViewStates.Gone;
						title.Alpha = (float)1.0;
						amountLCCurrency.Alpha = (float)1.0;
						amountLC.Alpha = (float)1.0;
						amountCC.Alpha = (float)1.0;
					}
				}
				else
				{
					OCRRound2View.Visibility = ViewStates.Gone;
					title.Alpha = (float)1.0;
					amountLCCurrency.Alpha = (float)1.0;
					amountLC.Alpha = (float)1.0;
					amountCC.Alpha = (float)1.0;
				}

				// Resets the margins a swipe may have shifted, so a recycled row appears closed.
				RelativeLayout.LayoutParams expenseViewlayoutParams = (RelativeLayout.LayoutParams)expenseView.LayoutParameters;
				expenseViewlayoutParams.LeftMargin = 0;
				expenseViewlayoutParams.RightMargin = 0;
				expenseView.LayoutParameters = expenseViewlayoutParams;

				int padding = (int)(15 * this.adapter.mActivity.Resources.DisplayMetrics.Density);

				// With the icon hidden the left padding drops to 0; otherwise all four sides get
				// 15 dp.
				if (adapter.IsHideExpenseIcon)
				{
					expenseViewIcon.Visibility = ViewStates.Gone;
					expenseView.SetPadding(0, padding, padding, padding);
				}
				else
				{
					expenseView.SetPadding(padding, padding, padding, padding);
					expenseViewIcon.Visibility = ViewStates.Visible;
				}

				LinearLayout.LayoutParams expenseViewParentlayoutParams = (LinearLayout.LayoutParams)expenseViewParent.LayoutParameters;
				expenseViewParentlayoutParams.LeftMargin = 0;
				expenseViewParentlayoutParams.RightMargin = 0;
				expenseViewParent.LayoutParameters = expenseViewParentlayoutParams;
				expenseViewParent.SetPadding(0, 0, 0, 0);

				// 151 dp, 302 px at density 2.0, becomes the add-receipt container's negative
				// resting left margin; the other three containers rest at 0.
				int border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 151, this.adapter.mActivity.Resources.DisplayMetrics);

				//Add receipt view
				LinearLayout.LayoutParams addReceiptViewLayoutParams = (LinearLayout.LayoutParams)addReceiptView.LayoutParameters;
				addReceiptViewLayoutParams.LeftMargin = -border;
				addReceiptViewLayoutParams.RightMargin = 0;
				addReceiptView.LayoutParameters = addReceiptViewLayoutParams;

				//Split view
				LinearLayout.LayoutParams splitViewLayoutParams = (LinearLayout.LayoutParams)splitView.LayoutParameters;
				splitViewLayoutParams.LeftMargin = 0;
				splitViewLayoutParams.RightMargin = 0;
				splitView.LayoutParameters = splitViewLayoutParams;

				//Mark private view
				LinearLayout.LayoutParams markPrivateViewLayoutParams = (LinearLayout.LayoutParams)markPrivateView.LayoutParameters;
				markPrivateViewLayoutParams.LeftMargin = 0;
				markPrivateViewLayoutParams.RightMargin = 0;
				markPrivateView.LayoutParameters = markPrivateViewLayoutParams;

				//Delete view
				LinearLayout.LayoutParams deleteViewLayoutParams = (LinearLayout.LayoutParams)deleteView.LayoutParameters;
				deleteViewLayoutParams.LeftMargin = 0;
				deleteViewLayoutParams.RightMargin = 0;
				deleteView.LayoutParameters = deleteViewLayoutParams;

				if (checkbox != null)
				{
					// In approval the box is checked when the first item is APPROVED, and setting
					// Checked fires CheckedChange, which redraws it. It is visible on closed rows,
					// invisible but still taking space on open split rows, and gone on open
					// non-split rows.
					if (adapter.mReport.IsFromApproval)
					{
						checkbox.Checked = expense.ExpenseItems[0].StatusForApprovalReport == ExpenseItem.Status.APPROVED;

						if (!currentExpense.IsOpen)
						{
							checkbox.Visibility = ViewStates.Visible;
						}
						else if (currentExpense.IsSplit)
						{
							checkbox.Visibility = ViewStates.Invisible;
						}
						else
						{
							checkbox.Visibility = ViewStates.Gone;
						}
					}
					else
					{
						// Outside approval the box mirrors IsChecked and is disabled for expenses
						// that cannot be deselected.
						checkbox.Checked = currentExpense != null ? currentExpense.IsChecked : false;
						checkbox.Enabled = currentExpense.IsDeselectable;
					}
				}

				// The remove button shows only when the report allows managing expenses and this
				// expense can be removed.
				if (removeButton != null && this.adapter.mReport != null)
				{
					removeButton.Visibility = this.adapter.mReport.CanManageExpenses && currentExpense.CanRemove ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			/// <summary>
			/// Hides the rejection markers, then, when the layout has both bars, a report is set
			/// and the first item's MainStatus is REJECTED, shows the red top and bottom bars and
			/// the rejection glyph.
			/// </summary>
			private void checkIfRejectedExpense(Expense expense)
			{
				if (rejectionIcon != null)
				{
					rejectionIcon.Visibility = ViewStates.Gone;
				}

				if (topRejectionView != null && bottomRejectionView != null)
				{
					topRejectionView.Visibility = bottomRejectionView.Visibility = ViewStates.Gone;

					if (adapter.mReport != null && expense.ExpenseItems[0].MainStatus == ExpenseItem.Status.REJECTED)
					{
						topRejectionView.Visibility = bottomRejectionView.Visibility = rejectionIcon.Visibility = ViewStates.Visible;
						topRejectionView.SetBackgroundColor(Color.Red);
						bottomRejectionView.SetBackgroundColor(Color.Red);
						FontIconDrawable policyRejectRWithinIcon = new FontIconDrawable(rejectionIcon.Context, REJECTION_ICON, Color.Red, 15, 15, "IonIcons.ttf");

						rejectionIcon.SetImageDrawable(policyRejectRWithinIcon);
						rejectionIcon.SetScaleType(ImageView.ScaleType.Center);
					}
				}
			}

			/// <summary>
			/// Same flow as the OCR holder's: frame reset, pending loads cancelled, glyph from
			/// setIcons or a thumbnail load. It first removes any frame tagged scView, as
			/// setSCStatsuFrame adds, and hides the status icon, so a recycled row starts without
			/// them.
			/// </summary>
			private void setExpenseIcon(Expense expense)
			{
				removeViewsByTag(expenseFrameView, "scView");
				scStatusIcon.Visibility = ViewStates.Gone;

				GradientDrawable gradientDrawable = null;
				if (this.expenseIcon.Background == null)
				{
					if ((int)Build.VERSION.SdkInt < 16)
					{
						expenseIcon.Background = ContextCompat.GetDrawable(mActivity, Resource.Drawable.gradient_circle_mocha_background);
					}
					else
					{
						expenseIcon.Background = ContextCompat.GetDrawable(mActivity, Resource.Drawable.gradient_circle_mocha_background);
					}
				}

				LayerDrawable layerDrawable = (LayerDrawable)expenseIcon.Background;
				gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradientDrawable.SetColor(Color.White);

				int border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 1.5f, mActivity.Resources.DisplayMetrics);
				gradientDrawable.SetStroke(border, StyleHelper.Instance.Colors.Secondary);

				picasso.CancelRequest(this.expenseIcon);
				picasso.CancelTag(this.expenseIcon);
				this.expenseIcon.SetImageDrawable(null);

				FontIconDrawable fid = setIcons();

				if (fid != null)
				{
					this.expenseIcon.SetImageDrawable(fid);
					this.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
				}
				else
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, DOC_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
					this.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
					if (gradientDrawable != null)
					{
						gradientDrawable.SetStroke(0, Color.White);
						picasso.Load(expense.VThumbnailPath)
							  .Transform(new CircleTransform())
							  .Placeholder(fid)
							  .Resize(56,
									  56)
							  .Tag(this.expenseIcon)
							  .CenterCrop()
							  .Into(this.expenseIcon, new PiccassoCallbackHandler(this, expense.VThumbnailPath));
					}
					else
					{
						picasso.Load(expense.VThumbnailPath)
							   .Placeholder(fid)
							   .Resize(56,
									   56)
							   .Tag(this.expenseIcon)
							   .CenterCrop()
							   .Into(this.expenseIcon, new PiccassoCallbackHandler(this, expense.VThumbnailPath));
					}
				}
			}

			/// <summary>
			/// Same choice as the OCR holder's setIcons; here the add glyph also makes the icon
			/// button visible, so tapping the round icon reports BUTTON_ADD_RECEIPT.
			/// </summary>
			private FontIconDrawable setIcons()
			{
				FontIconDrawable fid = null;
				if (currentExpense is Mileage)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, MILLEAGE_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				}
				else if (currentExpense is Allowance)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, ALLOWNCE_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				}
				else if (currentExpense.IsSplit)
				{
					fid = new FontIconDrawable(this.expenseIcon.Context, SPLIT_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, MATERIAL_ICON_FILE_NAME);
				}
				else if (LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.HIDE || (!currentExpense.IsEditable && string.IsNullOrEmpty(currentExpense.VThumbnailPath)))
				{
					Galrolia.Core.Helpers.ExpenseCategoryEnum expCategoryEnum = (Galrolia.Core.Helpers.ExpenseCategoryEnum)Enum.ToObject(typeof(Galrolia.Core.Helpers.ExpenseCategoryEnum), currentExpense.Product.ExpenseCategoryMasterID);
					fid = new FontIconDrawable(this.expenseIcon.Context, expCategoryEnum, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE);
				}
				else
				{
					if (string.IsNullOrEmpty(currentExpense.VThumbnailPath))
					{
						if (currentExpense.NumberReceipts > 0)
						{
							fid = new FontIconDrawable(this.expenseIcon.Context, DOC_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
						}
						else if (LoggedUser.Instance.Preferences.ITEEnableItemAttachment == VisibilityEnum.SHOW)
						{
							fid = new FontIconDrawable(this.expenseIcon.Context, ADD_NEW_FONT_ICON, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
							addExpenseIcon.Visibility = ViewStates.Visible;
							expenseIconButton.Visibility = ViewStates.Visible;
						}
						else
						{
							Galrolia.Core.Helpers.ExpenseCategoryEnum expCategoryEnum = (Galrolia.Core.Helpers.ExpenseCategoryEnum)Enum.ToObject(typeof(Galrolia.Core.Helpers.ExpenseCategoryEnum), currentExpense.Product.ExpenseCategoryMasterID);
							fid = new FontIconDrawable(this.expenseIcon.Context, expCategoryEnum, StyleHelper.Instance.Colors.Secondary, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE);
						}
					}
					else
					{
						fid = null;
					}
				}

				return fid;
			}

			/// <summary>
			/// Overlays a 58 dp square frame (116 px at density 2.0) tagged scView onto the icon
			/// area. Any status other than 1 uses the disabled frame and background colors and
			/// shows the waiting glyph; status 1 uses DEFAULT_COLOR on a transparent background.
			/// </summary>
			private void setSCStatsuFrame(Expense expense)
			{
				string frameColor = string.Empty;
				string frameBgColor = string.Empty;
				if (expense.SpendCatcherStatus != 1)
				{
					frameColor = FRAME_DISABLE_COLOR;
					frameBgColor = FRAME_DISABLE_BG_COLOR;
					FontIconDrawable scWaitingIconDrawable = new FontIconDrawable(scStatusIcon.Context, SC_WAITING_ICON, StyleHelper.Instance.Colors.Secondary, 15, 15, "IonIcons.ttf");
					scStatusIcon.SetImageDrawable(scWaitingIconDrawable);
					scStatusIcon.SetScaleType(ImageView.ScaleType.Center);
					scStatusIcon.Visibility = ViewStates.Visible;
				}
				else
				{
					frameColor = DEFAULT_COLOR;
				}

				int borderWidth = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, 58, mActivity.Resources.DisplayMetrics));
				RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(borderWidth,
																						   borderWidth);

				ExpenseFrameView expenseFrameView = new ExpenseFrameView(mActivity, frameColor);
				expenseFrameView.LayoutParameters = layoutParams;
				expenseFrameView.Tag = "scView";
				if (string.IsNullOrEmpty(frameBgColor))
				{
					expenseFrameView.SetBackgroundColor(Color.Transparent);
				}
				else
				{
					expenseFrameView.SetBackgroundColor(Color.ParseColor(frameBgColor));
				}

				((ViewGroup)this.expenseFrameView).AddView(expenseFrameView);
			}

			/// <summary>
			/// Walks root's children, descending into nested groups first, and removes each child
			/// whose tag text equals tag.
			/// </summary>
			private void removeViewsByTag(ViewGroup root, string tag)
			{
				for (int i = root.ChildCount, j = 0; j < i; j++)
				{
					View view = root.GetChildAt(j);
					if (view is ViewGroup)
					{
						removeViewsByTag((ViewGroup)view, tag);
					}
					Java.Lang.Object viewTag = view.Tag;
					if (viewTag != null && viewTag.ToString().Equals(tag))
					{
						root.RemoveView(view);
					}
				}
			}

			/// <summary>
			/// Shows the policy dot unless the expense is compliant: orange outside policy, red
			/// when non-compliant. With a shown thumbnail it sits 44 dp down and 39 dp in,
			/// otherwise 43 and 38, which at density 2.0 is 88 and 78 px; the rejection icon gets
			/// the same 13 dp square placement.
			/// </summary>
			private void setPolicyIcon(Expense expense)
			{
				LayerDrawable layerDrawable = (LayerDrawable)policyIcon.Background;
				GradientDrawable gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradientDrawable.SetStroke(0, Color.White);

				if (expense.PolicyRule.Equals(ExpenseItem.PolicyRules.COMPLIANT))
				{
					policyIcon.Visibility = ViewStates.Gone;
				}
				else
				{
					policyIcon.Visibility = ViewStates.Visible;
					if (expense.PolicyRule.Equals(ExpenseItem.PolicyRules.OUTSIDE_OF_POLICY))
					{
						gradientDrawable.SetColor(Color.Orange);
					}
					if (expense.PolicyRule.Equals(ExpenseItem.PolicyRules.NON_COMPLIANT))
					{
						gradientDrawable.SetColor(Color.Red);
					}
				}

				int marginTop = 0;
				int marginLeft = 0;
				int borderWidth = 0;
				int borderHeight = 0;

				if (LoggedUser.Instance.Preferences.ITEEnableItemAttachment != VisibilityEnum.HIDE && !string.IsNullOrEmpty(expense.VThumbnailPath))
				{
					borderWidth = 44;
					borderHeight = 39;
				}
				else
				{
					borderWidth = 43;
					borderHeight = 38;
				}

				marginTop = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, borderWidth, mActivity.Resources.DisplayMetrics));
				marginLeft = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, borderHeight, mActivity.Resources.DisplayMetrics));

				int iconSize = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, 13, mActivity.Resources.DisplayMetrics));
				RelativeLayout.LayoutParams layoutParams = new RelativeLayout.LayoutParams(iconSize, iconSize);
				layoutParams.LeftMargin = marginLeft;
				layoutParams.TopMargin = marginTop;
				policyIcon.LayoutParameters = layoutParams;
				rejectionIcon.LayoutParameters = layoutParams;

				// When the layout has the rejection views, the rejection glyph's frame gets a
				// white fill and no stroke.
				if (topRejectionView != null && bottomRejectionView != null && rejectionIcon != null)
				{
					//Set rejection icon transparency trick
					LayerDrawable layerDrawableRejection = (LayerDrawable)rejectionIcon.Background;
					GradientDrawable gradientDrawableRejection = (GradientDrawable)layerDrawableRejection.FindDrawableByLayerId(Resource.Id.frameBackground);
					gradientDrawableRejection.SetStroke(0, Color.White);
					gradientDrawableRejection.SetColor(Color.White);
				}
			}

			/// <summary>
			/// Shows a small glyph before the category: the split glyph for split expenses, or for
			/// card transactions and, with OCR on, temporary transactions, another glyph, orange
			/// for temporary ones and tertiary otherwise. When shown, the category gets 5 dp left
			/// padding and the glyph half opacity; otherwise both are reset.
			/// </summary>
			private void setCreditCardIcon(Expense expense)
			{
				this.creditCardIcon.Visibility = ViewStates.Gone;
				category.SetPadding(0, 0, 0, 0);
				FontIconDrawable creditCardIcon = null;
				if ((expense != null && expense.IsSplit))
				{
					creditCardIcon = new FontIconDrawable(this.creditCardIcon.Context, SPLIT_FONT_ICON, StyleHelper.Instance.Colors.Tertiary, 13, 12, MATERIAL_ICON_FILE_NAME);
				}
				else if (expense.IsTransactionByCard || (Preferences.Instance.OCREnabled && expense.IsTempTransaction))
				{
					Color color = expense.IsTempTransaction ? Color.Orange : StyleHelper.Instance.Colors.Tertiary;
					creditCardIcon = new FontIconDrawable(this.creditCardIcon.Context, "\uF2B3", color, 13, 12, "IonIcons.ttf");
				}

				if (creditCardIcon != null)
				{
					this.creditCardIcon.Visibility = ViewStates.Visible;
					category.SetPadding((int)(5 * mActivity.Resources.DisplayMetrics.Density), 0, 0, 0);
					this.creditCardIcon.SetImageDrawable(creditCardIcon);
					this.creditCardIcon.SetScaleType(ImageView.ScaleType.Center);
					this.creditCardIcon.Alpha = (float)0.50;
				}
			}

			/// <summary>
			/// async void, so callers never wait for it. When the display currency text is missing,
			/// the currency is fetched on a worker thread and stored on the expense; a failure is
			/// logged and leaves the amount texts from the previous bind. The await resumes on the
			/// UI thread's synchronization context, so the views can be updated afterwards.
			/// </summary>
			private async void setAmount(Expense expense)
			{
				// For the row being split, its local amount becomes SplitExpensesActivity's
				// remaining amount.
				if (expense.Id == adapter.SplitItemId)
				{
					SplitExpensesActivity.CurrentRemainingAmount = expense.AmountLC;
				}

				amountLC.Visibility = amountCC.Visibility = amountLCCurrency.Visibility = ViewStates.Visible;
				progressBar.Visibility = ViewStates.Gone;

				if (expense.VAmountLCCurrency == null)
				{
					try
					{
						await Task.Run(async () =>
						{
							expense.Currency = await LoggedUser.Instance.Currencies.GetValueByIdAsync(expense.CurrencyID, true);
						});
					}
					catch (Exception e)
					{
						Android.Util.Log.Info(TAG, "Failure to get Currency.", e);
						return;
					}

					// The holder may have been rebound to another expense while the lookup ran.
					if (currentExpense != expense)
					{
						return;
					}
				}

				amountLCCurrency.Text = expense.VAmountLCCurrency;
				amountLCCurrency.LetterSpacing = CUR_LETTER_SPACING;
				StyleHelper.Instance.SetVisual(amountLCCurrency, VisualInfoCategoryEnum.MainCurrency);
				amountLC.Text = expense.VAmountLC;
				StyleHelper.Instance.SetVisual(amountLC, VisualInfoCategoryEnum.MainAmount);
				// SetMaxWidth takes pixels, so the amount is capped at 230 px whatever the
				// density.
				amountLC.SetMaxWidth(230);
				// The card-currency amount shows only when allowed and not in split view, and it
				// gets text only when the two currencies differ.
				amountCC.Visibility = (expense.CanShowLCAndCC && !adapter.IsSplitView) ? ViewStates.Visible : ViewStates.Gone;
				amountCC.Text = expense.AreCurrenciesDifferent ? expense.VAmountCC : string.Empty;
				amountCC.LetterSpacing = AMTCC_LETTER_SPACING;
				StyleHelper.Instance.SetVisual(amountCC, VisualInfoCategoryEnum.SecondaryAmount);
			}

			/// <summary>
			/// Hidden when selecting outside approval or in email selection; IsSelectable already
			/// requires a report, so mReport is only read when one exists. Otherwise one of three
			/// glyphs at alpha 50 is drawn: non-split, closed split or open split.
			/// </summary>
			private void setArrowIcon(Expense expense)
			{
				if ((adapter.IsSelectable && !adapter.mReport.IsFromApproval) || adapter.IsSEExpensesSelectable)
				{
					arrowIcon.Visibility = ViewStates.Gone;
				}
				else
				{
					arrowIcon.Visibility = ViewStates.Visible;

					string arrow = string.Empty;
					if (!expense.IsSplit)
					{
						arrow = ARROW_RIGHT_FONT_ICON;
					}
					else if (!expense.IsOpen)
					{
						arrow = "\uF3D0";
					}
					else
					{
						arrow = "\uF3D8";
					}

					FontIconDrawable arrowIconDrawable = new FontIconDrawable(arrowIcon.Context, arrow, StyleHelper.Instance.Colors.Tertiary, 10, 20, "IonIcons.ttf");
					arrowIconDrawable.SetAlpha(50);
					arrowIcon.SetImageDrawable(arrowIconDrawable);
					arrowIcon.SetScaleType(ImageView.ScaleType.Center);
				}
			}

			/// <summary>
			/// Prepares the four swipe containers; each method hides its own button, so buttons
			/// become visible only when a swipe animation ends.
			/// </summary>
			private void setSwipeButtons(Expense expense)
			{
				setAddReceiptView(expense);
				setSplitView(expense);
				setMarkPrivateView(expense);
				setDeleteView(expense);
			}

			/// <summary>
			/// Full color when receipts can be managed and shown, faded through ColorWithAlpha(30)
			/// otherwise.
			/// </summary>
			private void setAddReceiptView(Expense expense)
			{
				addReceiptView.Visibility = ViewStates.Visible;

				if (expense.CanManageReceipts && expense.CanShowReceipts)
				{
					addReceiptView.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary);
				}
				else
				{
					addReceiptView.SetBackgroundColor(StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(30));
				}

				addReceiptBtn.Visibility = ViewStates.Gone;

				FontIconDrawable addReceiptFont = new FontIconDrawable(addReceiptImg.Context, ADD_RECEIPT_FONT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				addReceiptImg.SetImageDrawable(addReceiptFont);
				addReceiptImg.SetScaleType(ImageView.ScaleType.Center);

				addReceiptLbl.Text = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.SWIPE_ADD_RECEIPT_LABEL);
				StyleHelper.Instance.SetVisual(addReceiptLbl, FontTypeEnum.Regular, 12, Color.White, 1, 20, AMTCC_LETTER_SPACING);
			}

			/// <summary>
			/// With split details hidden the slot gets add-receipt styling; otherwise its color
			/// depends on the first item's CanShowSplit.
			/// </summary>
			private void setSplitView(Expense expense)
			{
				splitView.Visibility = ViewStates.Visible;
				splitBtn.Visibility = ViewStates.Gone;

				FontIconDrawable splitFont = null;
				Color splitViewColor = Color.Transparent;
				string txtLabel = string.Empty;
				if (LoggedUser.Instance.Preferences.ShouldHideSplitDetails)
				{
					if (expense.CanManageReceipts && expense.CanShowReceipts)
					{
						splitViewColor = StyleHelper.Instance.Colors.Secondary;
					}
					else
					{
						splitViewColor = StyleHelper.Instance.Colors.Secondary.ColorWithAlpha(30);
					}
					splitFont = new FontIconDrawable(addReceiptImg.Context, ADD_RECEIPT_FONT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");

					txtLabel = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.SWIPE_ADD_RECEIPT_LABEL);
				}
				else
				{
					if (expense.ExpenseItems[0].CanShowSplit)
					{
						splitViewColor = StyleHelper.Instance.Colors.Primary;
					}
					else
					{
						splitViewColor = StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30);
					}
					splitFont = new FontIconDrawable(splitImg.Context, SPLIT_FONT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, MATERIAL_ICON_FILE_NAME);

					txtLabel = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.SWIPE_SPLIT_LABEL);
				}

				splitView.SetBackgroundColor(splitViewColor);

				splitImg.SetImageDrawable(splitFont);
				splitImg.SetScaleType(ImageView.ScaleType.Center);

				splitLbl.Text = txtLabel;
				StyleHelper.Instance.SetVisual(splitLbl, FontTypeEnum.Regular, 12, Color.White, 1, 20, AMTCC_LETTER_SPACING);
			}

			/// <summary>
			/// Colored by whether the first item can change account type. The default glyph and
			/// mark-business label give way to MARK_BUSINESS_FONT_ICON and the flagged-edit label
			/// for SC collections or highlighted expenses, each glyph drawn from its own font.
			/// </summary>
			private void setMarkPrivateView(Expense expense)
			{
				markPrivateView.Visibility = ViewStates.Visible;

				if (expense.ExpenseItems[0].CanChangeAccountType)
				{
					markPrivateView.SetBackgroundColor(StyleHelper.Instance.Colors.Primary);
				}
				else
				{
					markPrivateView.SetBackgroundColor(StyleHelper.Instance.Colors.Primary.ColorWithAlpha(30));
				}

				markPrivateBtn.Visibility = ViewStates.Gone;

				string strIconValue = "\uE902";
				string strLabel = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.SWIPE_MARK_BUSINESS_LABEL);

				if (isPrivateExpense || expense.IsHighlighted)
				{
					strIconValue = MARK_BUSINESS_FONT_ICON;
					strLabel = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.EDIT_FLAGGED_TITLE);
				}

				FontIconDrawable markPrivateFont = new FontIconDrawable(markPrivateImg.Context,
																		strIconValue,
																		Color.White,
																		DEFAULT_FONT_ICON_SIZE,
																		DEFAULT_FONT_ICON_SIZE,
																		(isPrivateExpense || expense.IsHighlighted) ? "IonIcons.ttf" : "GalroliaIcons.ttf");
				markPrivateImg.SetImageDrawable(markPrivateFont);
				markPrivateImg.SetScaleType(ImageView.ScaleType.Center);

				markPrivateLbl.Text = strLabel;
				StyleHelper.Instance.SetVisual(markPrivateLbl, FontTypeEnum.Regular, 12, Color.White, 1, 20, AMTCC_LETTER_SPACING);
			}

			/// <summary>
			/// Full delete color only when the first item can be deleted and the expense is not
			/// odometer mileage; otherwise the faded color.
			/// </summary>
			private void setDeleteView(Expense expense)
			{
				deleteView.Visibility = ViewStates.Visible;

				if (expense.ExpenseItems[0].CanShowDelete && !expense.IsOdometerMileage)
				{
					deleteView.SetBackgroundColor(Color.ParseColor(DELETE_COLOR));
				}
				else
				{
					deleteView.SetBackgroundColor(Color.ParseColor(DELETE_DISABLED_COLOR));
				}

				deleteBtn.Visibility = ViewStates.Gone;

				FontIconDrawable deleteFont = new FontIconDrawable(deleteImg.Context, DELETE_FONT_ICON, Color.White, DEFAULT_FONT_ICON_SIZE, DEFAULT_FONT_ICON_SIZE, "IonIcons.ttf");
				deleteImg.SetImageDrawable(deleteFont);
				deleteImg.SetScaleType(ImageView.ScaleType.Center);

				deleteLbl.Text = LoggedUser.Instance.Labels.GetLabel(Labels.LabelEnum.SWIPE_DELETE_LABEL);
				StyleHelper.Instance.SetVisual(deleteLbl, FontTypeEnum.Regular, 12, Color.White, 1, 20, AMTCC_LETTER_SPACING);
			}

			/// <summary>
			/// Press feedback for the icon button and add-receipt button: the round icon's frame
			/// fill turns the primary color through ColorWithAlpha(50) on touch down, and back to
			/// white on release, cancel, or when the finger leaves the button. It returns false so
			/// the click handlers still fire.
			/// </summary>
			public class OnAddReceiptTouchListener : Java.Lang.Object, View.IOnTouchListener
			{
				private ImageView expenseIcon;
				private GradientDrawable expenseIconShape;
				private Activity activity;
				private Rect rect;

				public OnAddReceiptTouchListener(ImageView expenseIcon, Activity activity)
				{
					this.expenseIcon = expenseIcon;
					LayerDrawable layerDrawable = (LayerDrawable)this.expenseIcon.Background;
					this.expenseIconShape = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
					this.activity = activity;
				}

				public bool OnTouch(View view, MotionEvent motionEvent)
				{
					switch (motionEvent.Action)
					{
						case MotionEventActions.Down:
							// Stores the button's bounds in its parent's coordinates; the move
							// check adds the touch offset to Left and Top to compare in that same
							// frame.
							this.rect = new Rect(view.Left, view.Top, view.Right, view.Bottom);
							setAddReceiptColor(StyleHelper.Instance.Colors.Primary.ColorWithAlpha(50));
							break;

						case MotionEventActions.Up:
						case MotionEventActions.Cancel:
							setAddReceiptColor(Android.Graphics.Color.White);
							break;
						case MotionEventActions.Move:
							if (this.rect != null && !(this.rect.Contains(view.Left + (int)motionEvent.GetX(), view.Top + (int)motionEvent.GetY())))
							{
								setAddReceiptColor(Android.Graphics.Color.White);
							}

							break;
					}

					return false;
				}

				/// <summary>
				/// Changing the fill also sets the stroke to 1.5 dp in the secondary color, as
				/// setExpenseIcon draws it.
				/// </summary>
				private void setAddReceiptColor(Color color)
				{
					expenseIconShape.SetColor(color);

					int border = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 1.5f, activity.Resources.DisplayMetrics);

					expenseIconShape.SetStroke(border, StyleHelper.Instance.Colors.Secondary);
				}
			}

			/// <summary>
			/// Load failures are only written to the console.
			/// </summary>
			private class PiccassoListenerHandler : Java.Lang.Object, Picasso.IListener
			{
				public void OnImageLoadFailed(Picasso p0, Android.Net.Uri p1, Java.Lang.Exception p2)
				{
					System.Console.WriteLine(p2.Message);
				}
			}

			/// <summary>
			/// Same callback logic as the OCR holder's, for ExpenseViewHolder; OnSuccess runs
			/// setIcons again, which may show the add glyph and the icon button.
			/// </summary>
			private class PiccassoCallbackHandler : Java.Lang.Object, ICallback
			{
				private ExpenseViewHolder holder;
				private string thumbnailPath;

				public PiccassoCallbackHandler(ExpenseViewHolder holder, string thumbnailPath)
				{
					this.holder = holder;
					this.thumbnailPath = thumbnailPath;
				}

				public void OnError()
				{
					if (this.holder.expenseIcon != null)
					{
						this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.Center);

						if (this.holder.expenseIcon.Background != null)
						{
							LayerDrawable layerDrawable = (LayerDrawable)this.holder.expenseIcon.Background;
							GradientDrawable bgDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
							bgDrawable.SetColor(Android.Graphics.Color.White);
							bgDrawable.SetStroke(2, StyleHelper.Instance.Colors.Secondary);
						}

					}
				}

				public void OnSuccess()
				{
					if (this.holder.expenseIcon != null)
					{
						FontIconDrawable fid = this.holder.setIcons();

						if (fid != null)
						{
							this.holder.expenseIcon.SetImageDrawable(fid);
							this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.Center);
						}
						else
						{
							if (!thumbnailPath.Equals(this.holder.currentExpense.ThumbnailPath))
							{
								this.holder.picasso.Load(this.holder.currentExpense.VThumbnailPath)
											  .Placeholder(fid)
											  .Resize(56,
													  56)
											  .Tag(this.holder.expenseIcon)
											  .CenterCrop()
											  .Into(this.holder.expenseIcon, new PiccassoCallbackHandler(this.holder, this.holder.currentExpense.VThumbnailPath));
							}
							else
							{
								this.holder.expenseIcon.SetScaleType(ImageView.ScaleType.CenterCrop);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Binds one split item under an opened expense: rejection bars for report items, policy
		/// dot, title, category, amounts, arrow and the approval check box. Whether a tap opens
		/// item details is fixed when the holder is created.
		/// </summary>
		private class ExpenseItemViewHolder : ViewHolder<ExpenseItem>
		{
			private View topRejectionView;
			private View bottomRejectionView;
			private View policyIcon;

			private TextView title;
			private ImageView creditCardIcon;
			private TextView category;

			private TextView amountLCCurrency;
			private TextView amountLC;
			private TextView amountCC;

			private ImageView arrowIcon;

			private CheckBox checkbox;

			private ExpenseItem mCurrentExpenseItem;

			private ExpenseAdapter adapter;

			private bool IsSelectableExpensesDialogFragment;
			private Report mReport;

			public ExpenseItemViewHolder(ExpenseAdapter adapter, View convertView, bool isSelectableExpensesDialogFragment, Report report)
			{
				this.adapter = adapter;
				IsSelectableExpensesDialogFragment = isSelectableExpensesDialogFragment;
				mReport = report;

				// Views that are for both user type
				topRejectionView = convertView.FindViewById<View>(Resource.Id.topRejectionView);
				bottomRejectionView = convertView.FindViewById<View>(Resource.Id.bottomRejectionView);
				policyIcon = convertView.FindViewById<View>(Resource.Id.policyIconItemView);
				title = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_name);
				category = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_category);
				creditCardIcon = convertView.FindViewById<ImageView>(Resource.Id.imageCreditCard);

				amountLCCurrency = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_amount_lc_currency);
				amountLC = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_amount_lc);
				amountCC = convertView.FindViewById<TextView>(Resource.Id.txt_expenses_list_item_amount_cc);
				convertView.setSelector(null);
				arrowIcon = convertView.FindViewById<ImageView>(Resource.Id.image_details_listview_arrow_icon);

				// A tap opens ExpenseDetailsActivity only with a report, outside the selection
				// dialog and for a report that is not new; the item Id, collection type and, for
				// report items, the report type and Id go in as extras, and each Id.Value needs
				// that Id to be set. Otherwise the row is made non-clickable.
				if (mReport != null)
				{
					if (!IsSelectableExpensesDialogFragment && !mReport.IsNew)
					{
						convertView.Click += delegate
						{
							var i = new Intent(this.adapter.mActivity, typeof(ExpenseDetailsActivity));
							i.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSE_ITEM_ID, mCurrentExpenseItem.Id.Value);
							i.PutExtra(ExpenseDetailsActivity.EXTRA_EXPENSES_TYPE, (int)mCurrentExpenseItem.ParentExpensesCollection.ExpensesType);

							if (mCurrentExpenseItem.ParentExpense.IsFromReport)
							{
								i.PutExtra(ExpenseDetailsActivity.EXTRA_REPORT_TYPE, (int)mCurrentExpenseItem.ParentExpense.Report.ReportType);
								i.PutExtra(ExpenseDetailsActivity.EXTRA_REPORT_ID, mCurrentExpenseItem.ParentExpense.Report.Id.Value);
							}

							this.adapter.mActivity.StartActivity(i);
						};
					}
					else
					{
						convertView.Clickable = false;
					}
				}

				checkbox = convertView.FindViewById<CheckBox>(Resource.Id.checkbox_expenses_list_item);
				// The drawable follows CheckedChange, a click toggles the item, and BindView sets
				// Checked from the approval status.
				if (checkbox != null)
				{
					SetCheckBoxDrawable(checkbox.Checked);

					checkbox.CheckedChange += new EventHandler<CheckedChangeEventArgs>((sender, e) =>
					{
						SetCheckBoxDrawable(e.IsChecked);
					});
				}

				if (checkbox != null)
				{
					checkbox.Click += delegate
					{
						mCurrentExpenseItem.Toggle();
					};
				}
			}

			/// <summary>
			/// Stores the item for the click handlers, then updates each part of the row, setting
			/// the check box last.
			/// </summary>
			public override void BindView(ExpenseItem expenseItem)
			{
				mCurrentExpenseItem = expenseItem;

				// Rejection bars are updated only for items whose parent expense comes from a
				// report.
				if (expenseItem.ParentExpense.IsFromReport)
				{
					checkIfRejectedExpense(expenseItem);
				}

				setPolicyIcon(expenseItem);



				title.Text = expenseItem.VTitle;
				StyleHelper.Instance.SetVisual(title, VisualInfoCategoryEnum.MainInfo);

				setCreditCardIcon(expenseItem);
				category.Text = expenseItem.VCategoryName;
				// As in ExpenseViewHolder, the split item being edited reports its local amount to
				// SplitExpensesActivity.
				if (expenseItem.Id == adapter.SplitItemId)
				{
					SplitExpensesActivity.CurrentRemainingAmount = expenseItem.AmountLC;
				}
				StyleHelper.Instance.SetVisual(category, VisualInfoCategoryEnum.SecondaryInfo);
				category.SetTextColor(expenseItem.IsHighlighted ? Color.Red : StyleHelper.Instance.Colors.Tertiary);

				setAmount(expenseItem);
				setArrowIcon();

				// Setting Checked fires CheckedChange, which redraws the check box.
				if (checkbox != null)
				{
					checkbox.Checked = expenseItem.StatusForApprovalReport == ExpenseItem.Status.APPROVED;
				}
			}

			private void checkIfRejectedExpense(ExpenseItem expenseItem)
			{
				if (topRejectionView != null && bottomRejectionView != null)
				{
					topRejectionView.Visibility = bottomRejectionView.Visibility = ViewStates.Gone;

					if (mReport != null && expenseItem.MainStatus == ExpenseItem.Status.REJECTED)
					{
						topRejectionView.Visibility = bottomRejectionView.Visibility = ViewStates.Visible;
						topRejectionView.SetBackgroundColor(Color.Red);
						bottomRejectionView.SetBackgroundColor(Color.Red);
					}
				}
			}

			/// <summary>
			/// Compliant items hide the dot and drop the title's left padding; others show it,
			/// orange outside policy and red when non-compliant, and indent the title by 20 px.
			/// </summary>
			private void setPolicyIcon(ExpenseItem expenseItem)
			{
				LayerDrawable layerDrawable = (LayerDrawable)policyIcon.Background;
				GradientDrawable gradientDrawable = (GradientDrawable)layerDrawable.FindDrawableByLayerId(Resource.Id.frameBackground);
				gradientDrawable.SetStroke(0, Color.White);


				if (expenseItem.PolicyRule.Equals(ExpenseItem.PolicyRules.COMPLIANT))
				{
					policyIcon.Visibility = ViewStates.Gone;
					title.SetPadding(0, 0, 0, 0);
				}
				else
				{
					policyIcon.Visibility = ViewStates.Visible;
					title.SetPadding(20, 0, 0, 0);
					if (expenseItem.PolicyRule.Equals(ExpenseItem.PolicyRules.OUTSIDE_OF_POLICY))
					{
						gradientDrawable.SetColor(Color.Orange);
					}
					if (expenseItem.PolicyRule.Equals(ExpenseItem.PolicyRules.NON_COMPLIANT))
					{
						gradientDrawable.SetColor(Color.Red);
					}
				}
			}

			public void SetCheckBoxDrawable(bool isChecked)
			{
				if (isChecked)
				{
					checkbox.SetButtonDrawable(new FontIconDrawable(adapter.mActivity, "\uF14A", Color.ParseColor("#66BC48"), 24, 24, "IonIcons.ttf"));
				}
				else
				{
					checkbox.SetButtonDrawable(new FontIconDrawable(adapter.mActivity, "\uF1F6", StyleHelper.Instance.Colors.Tertiary, 24, 24, "IonIcons.ttf"));
				}
			}

			/// <summary>
			/// Card and temporary transactions get a glyph, orange for temporary ones, stretched to
			/// fit at half opacity, and the category shifts right by 5 dp.
			/// </summary>
			private void setCreditCardIcon(ExpenseItem expenseItem)
			{
				creditCardIcon.Visibility = ViewStates.Gone;
				category.SetPadding(0, 0, 0, 0);
				if (expenseItem.IsTransactionByCard || expenseItem.IsTempTransaction)
				{
					creditCardIcon.Visibility = ViewStates.Visible;
					Color color = expenseItem.IsTempTransaction ? Color.Orange : StyleHelper.Instance.Colors.Tertiary;
					FontIconDrawable creditCardIconDrawable = new FontIconDrawable(creditCardIcon.Context, "\uF119", color, 13, 12, "IonIcons.ttf");
					creditCardIcon.SetImageDrawable(creditCardIconDrawable);
					creditCardIcon.SetScaleType(ImageView.ScaleType.FitXy);
					creditCardIcon.Alpha = (float)0.50;
					category.SetPadding((int)(5 * adapter.mActivity.Resources.DisplayMetrics.Density), 0, 0, 0);
				}
			}

			/// <summary>
			/// Unlike the expense row, the display currency text is used as given, with no lookup,
			/// and the card-currency amount is styled as SecondaryCurrency.
			/// </summary>
			private void setAmount(ExpenseItem expenseItem)
			{
				amountLCCurrency.Text = expenseItem.VAmountLCCurrency;
				StyleHelper.Instance.SetVisual(amountLCCurrency, VisualInfoCategoryEnum.MainCurrency);
				amountLC.Text = expenseItem.VAmountLC;
				StyleHelper.Instance.SetVisual(amountLC, VisualInfoCategoryEnum.MainAmount);
				amountCC.Visibility = expenseItem.CanShowLCAndCC ? ViewStates.Visible : ViewStates.Gone;
				amountCC.Text = expenseItem.AreCurrenciesDifferent ? expenseItem.VAmountCC : string.Empty;
				StyleHelper.Instance.SetVisual(amountCC, VisualInfoCategoryEnum.SecondaryCurrency);
			}

			/// <summary>
			/// Hidden when selecting outside approval; otherwise the right arrow is always shown,
			/// since items are not split further.
			/// </summary>
			private void setArrowIcon()
			{
				if (adapter.IsSelectable && !adapter.mReport.IsFromApproval)
				{
					arrowIcon.Visibility = ViewStates.Gone;
				}
				else
				{
					arrowIcon.Visibility = ViewStates.Visible;

					FontIconDrawable arrowIconDrawable = new FontIconDrawable(arrowIcon.Context, ARROW_RIGHT_FONT_ICON, StyleHelper.Instance.Colors.Tertiary, 10, 20, "IonIcons.ttf");
					arrowIconDrawable.SetAlpha(50);
					arrowIcon.SetImageDrawable(arrowIconDrawable);
					arrowIcon.SetScaleType(ImageView.ScaleType.Center);
				}
			}
		}

		/// <summary>
		/// Header for a date or the OCR block. isOCRRound1 shows the spinner and IsfirstHeader
		/// chooses the top margin; GetView sets both before each bind because views are reused.
		/// </summary>
		public class HeaderViewHolder : ViewHolder<string>
		{
			private TextView Text { get; set; }
			private ProgressBar progressBar;
			private bool isfirstHeader;

			public bool IsfirstHeader { set => isfirstHeader = value; }
			public bool isOCRRound1 { get; set; }

			public HeaderViewHolder(View convertView, bool isfirstHeader)
			{
				Text = convertView.FindViewById<TextView>(Resource.Id.txt_header);
				this.progressBar = convertView.FindViewById<ProgressBar>(Resource.Id.image_loading_exchange_rates);
				this.isfirstHeader = isfirstHeader;
			}

			public override void BindView(string expenseDateTime)
			{
				progressBar.Visibility = isOCRRound1 ? ViewStates.Visible : ViewStates.Gone;
				Text.Text = expenseDateTime;
				Text.SetTextColor(StyleHelper.Instance.Colors.Tertiary.ColorWithAlpha(80));
				Text.LetterSpacing = AMTCC_LETTER_SPACING;

				LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)Text.LayoutParameters;
				// Top margin in pixels: 7 for the first header and 55 for the others, with the
				// remaining margins kept as they are.
				if (this.isfirstHeader)
				{
					layoutParams.SetMargins(layoutParams.LeftMargin, 7, layoutParams.RightMargin, layoutParams.BottomMargin);
				}
				else
				{
					layoutParams.SetMargins(layoutParams.LeftMargin, 55, layoutParams.RightMargin, layoutParams.BottomMargin);
				}
				Text.LayoutParameters = layoutParams;
				// SetVisual runs last with its own font, size, color and spacing arguments.
				StyleHelper.Instance.SetVisual(Text, FontTypeEnum.Light, 15, Android.Graphics.Color.ParseColor("#979797"), 1, 20, -0.053f);

				return;
			}
		}

		/// <summary>
		/// Shows either the full-width divider or the indented half divider, on a white row
		/// background.
		/// </summary>
		private class SeperatorViewHolder : ViewHolder<string>
		{
			private ExpenseAdapter adapter;

			private View fullSeperator { get; set; }
			private View halfSeperator { get; set; }

			public SeperatorViewHolder(View convertView, ExpenseAdapter adapter)
			{
				this.adapter = adapter;
				convertView.SetBackgroundColor(Android.Graphics.Color.White);
				fullSeperator = convertView.FindViewById<View>(Resource.Id.itemFullDividerView);
				halfSeperator = convertView.FindViewById<View>(Resource.Id.itemHalfDividerView);
			}

			public override void BindView(string dividerTypeStr)
			{
				// The half divider is indented 75 dp, or 60 dp when selecting outside approval,
				// which at density 3.0 is 225 or 180 px. IsSelectable already requires a report,
				// so mReport is only read when one exists.
				int halfDividerLeftMargin = 75;
				if (adapter.IsSelectable && !adapter.mReport.IsFromApproval)
				{
					halfDividerLeftMargin = 60;
				}
				halfDividerLeftMargin = (int)Math.Round(TypedValue.ApplyDimension(ComplexUnitType.Dip, halfDividerLeftMargin, adapter.mActivity.Resources.DisplayMetrics));
				RelativeLayout.LayoutParams layoutParams = (RelativeLayout.LayoutParams)halfSeperator.LayoutParameters;
				layoutParams.LeftMargin = halfDividerLeftMargin;

				// int.Parse turns the text from GetView back into the enum value; text that is not
				// a number throws.
				DividerType dividerType = (DividerType)Enum.ToObject(typeof(DividerType), int.Parse(dividerTypeStr));

				if (dividerType == DividerType.FULL_DIVIDER)
				{
					fullSeperator.Visibility = ViewStates.Visible;
					halfSeperator.Visibility = ViewStates.Gone;
				}
				else
				{
					fullSeperator.Visibility = ViewStates.Gone;
					halfSeperator.Visibility = ViewStates.Visible;
				}
			}
		}
	}
}
