#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
	
	
	public partial class Resource {
		public partial class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Boolean {
			/// <summary>0x7f050000</summary>
			public const int abc_action_bar_embed_tabs = 2131034112;
			
			/// <summary>0x7f050001</summary>
			public const int abc_allow_stacked_button_bar = 2131034113;
			
			/// <summary>0x7f050002</summary>
			public const int abc_config_actionMenuItemAllCaps = 2131034114;
			
			/// <summary>0x7f050003</summary>
			public const int config_materialPreferenceIconSpaceReserved = 2131034115;
			
			/// <summary>0x7f050004</summary>
			public const int isTablet = 2131034116;
			
			/// <summary>0x7f050005</summary>
			public const int is_tablet = 2131034117;
			
			/// <summary>0x7f050006</summary>
			public const int mtrl_btn_textappearance_all_caps = 2131034118;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
	}
}
#pragma warning restore 1591
