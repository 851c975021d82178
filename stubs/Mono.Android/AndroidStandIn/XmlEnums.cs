// Stand-in for aapt's flag/enum attribute values (android:inputType, android:imeOptions, android:gravity...).
using System;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;

namespace AndroidStandIn
{
	public static partial class XmlEnums
	{
		public static InputTypes InputType (string value)
		{
			InputTypes r = 0;
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "text": r |= InputTypes.ClassText; break;
				case "textPassword": r |= InputTypes.ClassText | InputTypes.TextVariationPassword; break;
				case "textEmailAddress": r |= InputTypes.ClassText | InputTypes.TextVariationEmailAddress; break;
				case "textMultiLine": r |= InputTypes.ClassText | InputTypes.TextFlagMultiLine; break;
				case "textCapSentences": r |= InputTypes.ClassText | InputTypes.TextFlagCapSentences; break;
				case "textNoSuggestions": r |= InputTypes.ClassText | InputTypes.TextFlagNoSuggestions; break;
				case "number": r |= InputTypes.ClassNumber; break;
				case "numberDecimal": r |= InputTypes.ClassNumber | InputTypes.NumberFlagDecimal; break;
				case "numberSigned": r |= InputTypes.ClassNumber | InputTypes.NumberFlagSigned; break;
				case "numberPassword": r |= InputTypes.ClassNumber | InputTypes.NumberVariationPassword; break;
				case "phone": r |= InputTypes.ClassPhone; break;
				case "none": break;
				// An unrecognised name adds ClassText here, while aapt rejects an unknown flag
				// name when it builds the app.
				default: r |= InputTypes.ClassText; break;
				}
			}
			return r;
		}

		public static ImeAction ImeOptions (string value)
		{
			ImeAction r = 0;
			// Names other than these five actions, such as flagNoExtractUi, add nothing here,
			// though aapt gives each of them its own bits.
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "actionDone": r |= ImeAction.Done; break;
				case "actionGo": r |= ImeAction.Go; break;
				case "actionNext": r |= ImeAction.Next; break;
				case "actionSearch": r |= ImeAction.Search; break;
				case "actionSend": r |= ImeAction.Send; break;
				}
			}
			return r;
		}

		public static GravityFlags Gravity (string value)
		{
			GravityFlags r = 0;
			foreach (var part in value.Split ('|')) {
				switch (part.Trim ()) {
				case "center": r |= GravityFlags.Center; break;
				case "center_vertical": r |= GravityFlags.CenterVertical; break;
				case "center_horizontal": r |= GravityFlags.CenterHorizontal; break;
				case "left": r |= GravityFlags.Left; break;
				case "right": r |= GravityFlags.Right; break;
				case "top": r |= GravityFlags.Top; break;
				case "bottom": r |= GravityFlags.Bottom; break;
				case "start": r |= GravityFlags.Start; break;
				case "end": r |= GravityFlags.End; break;
				}
			}
			return r;
		}
	}
}
