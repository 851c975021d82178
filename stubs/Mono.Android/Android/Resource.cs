// Stand-in for Android.Resource (Android platform): the framework's own resource ids (android.R) the app names.
namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Id
		{
			public const int Home = 16908332;
			public const int Content = 16908290;
			public const int Message = 16908299;
			public const int Text1 = 16908308;
			public const int Title = 16908310;
			public const int List = 16908298;
			public const int Empty = 16908292;
			public const int Button1 = 16908313;
			public const int Button2 = 16908314;
			public const int Button3 = 16908315;
		}

		public sealed partial class Color
		{
			public const int Transparent = 17170445;
			public const int White = 17170443;
			public const int Black = 17170444;
			public const int HoloBlueBright = 17170459;
			public const int HoloGreenLight = 17170452;
			public const int HoloOrangeLight = 17170456;
			public const int HoloRedLight = 17170454;
			public const int DarkerGray = 17170432;
		}

		public sealed partial class Attribute
		{
			public const int StateEnabled = 16842910;
			public const int StatePressed = 16842919;
			public const int StateSelected = 16842913;
			public const int StateChecked = 16842912;
			public const int StateFocused = 16842908;
			public const int StateActivated = 16843518;
		}

		public sealed partial class Animation
		{
			public const int FadeIn = 17432576;
			public const int FadeOut = 17432577;
			public const int SlideInLeft = 17432578;
			public const int SlideOutRight = 17432579;
		}
	}
}
