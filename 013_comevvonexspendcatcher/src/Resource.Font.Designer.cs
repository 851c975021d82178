#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
	
	
	/// <summary>
	///  Wrapper around APIs to retrieve resource Ids defined in Android resource files.
	///  This class parallels the R class which is code-generated from Android resources.
	///  Aside from skipping the code-generation step, it also allows the addition of platform-aware support
	///  for features not otherwise available on older Android versions.
	///
	///  It should generally be preferred to use this over the code-generated resource Ids
	///  in the R class.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Drawable {
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Font {
			
			/// <summary>
			///  @font/ibg_font_icons
			///  Resource Type: font
			/// </summary>
			public const int ibg_font_icons = 2131296256;
			
			/// <summary>
			///  @font/ibg_video_icon
			///  Resource Type: font
			/// </summary>
			public const int ibg_video_icon = 2131296257;
			
			static Font() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Font() {
			}
		}
	}
}
#pragma warning restore 1591
