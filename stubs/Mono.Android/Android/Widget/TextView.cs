// Stand-in for Android.Widget.TextView (Android platform): keeps its text (plain and formatted), hint, colours,
// typeface, filters; setting the text runs the input filters and raises BeforeTextChanged/TextChanged/AfterTextChanged
// and the text watchers; OnEditorAction raises EditorAction.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		string text = "";
		Java.Lang.ICharSequence formatted;
		readonly List<ITextWatcher> watchers = new List<ITextWatcher> ();
		IInputFilter [] filters = new IInputFilter [0];
		IOnEditorActionListener editorActionListener;
		readonly Drawable [] compound = new Drawable [4];

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text {
			get => text;
			set => SetText (value == null ? null : new Java.Lang.String (value), BufferType.Normal);
		}

		public virtual Java.Lang.ICharSequence TextFormatted {
			get => formatted ?? new Java.Lang.String (text);
			set => SetText (value, BufferType.Normal);
		}

		/// <summary>
		/// Gives a fresh SpannableStringBuilder copy when the text is not editable, so edits to it
		/// never reach the view; Android returns null then.
		/// </summary>
		public IEditable EditableText => formatted as IEditable ?? new SpannableStringBuilder (text);

		public void SetText (string value, BufferType type) => SetText (value == null ? null : new Java.Lang.String (value), type);
		public void SetText (int resid) => Text = Resources.GetString (resid);
		public void SetText (char [] value, int start, int len) => Text = new string (value, start, len);

		/// <summary>
		/// The buffer type is ignored: a plain string stays plain even when Spannable or Editable
		/// is asked, while an EditText always holds an editable copy.
		/// </summary>
		public virtual void SetText (Java.Lang.ICharSequence value, BufferType type)
		{
			var before = text;
			var next = value?.ToString () ?? "";
			if (filters.Length > 0) {
				var dest = new SpannableString ("");
				foreach (var f in filters) {
					var r = f.FilterFormatted (new Java.Lang.String (next), 0, next.Length, dest, 0, 0);
					if (r != null)
						next = r.ToString ();
				}
			}
			var beforeArgs = new TextChangedEventArgs (new Java.Lang.String (before), 0, before.Length, next.Length);
			BeforeTextChanged?.Invoke (this, beforeArgs);
			foreach (var w in watchers.ToArray ())
				w.BeforeTextChanged (new Java.Lang.String (before), 0, before.Length, next.Length);
			text = next;
			formatted = value is ISpanned && next == value.ToString () ? value : null;
			if (this is EditText && !(formatted is IEditable))
				formatted = new SpannableStringBuilder (value != null && next == value.ToString () ? value : new Java.Lang.String (next));
			var cs = TextFormatted;
			OnTextChanged (cs, 0, before.Length, next.Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (cs, 0, before.Length, next.Length));
			foreach (var w in watchers.ToArray ())
				w.OnTextChanged (cs, 0, before.Length, next.Length);
			var editable = EditableText;
			AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs (editable));
			foreach (var w in watchers.ToArray ())
				w.AfterTextChanged (editable);
		}

		protected virtual void OnTextChanged (Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter) { }

		/// <summary>
		/// Replaces the whole text, so spans are lost and watchers see a change from 0; Android
		/// appends in place and reports only the added part.
		/// </summary>
		public void Append (string value) => Text = text + value;
		public void Append (Java.Lang.ICharSequence value) => Text = text + value;
		public int Length () => text.Length;

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public void AddTextChangedListener (ITextWatcher watcher) => watchers.Add (watcher);
		public void RemoveTextChangedListener (ITextWatcher watcher) => watchers.Remove (watcher);

		public virtual void SetOnEditorActionListener (IOnEditorActionListener l) => editorActionListener = l;

		/// <summary>The keyboard's action key (Done, Go, Search...): asks the listener and raises EditorAction.</summary>
		public virtual void OnEditorAction (ImeAction actionCode)
		{
			if (editorActionListener != null && editorActionListener.OnEditorAction (this, actionCode, null))
				return;
			if (EditorAction != null) {
				var e = new EditorActionEventArgs (true, actionCode, null);
				EditorAction (this, e);
				if (e.Handled)
					return;
			}
			// Only Next moves focus here, to the next shown, enabled EditText in tree order rather
			// than by Android's focus search; Android also handles Previous and Done.
			if (actionCode == ImeAction.Next)
				FocusSearchNext ();
		}

		void FocusSearchNext ()
		{
			bool passed = false;
			foreach (var v in AndroidStandIn.Device.Walk (RootView)) {
				if (v == this) { passed = true; continue; }
				if (passed && v is EditText && v.IsShown && v.Enabled) { v.RequestFocus (); return; }
			}
		}

		public virtual void SetFilters (IInputFilter [] filters) => this.filters = filters ?? new IInputFilter [0];
		public IInputFilter [] GetFilters () => filters;

		public virtual string Hint { get => HintFormatted?.ToString (); set => HintFormatted = value == null ? null : new Java.Lang.String (value); }
		public virtual Java.Lang.ICharSequence HintFormatted { get; set; }
		public void SetHint (int resid) => Hint = Resources.GetString (resid);
		public virtual Java.Lang.ICharSequence ErrorFormatted { get; set; }
		public virtual string Error { get => ErrorFormatted?.ToString (); set => ErrorFormatted = value == null ? null : new Java.Lang.String (value); }
		public void SetError (string error, Drawable icon) => Error = error;

		public virtual Color CurrentTextColor { get; private set; } = Color.Black;
		public ColorStateList TextColors => ColorStateList.ValueOf (CurrentTextColor);
		public virtual void SetTextColor (Color color) => CurrentTextColor = color;
		/// <summary>
		/// Keeps only the default colour, so per-state colours are lost and TextColors gives a
		/// one-colour list; Android keeps the whole list.
		/// </summary>
		public virtual void SetTextColor (ColorStateList colors) => CurrentTextColor = new Color (colors?.DefaultColor ?? 0);
		public virtual Color CurrentHintTextColor { get; private set; } = Color.Gray;
		public virtual void SetHintTextColor (Color color) => CurrentHintTextColor = color;
		public virtual void SetHintTextColor (ColorStateList colors) => CurrentHintTextColor = new Color (colors?.DefaultColor ?? 0);
		/// <summary>
		/// Link and highlight colours are ignored here.
		/// </summary>
		public virtual void SetLinkTextColor (Color color) { }
		public virtual void SetHighlightColor (Color color) { }

		public virtual float TextSize { get; set; } = 14 * AndroidStandIn.ResourceTable.Density;
		public virtual void SetTextSize (ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension (unit, size, DisplayMetrics.Current);
		public virtual float LetterSpacing { get; set; }
		public virtual Typeface Typeface { get; set; } = Typeface.Default;
		public virtual void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = tf == null ? Typeface.Create ((string) null, style) : Typeface.Create (tf, style);
		public TextPaint Paint { get; } = new TextPaint ();
		public PaintFlags PaintFlags { get => Paint.Flags; set => Paint.Flags = value; }
		public virtual GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;
		public virtual void SetGravity (GravityFlags gravity) => Gravity = gravity;
		public virtual InputTypes InputType { get; set; } = InputTypes.ClassText;
		public virtual void SetRawInputType (InputTypes type) => InputType = type;
		public virtual ImeAction ImeOptions { get; set; }
		public virtual TextUtils.TruncateAt Ellipsize { get; set; }
		public virtual IMovementMethod MovementMethod { get; set; }
		public virtual ITransformationMethod TransformationMethod { get; set; }
		public virtual int MaxLines { get; private set; } = int.MaxValue;
		public virtual void SetMaxLines (int maxLines) => MaxLines = maxLines;
		/// <summary>
		/// Sets only the maximum; Android fixes both the minimum and maximum line count.
		/// </summary>
		public virtual void SetLines (int lines) => MaxLines = lines;
		public virtual void SetMinLines (int minLines) { }
		public virtual void SetSingleLine (bool singleLine) => MaxLines = singleLine ? 1 : int.MaxValue;
		public virtual void SetSingleLine () => SetSingleLine (true);
		public virtual void SetMaxWidth (int maxPixels) { }
		public virtual void SetMinWidth (int minPixels) { }
		public virtual void SetIncludeFontPadding (bool includepad) { }
		public virtual void SetAllCaps (bool allCaps) { }
		public virtual void SetLineSpacing (float add, float mult) { }
		public virtual bool LinksClickable { get; set; } = true;
		/// <summary>
		/// Counts newline-split lines, so "a\nb" gives 2 and an empty text 1; Android counts
		/// laid-out lines, wrapping included, and gives 0 before layout.
		/// </summary>
		public virtual int LineCount => text.Split ('\n').Length;
		public virtual int SelectionStart { get; protected set; }
		public virtual int SelectionEnd { get; protected set; }
		public virtual bool CursorVisible { get; set; } = true;

		/// <summary>
		/// Only stores the drawables; Android also sets each one's bounds to its intrinsic size.
		/// </summary>
		public virtual void SetCompoundDrawablesWithIntrinsicBounds (Drawable left, Drawable top, Drawable right, Drawable bottom)
		{
			compound [0] = left; compound [1] = top; compound [2] = right; compound [3] = bottom;
		}
		public virtual void SetCompoundDrawablesWithIntrinsicBounds (int left, int top, int right, int bottom)
			=> SetCompoundDrawablesWithIntrinsicBounds (left == 0 ? null : Resources.GetDrawable (left, null), top == 0 ? null : Resources.GetDrawable (top, null), right == 0 ? null : Resources.GetDrawable (right, null), bottom == 0 ? null : Resources.GetDrawable (bottom, null));
		public virtual void SetCompoundDrawables (Drawable left, Drawable top, Drawable right, Drawable bottom) => SetCompoundDrawablesWithIntrinsicBounds (left, top, right, bottom);
		public Drawable [] GetCompoundDrawables () => (Drawable []) compound.Clone ();
		public virtual int CompoundDrawablePadding { get; set; }

		public override bool PerformClick ()
		{
			if (this is EditText && Enabled)
				RequestFocus ();
			return base.PerformClick ();
		}

		protected internal override void ApplyXmlAttributes (AndroidStandIn.XmlAttributeSet attrs)
		{
			base.ApplyXmlAttributes (attrs);
			if (attrs.Get ("text") != null)
				Text = attrs.Text ("text");
			if (attrs.Get ("hint") != null)
				Hint = attrs.Text ("hint");
			if (attrs.Get ("textColor") is string c && c.StartsWith ("#", StringComparison.Ordinal) || attrs.Get ("textColor") is string c2 && c2.StartsWith ("@color/", StringComparison.Ordinal) && AndroidStandIn.ResourceTable.Value ("color", c2.Substring (7)) != null)
				CurrentTextColor = new Color (AndroidStandIn.ResourceTable.ParseColorValue (attrs.Get ("textColor")));
			if (attrs.Get ("textSize") is string ts)
				TextSize = AndroidStandIn.ResourceTable.ParseDimension (ts);
			if (attrs.Get ("maxLines") is string ml && int.TryParse (ml, out var m))
				MaxLines = m;
			if (attrs.Get ("singleLine") == "true")
				MaxLines = 1;
			if (attrs.Get ("inputType") is string it)
				InputType = AndroidStandIn.XmlEnums.InputType (it);
			if (attrs.Get ("imeOptions") is string ime)
				ImeOptions = AndroidStandIn.XmlEnums.ImeOptions (ime);
			if (attrs.Get ("gravity") is string g)
				Gravity = AndroidStandIn.XmlEnums.Gravity (g);
		}

		public partial class BufferType : Java.Lang.Enum
		{
			BufferType (string name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { this.name = name; }
			readonly string name;
			public static BufferType Normal { get; } = new BufferType ("NORMAL");
			public static BufferType Spannable { get; } = new BufferType ("SPANNABLE");
			public static BufferType Editable { get; } = new BufferType ("EDITABLE");
			public override string ToString () => name;
		}

		[Register ("android/widget/TextView$OnEditorActionListener", "", "Android.Widget.TextView/IOnEditorActionListenerInvoker")]
		public partial interface IOnEditorActionListener : IJavaObject
		{
			bool OnEditorAction (TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e);
		}

		public partial class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
			public bool Handled { get; set; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}
	}
}
