#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
	
	
	/// <summary>
	///  Fields and pointers into string resources available in this application.
	/// </summary>
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f080006
			public const int abc_ab_share_pack_mtrl_alpha = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int abc_action_bar_item_background_material = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int abc_btn_borderless_material = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int abc_btn_check_material = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int abc_btn_check_material_anim = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int abc_btn_check_to_on_mtrl_000 = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int abc_btn_check_to_on_mtrl_015 = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int abc_btn_colored_material = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int abc_btn_default_mtrl_shape = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int abc_btn_radio_material = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int abc_btn_radio_material_anim = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int abc_btn_radio_to_on_mtrl_000 = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int abc_btn_radio_to_on_mtrl_015 = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int abc_cab_background_internal_bg = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int abc_cab_background_top_material = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int abc_cab_background_top_mtrl_alpha = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int abc_control_background_material = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int abc_dialog_material_background = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int abc_edit_text_material = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int abc_ic_ab_back_material = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int abc_ic_arrow_drop_right_black_24dp = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int abc_ic_clear_material = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int abc_ic_go_search_api_material = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int abc_ic_menu_cut_mtrl_alpha = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int abc_ic_menu_overflow_material = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int abc_ic_menu_share_mtrl_alpha = 2131230757;
			
			// aapt resource value: 0x7f080026
			public const int abc_ic_search_api_material = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int abc_ic_star_black_16dp = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int abc_ic_star_black_36dp = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int abc_ic_star_black_48dp = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int abc_ic_star_half_black_16dp = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int abc_ic_star_half_black_36dp = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int abc_ic_star_half_black_48dp = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int abc_ic_voice_search_api_material = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int abc_item_background_holo_dark = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int abc_item_background_holo_light = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int abc_list_divider_material = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int abc_list_divider_mtrl_alpha = 2131230769;
			
			// aapt resource value: 0x7f080032
			public const int abc_list_focused_holo = 2131230770;
			
			// aapt resource value: 0x7f080033
			public const int abc_list_longpressed_holo = 2131230771;
			
			// aapt resource value: 0x7f080034
			public const int abc_list_pressed_holo_dark = 2131230772;
			
			// aapt resource value: 0x7f080035
			public const int abc_list_pressed_holo_light = 2131230773;
			
			// aapt resource value: 0x7f080036
			public const int abc_list_selector_background_transition_holo_dark = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int abc_list_selector_background_transition_holo_light = 2131230775;
			
			// aapt resource value: 0x7f080038
			public const int abc_list_selector_disabled_holo_dark = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int abc_list_selector_disabled_holo_light = 2131230777;
			
			// aapt resource value: 0x7f08003a
			public const int abc_list_selector_holo_dark = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public const int abc_list_selector_holo_light = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int abc_popup_background_mtrl_mult = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int abc_ratingbar_indicator_material = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public const int abc_ratingbar_material = 2131230783;
			
			// aapt resource value: 0x7f080040
			public const int abc_ratingbar_small_material = 2131230784;
			
			// aapt resource value: 0x7f080041
			public const int abc_scrubber_control_off_mtrl_alpha = 2131230785;
			
			// aapt resource value: 0x7f080042
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131230786;
			
			// aapt resource value: 0x7f080043
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131230787;
			
			// aapt resource value: 0x7f080044
			public const int abc_scrubber_primary_mtrl_alpha = 2131230788;
			
			// aapt resource value: 0x7f080045
			public const int abc_scrubber_track_mtrl_alpha = 2131230789;
			
			// aapt resource value: 0x7f080046
			public const int abc_seekbar_thumb_material = 2131230790;
			
			// aapt resource value: 0x7f080047
			public const int abc_seekbar_tick_mark_material = 2131230791;
			
			// aapt resource value: 0x7f080048
			public const int abc_seekbar_track_material = 2131230792;
			
			// aapt resource value: 0x7f080049
			public const int abc_spinner_mtrl_am_alpha = 2131230793;
			
			// aapt resource value: 0x7f08004a
			public const int abc_spinner_textfield_background_material = 2131230794;
			
			// aapt resource value: 0x7f08004b
			public const int abc_switch_thumb_material = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int abc_switch_track_mtrl_alpha = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int abc_tab_indicator_material = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int abc_tab_indicator_mtrl_alpha = 2131230798;
			
			// aapt resource value: 0x7f080056
			public const int abc_textfield_activated_mtrl_alpha = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int abc_textfield_default_mtrl_alpha = 2131230807;
			
			// aapt resource value: 0x7f080058
			public const int abc_textfield_search_activated_mtrl_alpha = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int abc_textfield_search_default_mtrl_alpha = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int abc_textfield_search_material = 2131230810;
			
			// aapt resource value: 0x7f08004f
			public const int abc_text_cursor_material = 2131230799;
			
			// aapt resource value: 0x7f080050
			public const int abc_text_select_handle_left_mtrl_dark = 2131230800;
			
			// aapt resource value: 0x7f080051
			public const int abc_text_select_handle_left_mtrl_light = 2131230801;
			
			// aapt resource value: 0x7f080052
			public const int abc_text_select_handle_middle_mtrl_dark = 2131230802;
			
			// aapt resource value: 0x7f080053
			public const int abc_text_select_handle_middle_mtrl_light = 2131230803;
			
			// aapt resource value: 0x7f080054
			public const int abc_text_select_handle_right_mtrl_dark = 2131230804;
			
			// aapt resource value: 0x7f080055
			public const int abc_text_select_handle_right_mtrl_light = 2131230805;
			
			// aapt resource value: 0x7f08005b
			public const int abc_vector_test = 2131230811;
			
			// aapt resource value: 0x7f08005c
			public const int above_shadow = 2131230812;
			
			// aapt resource value: 0x7f08005d
			public const int AD = 2131230813;
			
			// aapt resource value: 0x7f08005e
			public const int AE = 2131230814;
			
			// aapt resource value: 0x7f08005f
			public const int AF = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int AG = 2131230816;
			
			// aapt resource value: 0x7f080061
			public const int AI = 2131230817;
			
			// aapt resource value: 0x7f080062
			public const int AL = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int Allowance_Background = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int AM = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int AO = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int appIcon = 2131230822;
			
			// aapt resource value: 0x7f080067
			public const int appLogo = 2131230823;
			
			// aapt resource value: 0x7f080068
			public const int approvals_tab_icon = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int approvals_tab_icon_selected = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int AR = 2131230826;
			
			// aapt resource value: 0x7f08006b
			public const int arrowImage = 2131230827;
			
			// aapt resource value: 0x7f08006c
			public const int artificial_intelligence = 2131230828;
			
			// aapt resource value: 0x7f08006d
			public const int AS = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int AT = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int attendee_checkbox_selector = 2131230831;
			
			// aapt resource value: 0x7f080070
			public const int attendee_shadow = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int AU = 2131230833;
			
			// aapt resource value: 0x7f080073
			public const int AutoSnapBackground = 2131230835;
			
			// aapt resource value: 0x7f080072
			public const int autosnap_dialog_bg = 2131230834;
			
			// aapt resource value: 0x7f080074
			public const int avd_hide_password = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int avd_show_password = 2131230837;
			
			// aapt resource value: 0x7f080076
			public const int AW = 2131230838;
			
			// aapt resource value: 0x7f080077
			public const int AZ = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int BA = 2131230840;
			
			// aapt resource value: 0x7f080079
			public const int Background_result = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int background_triangle = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public const int badge_circle = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int barcode_item_rounded_background = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int batch_barcode_peek_drawable = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int BB = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public const int BD = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int BE = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int below_shadow = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int BF = 2131230850;
			
			// aapt resource value: 0x7f080083
			public const int BG = 2131230851;
			
			// aapt resource value: 0x7f080084
			public const int BH = 2131230852;
			
			// aapt resource value: 0x7f080085
			public const int BI = 2131230853;
			
			// aapt resource value: 0x7f080086
			public const int bing_powered_by = 2131230854;
			
			// aapt resource value: 0x7f080087
			public const int BJ = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int BM = 2131230856;
			
			// aapt resource value: 0x7f080089
			public const int BN = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int BO = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public const int BQ = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public const int BR = 2131230860;
			
			// aapt resource value: 0x7f08008d
			public const int breakfast_icon_selector = 2131230861;
			
			// aapt resource value: 0x7f08008e
			public const int BS = 2131230862;
			
			// aapt resource value: 0x7f08008f
			public const int BT = 2131230863;
			
			// aapt resource value: 0x7f080090
			public const int btn_checkbox_checked_mtrl = 2131230864;
			
			// aapt resource value: 0x7f080091
			public const int btn_checkbox_checked_to_unchecked_mtrl_animation = 2131230865;
			
			// aapt resource value: 0x7f080092
			public const int btn_checkbox_unchecked_mtrl = 2131230866;
			
			// aapt resource value: 0x7f080093
			public const int btn_checkbox_unchecked_to_checked_mtrl_animation = 2131230867;
			
			// aapt resource value: 0x7f080094
			public const int btn_radio_off_mtrl = 2131230868;
			
			// aapt resource value: 0x7f080095
			public const int btn_radio_off_to_on_mtrl_animation = 2131230869;
			
			// aapt resource value: 0x7f080096
			public const int btn_radio_on_mtrl = 2131230870;
			
			// aapt resource value: 0x7f080097
			public const int btn_radio_on_to_off_mtrl_animation = 2131230871;
			
			// aapt resource value: 0x7f080098
			public const int BU = 2131230872;
			
			// aapt resource value: 0x7f080099
			public const int BV = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public const int BW = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public const int BY = 2131230875;
			
			// aapt resource value: 0x7f08009c
			public const int BZ = 2131230876;
			
			// aapt resource value: 0x7f08009d
			public const int CA = 2131230877;
			
			// aapt resource value: 0x7f08009e
			public const int camera_automatic = 2131230878;
			
			// aapt resource value: 0x7f08009f
			public const int camera_flash = 2131230879;
			
			// aapt resource value: 0x7f0800a0
			public const int camera_hint_bg = 2131230880;
			
			// aapt resource value: 0x7f0800a1
			public const int camera_mulipage = 2131230881;
			
			// aapt resource value: 0x7f0800a2
			public const int camera_tool_button_color_selector = 2131230882;
			
			// aapt resource value: 0x7f0800a3
			public const int CategoryDialogbg = 2131230883;
			
			// aapt resource value: 0x7f0800a4
			public const int CC = 2131230884;
			
			// aapt resource value: 0x7f0800a5
			public const int CD = 2131230885;
			
			// aapt resource value: 0x7f0800a6
			public const int CF = 2131230886;
			
			// aapt resource value: 0x7f0800a7
			public const int CG = 2131230887;
			
			// aapt resource value: 0x7f0800a8
			public const int CH = 2131230888;
			
			// aapt resource value: 0x7f0800a9
			public const int choose_items = 2131230889;
			
			// aapt resource value: 0x7f0800aa
			public const int CI = 2131230890;
			
			// aapt resource value: 0x7f0800ab
			public const int circle_corner = 2131230891;
			
			// aapt resource value: 0x7f0800ac
			public const int circle_shadow = 2131230892;
			
			// aapt resource value: 0x7f0800ad
			public const int circle_shape = 2131230893;
			
			// aapt resource value: 0x7f0800ae
			public const int circular_button = 2131230894;
			
			// aapt resource value: 0x7f0800af
			public const int circular_button_selector = 2131230895;
			
			// aapt resource value: 0x7f0800b0
			public const int circular_menu_drawable = 2131230896;
			
			// aapt resource value: 0x7f0800b1
			public const int CircularImage = 2131230897;
			
			// aapt resource value: 0x7f0800b2
			public const int city = 2131230898;
			
			// aapt resource value: 0x7f0800b3
			public const int CK = 2131230899;
			
			// aapt resource value: 0x7f0800b4
			public const int CL = 2131230900;
			
			// aapt resource value: 0x7f0800b5
			public const int CM = 2131230901;
			
			// aapt resource value: 0x7f0800b6
			public const int CN = 2131230902;
			
			// aapt resource value: 0x7f0800b7
			public const int CO = 2131230903;
			
			// aapt resource value: 0x7f0800b8
			public const int common_full_open_on_phone = 2131230904;
			
			// aapt resource value: 0x7f0800b9
			public const int common_google_signin_btn_icon_dark = 2131230905;
			
			// aapt resource value: 0x7f0800ba
			public const int common_google_signin_btn_icon_dark_focused = 2131230906;
			
			// aapt resource value: 0x7f0800bb
			public const int common_google_signin_btn_icon_dark_normal = 2131230907;
			
			// aapt resource value: 0x7f0800bc
			public const int common_google_signin_btn_icon_dark_normal_background = 2131230908;
			
			// aapt resource value: 0x7f0800bd
			public const int common_google_signin_btn_icon_disabled = 2131230909;
			
			// aapt resource value: 0x7f0800be
			public const int common_google_signin_btn_icon_light = 2131230910;
			
			// aapt resource value: 0x7f0800bf
			public const int common_google_signin_btn_icon_light_focused = 2131230911;
			
			// aapt resource value: 0x7f0800c0
			public const int common_google_signin_btn_icon_light_normal = 2131230912;
			
			// aapt resource value: 0x7f0800c1
			public const int common_google_signin_btn_icon_light_normal_background = 2131230913;
			
			// aapt resource value: 0x7f0800c2
			public const int common_google_signin_btn_text_dark = 2131230914;
			
			// aapt resource value: 0x7f0800c3
			public const int common_google_signin_btn_text_dark_focused = 2131230915;
			
			// aapt resource value: 0x7f0800c4
			public const int common_google_signin_btn_text_dark_normal = 2131230916;
			
			// aapt resource value: 0x7f0800c5
			public const int common_google_signin_btn_text_dark_normal_background = 2131230917;
			
			// aapt resource value: 0x7f0800c6
			public const int common_google_signin_btn_text_disabled = 2131230918;
			
			// aapt resource value: 0x7f0800c7
			public const int common_google_signin_btn_text_light = 2131230919;
			
			// aapt resource value: 0x7f0800c8
			public const int common_google_signin_btn_text_light_focused = 2131230920;
			
			// aapt resource value: 0x7f0800c9
			public const int common_google_signin_btn_text_light_normal = 2131230921;
			
			// aapt resource value: 0x7f0800ca
			public const int common_google_signin_btn_text_light_normal_background = 2131230922;
			
			// aapt resource value: 0x7f0800cb
			public const int CR = 2131230923;
			
			// aapt resource value: 0x7f0800cc
			public const int CS = 2131230924;
			
			// aapt resource value: 0x7f0800cd
			public const int CU = 2131230925;
			
			// aapt resource value: 0x7f0800ce
			public const int CV = 2131230926;
			
			// aapt resource value: 0x7f0800cf
			public const int CW = 2131230927;
			
			// aapt resource value: 0x7f0800d0
			public const int CX = 2131230928;
			
			// aapt resource value: 0x7f0800d1
			public const int CY = 2131230929;
			
			// aapt resource value: 0x7f0800d2
			public const int CZ = 2131230930;
			
			// aapt resource value: 0x7f0800d3
			public const int dark_dotted_border = 2131230931;
			
			// aapt resource value: 0x7f0800d4
			public const int DE = 2131230932;
			
			// aapt resource value: 0x7f0800d5
			public const int Default1 = 2131230933;
			
			// aapt resource value: 0x7f0800d6
			public const int deputy_search_border = 2131230934;
			
			// aapt resource value: 0x7f0800d7
			public const int design_bottom_navigation_item_background = 2131230935;
			
			// aapt resource value: 0x7f0800d8
			public const int design_fab_background = 2131230936;
			
			// aapt resource value: 0x7f0800d9
			public const int design_ic_visibility = 2131230937;
			
			// aapt resource value: 0x7f0800da
			public const int design_ic_visibility_off = 2131230938;
			
			// aapt resource value: 0x7f0800db
			public const int design_password_eye = 2131230939;
			
			// aapt resource value: 0x7f0800dc
			public const int design_snackbar_background = 2131230940;
			
			// aapt resource value: 0x7f0800dd
			public const int destination_location = 2131230941;
			
			// aapt resource value: 0x7f0800de
			public const int dinner_icon_selector = 2131230942;
			
			// aapt resource value: 0x7f0800df
			public const int DJ = 2131230943;
			
			// aapt resource value: 0x7f0800e0
			public const int DK = 2131230944;
			
			// aapt resource value: 0x7f0800e1
			public const int DM = 2131230945;
			
			// aapt resource value: 0x7f0800e2
			public const int DOM = 2131230946;
			
			// aapt resource value: 0x7f0800e3
			public const int dotted_border = 2131230947;
			
			// aapt resource value: 0x7f0800e4
			public const int DZ = 2131230948;
			
			// aapt resource value: 0x7f0800e5
			public const int EC = 2131230949;
			
			// aapt resource value: 0x7f0800e6
			public const int EditTextBorder = 2131230950;
			
			// aapt resource value: 0x7f0800e7
			public const int editTextBorder_white_bg = 2131230951;
			
			// aapt resource value: 0x7f0800e8
			public const int EE = 2131230952;
			
			// aapt resource value: 0x7f0800e9
			public const int EG = 2131230953;
			
			// aapt resource value: 0x7f0800ea
			public const int EH = 2131230954;
			
			// aapt resource value: 0x7f0800eb
			public const int email = 2131230955;
			
			// aapt resource value: 0x7f0800ec
			public const int EN = 2131230956;
			
			// aapt resource value: 0x7f0800ed
			public const int ER = 2131230957;
			
			// aapt resource value: 0x7f0800ee
			public const int ES = 2131230958;
			
			// aapt resource value: 0x7f0800ef
			public const int ET = 2131230959;
			
			// aapt resource value: 0x7f0800f5
			public const int expenses_tab_icon = 2131230965;
			
			// aapt resource value: 0x7f0800f6
			public const int expenses_tab_icon_selected = 2131230966;
			
			// aapt resource value: 0x7f0800f0
			public const int Expense_Background = 2131230960;
			
			// aapt resource value: 0x7f0800f1
			public const int expense_is_comliant = 2131230961;
			
			// aapt resource value: 0x7f0800f2
			public const int Expense_not_compliant = 2131230962;
			
			// aapt resource value: 0x7f0800f3
			public const int expense_not_compliant_policy = 2131230963;
			
			// aapt resource value: 0x7f0800f4
			public const int Expense_validable_checkbox_selector = 2131230964;
			
			// aapt resource value: 0x7f0800f7
			public const int FI = 2131230967;
			
			// aapt resource value: 0x7f0800f8
			public const int file_searching = 2131230968;
			
			// aapt resource value: 0x7f0800f9
			public const int filing_system = 2131230969;
			
			// aapt resource value: 0x7f0800fa
			public const int FJ = 2131230970;
			
			// aapt resource value: 0x7f0800fb
			public const int FK = 2131230971;
			
			// aapt resource value: 0x7f0800fc
			public const int flexbox_divider = 2131230972;
			
			// aapt resource value: 0x7f0800fd
			public const int FM = 2131230973;
			
			// aapt resource value: 0x7f0800fe
			public const int FO = 2131230974;
			
			// aapt resource value: 0x7f0800ff
			public const int forgot_password = 2131230975;
			
			// aapt resource value: 0x7f080100
			public const int FR = 2131230976;
			
			// aapt resource value: 0x7f080101
			public const int GA = 2131230977;
			
			// aapt resource value: 0x7f080102
			public const int GB = 2131230978;
			
			// aapt resource value: 0x7f080103
			public const int GD = 2131230979;
			
			// aapt resource value: 0x7f080104
			public const int gdpr = 2131230980;
			
			// aapt resource value: 0x7f080105
			public const int GE = 2131230981;
			
			// aapt resource value: 0x7f080106
			public const int GF = 2131230982;
			
			// aapt resource value: 0x7f080107
			public const int GG = 2131230983;
			
			// aapt resource value: 0x7f080108
			public const int GH = 2131230984;
			
			// aapt resource value: 0x7f080109
			public const int GI = 2131230985;
			
			// aapt resource value: 0x7f08010a
			public const int GL = 2131230986;
			
			// aapt resource value: 0x7f08010b
			public const int GM = 2131230987;
			
			// aapt resource value: 0x7f08010c
			public const int GN = 2131230988;
			
			// aapt resource value: 0x7f08010d
			public const int googleg_disabled_color_18 = 2131230989;
			
			// aapt resource value: 0x7f08010e
			public const int googleg_standard_color_18 = 2131230990;
			
			// aapt resource value: 0x7f08010f
			public const int GP = 2131230991;
			
			// aapt resource value: 0x7f080110
			public const int GQ = 2131230992;
			
			// aapt resource value: 0x7f080111
			public const int GR = 2131230993;
			
			// aapt resource value: 0x7f080112
			public const int GS = 2131230994;
			
			// aapt resource value: 0x7f080113
			public const int GT = 2131230995;
			
			// aapt resource value: 0x7f080114
			public const int GU = 2131230996;
			
			// aapt resource value: 0x7f080115
			public const int GW = 2131230997;
			
			// aapt resource value: 0x7f080116
			public const int GY = 2131230998;
			
			// aapt resource value: 0x7f080117
			public const int Half_rounded_corner_dialog = 2131230999;
			
			// aapt resource value: 0x7f080118
			public const int happy_dance = 2131231000;
			
			// aapt resource value: 0x7f080119
			public const int HK = 2131231001;
			
			// aapt resource value: 0x7f08011a
			public const int HM = 2131231002;
			
			// aapt resource value: 0x7f08011b
			public const int HN = 2131231003;
			
			// aapt resource value: 0x7f08011c
			public const int HR = 2131231004;
			
			// aapt resource value: 0x7f08011d
			public const int HT = 2131231005;
			
			// aapt resource value: 0x7f08011e
			public const int HU = 2131231006;
			
			// aapt resource value: 0x7f08011f
			public const int ibg_bg_border_dark = 2131231007;
			
			// aapt resource value: 0x7f080120
			public const int ibg_bug_ic_arrow_down = 2131231008;
			
			// aapt resource value: 0x7f080121
			public const int ibg_bug_ic_attach_img = 2131231009;
			
			// aapt resource value: 0x7f080122
			public const int ibg_bug_ic_attach_img_2 = 2131231010;
			
			// aapt resource value: 0x7f080123
			public const int ibg_bug_ic_attach_screenshot = 2131231011;
			
			// aapt resource value: 0x7f080124
			public const int ibg_bug_ic_attach_screenshot_2 = 2131231012;
			
			// aapt resource value: 0x7f080125
			public const int ibg_bug_ic_attach_video = 2131231013;
			
			// aapt resource value: 0x7f080126
			public const int ibg_bug_ic_attach_video_2 = 2131231014;
			
			// aapt resource value: 0x7f080127
			public const int ibg_bug_ic_attachment = 2131231015;
			
			// aapt resource value: 0x7f080128
			public const int ibg_bug_ic_blur = 2131231016;
			
			// aapt resource value: 0x7f080129
			public const int ibg_bug_ic_done = 2131231017;
			
			// aapt resource value: 0x7f08012a
			public const int ibg_bug_ic_edit = 2131231018;
			
			// aapt resource value: 0x7f08012b
			public const int ibg_bug_ic_magnify = 2131231019;
			
			// aapt resource value: 0x7f08012c
			public const int ibg_bug_ic_next = 2131231020;
			
			// aapt resource value: 0x7f08012d
			public const int ibg_bug_ic_phone_info = 2131231021;
			
			// aapt resource value: 0x7f08012e
			public const int ibg_bug_ic_play = 2131231022;
			
			// aapt resource value: 0x7f08012f
			public const int ibg_bug_ic_send = 2131231023;
			
			// aapt resource value: 0x7f080130
			public const int ibg_bug_ic_vus_step_delete = 2131231024;
			
			// aapt resource value: 0x7f080131
			public const int ibg_bug_shape_attachment_action_circle = 2131231025;
			
			// aapt resource value: 0x7f080132
			public const int ibg_bug_shape_attachment_border = 2131231026;
			
			// aapt resource value: 0x7f080133
			public const int ibg_bug_shape_circle = 2131231027;
			
			// aapt resource value: 0x7f080134
			public const int ibg_bug_shape_thanks_background = 2131231028;
			
			// aapt resource value: 0x7f080135
			public const int ibg_bug_shape_thanks_bg_dark = 2131231029;
			
			// aapt resource value: 0x7f080136
			public const int ibg_bug_shape_thanks_bg_light = 2131231030;
			
			// aapt resource value: 0x7f080137
			public const int ibg_bug_vus_empty_view_background_dark = 2131231031;
			
			// aapt resource value: 0x7f080138
			public const int ibg_bug_vus_empty_view_background_light = 2131231032;
			
			// aapt resource value: 0x7f080139
			public const int ibg_bug_vus_thumbnail_background = 2131231033;
			
			// aapt resource value: 0x7f08013a
			public const int ibg_chat_shadow_top = 2131231034;
			
			// aapt resource value: 0x7f08013b
			public const int ibg_core_bg_border_light = 2131231035;
			
			// aapt resource value: 0x7f08013c
			public const int ibg_core_bg_card = 2131231036;
			
			// aapt resource value: 0x7f08013d
			public const int ibg_core_bg_dark = 2131231037;
			
			// aapt resource value: 0x7f08013e
			public const int ibg_core_bg_default_record = 2131231038;
			
			// aapt resource value: 0x7f08013f
			public const int ibg_core_bg_divider_list_dark = 2131231039;
			
			// aapt resource value: 0x7f080140
			public const int ibg_core_bg_divider_list_light = 2131231040;
			
			// aapt resource value: 0x7f080141
			public const int ibg_core_bg_edit_text = 2131231041;
			
			// aapt resource value: 0x7f080142
			public const int ibg_core_bg_edit_text_active = 2131231042;
			
			// aapt resource value: 0x7f080143
			public const int ibg_core_bg_edit_text_default = 2131231043;
			
			// aapt resource value: 0x7f080144
			public const int ibg_core_bg_light = 2131231044;
			
			// aapt resource value: 0x7f080145
			public const int ibg_core_bg_white_oval = 2131231045;
			
			// aapt resource value: 0x7f080146
			public const int ibg_core_bg_with_thin_bottom_gray_stroke_dark = 2131231046;
			
			// aapt resource value: 0x7f080147
			public const int ibg_core_bg_with_thin_bottom_gray_stroke_light = 2131231047;
			
			// aapt resource value: 0x7f080148
			public const int ibg_core_bg_with_thin_top_gray_stroke_dark = 2131231048;
			
			// aapt resource value: 0x7f080149
			public const int ibg_core_bg_with_thin_top_gray_stroke_light = 2131231049;
			
			// aapt resource value: 0x7f08014a
			public const int ibg_core_chat_bubble_received = 2131231050;
			
			// aapt resource value: 0x7f08014b
			public const int ibg_core_chat_bubble_sent = 2131231051;
			
			// aapt resource value: 0x7f08014c
			public const int ibg_core_fab_bg_mini = 2131231052;
			
			// aapt resource value: 0x7f08014d
			public const int ibg_core_fab_bg_normal = 2131231053;
			
			// aapt resource value: 0x7f08014e
			public const int ibg_core_ic_annotation_blur = 2131231054;
			
			// aapt resource value: 0x7f08014f
			public const int ibg_core_ic_annotation_brush = 2131231055;
			
			// aapt resource value: 0x7f080150
			public const int ibg_core_ic_annotation_undo = 2131231056;
			
			// aapt resource value: 0x7f080151
			public const int ibg_core_ic_annotation_zoom = 2131231057;
			
			// aapt resource value: 0x7f080152
			public const int ibg_core_ic_attach = 2131231058;
			
			// aapt resource value: 0x7f080153
			public const int ibg_core_ic_attach_gallery_image = 2131231059;
			
			// aapt resource value: 0x7f080154
			public const int ibg_core_ic_attach_gallery_media = 2131231060;
			
			// aapt resource value: 0x7f080155
			public const int ibg_core_ic_avatar = 2131231061;
			
			// aapt resource value: 0x7f080156
			public const int ibg_core_ic_back = 2131231062;
			
			// aapt resource value: 0x7f080157
			public const int ibg_core_ic_capture_screenshot = 2131231063;
			
			// aapt resource value: 0x7f080158
			public const int ibg_core_ic_check = 2131231064;
			
			// aapt resource value: 0x7f080159
			public const int ibg_core_ic_close = 2131231065;
			
			// aapt resource value: 0x7f08015a
			public const int ibg_core_ic_erase = 2131231066;
			
			// aapt resource value: 0x7f08015b
			public const int ibg_core_ic_floating_btn = 2131231067;
			
			// aapt resource value: 0x7f08015c
			public const int ibg_core_ic_dravavex_logo = 2131231068;
			
			// aapt resource value: 0x7f08015d
			public const int ibg_core_ic_mic = 2131231069;
			
			// aapt resource value: 0x7f08015e
			public const int ibg_core_ic_next = 2131231070;
			
			// aapt resource value: 0x7f08015f
			public const int ibg_core_ic_onboarding_floating_btn = 2131231071;
			
			// aapt resource value: 0x7f080160
			public const int ibg_core_ic_onboarding_floating_btn_dark = 2131231072;
			
			// aapt resource value: 0x7f080161
			public const int ibg_core_ic_onboarding_screenshot = 2131231073;
			
			// aapt resource value: 0x7f080162
			public const int ibg_core_ic_onboarding_screenshot_dark = 2131231074;
			
			// aapt resource value: 0x7f080163
			public const int ibg_core_ic_onboarding_shake = 2131231075;
			
			// aapt resource value: 0x7f080164
			public const int ibg_core_ic_onboarding_shake_dark = 2131231076;
			
			// aapt resource value: 0x7f080165
			public const int ibg_core_ic_onboarding_stay_updated = 2131231077;
			
			// aapt resource value: 0x7f080166
			public const int ibg_core_ic_onboarding_stay_updated_dark = 2131231078;
			
			// aapt resource value: 0x7f080167
			public const int ibg_core_ic_onboarding_swipe = 2131231079;
			
			// aapt resource value: 0x7f080168
			public const int ibg_core_ic_onboarding_swipe_dark = 2131231080;
			
			// aapt resource value: 0x7f080169
			public const int ibg_core_ic_onboarding_welcome = 2131231081;
			
			// aapt resource value: 0x7f08016a
			public const int ibg_core_ic_onboarding_welcome_dark = 2131231082;
			
			// aapt resource value: 0x7f08016b
			public const int ibg_core_ic_pause = 2131231083;
			
			// aapt resource value: 0x7f08016c
			public const int ibg_core_ic_play = 2131231084;
			
			// aapt resource value: 0x7f08016d
			public const int ibg_core_ic_question = 2131231085;
			
			// aapt resource value: 0x7f08016e
			public const int ibg_core_ic_record_audio = 2131231086;
			
			// aapt resource value: 0x7f08016f
			public const int ibg_core_ic_record_video = 2131231087;
			
			// aapt resource value: 0x7f080170
			public const int ibg_core_ic_remove = 2131231088;
			
			// aapt resource value: 0x7f080171
			public const int ibg_core_ic_report_bug = 2131231089;
			
			// aapt resource value: 0x7f080172
			public const int ibg_core_ic_request_feature = 2131231090;
			
			// aapt resource value: 0x7f080173
			public const int ibg_core_ic_screenshot = 2131231091;
			
			// aapt resource value: 0x7f080174
			public const int ibg_core_ic_send = 2131231092;
			
			// aapt resource value: 0x7f080175
			public const int ibg_core_ic_stop = 2131231093;
			
			// aapt resource value: 0x7f080176
			public const int ibg_core_ic_suggest_improvment = 2131231094;
			
			// aapt resource value: 0x7f080177
			public const int ibg_core_ic_talk_to_us = 2131231095;
			
			// aapt resource value: 0x7f080178
			public const int ibg_core_ic_video = 2131231096;
			
			// aapt resource value: 0x7f080179
			public const int ibg_core_ic_video_received = 2131231097;
			
			// aapt resource value: 0x7f08017a
			public const int ibg_core_img_audio_placeholder = 2131231098;
			
			// aapt resource value: 0x7f08017b
			public const int ibg_core_img_placeholder = 2131231099;
			
			// aapt resource value: 0x7f08017c
			public const int ibg_core_transition_from_default_bg_to_default_bg_with_thin_bottom_gray_stroke_dark = 2131231100;
			
			// aapt resource value: 0x7f08017d
			public const int ibg_core_transition_from_default_bg_to_default_bg_with_thin_bottom_gray_stroke_light = 2131231101;
			
			// aapt resource value: 0x7f08017e
			public const int ibg_core_transition_from_default_bg_to_default_bg_with_thin_top_gray_stroke_dark = 2131231102;
			
			// aapt resource value: 0x7f08017f
			public const int ibg_core_transition_from_default_bg_to_default_bg_with_thin_top_gray_stroke_light = 2131231103;
			
			// aapt resource value: 0x7f080180
			public const int ibg_fr_bg_admin_comment = 2131231104;
			
			// aapt resource value: 0x7f080181
			public const int ibg_fr_bg_search_box = 2131231105;
			
			// aapt resource value: 0x7f080182
			public const int ibg_fr_bg_status = 2131231106;
			
			// aapt resource value: 0x7f080183
			public const int ibg_fr_bg_vote_ = 2131231107;
			
			// aapt resource value: 0x7f080184
			public const int ibg_fr_bg_vote_toolbar = 2131231108;
			
			// aapt resource value: 0x7f080185
			public const int ibg_fr_edit_selected = 2131231109;
			
			// aapt resource value: 0x7f080186
			public const int ibg_fr_edit_unselected = 2131231110;
			
			// aapt resource value: 0x7f080187
			public const int ibg_fr_edittext = 2131231111;
			
			// aapt resource value: 0x7f080188
			public const int ibg_fr_gradient_shadow = 2131231112;
			
			// aapt resource value: 0x7f080189
			public const int ibg_fr_ic_add_white_36dp = 2131231113;
			
			// aapt resource value: 0x7f08018a
			public const int ibg_fr_ic_arrow_right = 2131231114;
			
			// aapt resource value: 0x7f08018b
			public const int ibg_fr_ic_arrow_upward = 2131231115;
			
			// aapt resource value: 0x7f08018c
			public const int ibg_fr_ic_features_empty_state = 2131231116;
			
			// aapt resource value: 0x7f08018d
			public const int ibg_fr_ic_features_error_state = 2131231117;
			
			// aapt resource value: 0x7f08018e
			public const int ibg_fr_ic_search = 2131231118;
			
			// aapt resource value: 0x7f08018f
			public const int ibg_fr_ic_search_empty_state = 2131231119;
			
			// aapt resource value: 0x7f080190
			public const int ibg_fr_ic_sort = 2131231120;
			
			// aapt resource value: 0x7f080191
			public const int ibg_fr_ic_thanks = 2131231121;
			
			// aapt resource value: 0x7f080192
			public const int ibg_fr_ic_vote_arrow = 2131231122;
			
			// aapt resource value: 0x7f080193
			public const int ibg_fr_ic_vote_arrow_dark = 2131231123;
			
			// aapt resource value: 0x7f080194
			public const int ibg_fr_ic_vote_arrow_white = 2131231124;
			
			// aapt resource value: 0x7f080195
			public const int ibg_fr_shape_add_feat_button = 2131231125;
			
			// aapt resource value: 0x7f080196
			public const int ibg_fr_shape_comment = 2131231126;
			
			// aapt resource value: 0x7f080197
			public const int ibg_fr_shape_cursor_color_white = 2131231127;
			
			// aapt resource value: 0x7f080198
			public const int ibg_fr_shape_list_divider = 2131231128;
			
			// aapt resource value: 0x7f080199
			public const int ibg_survey_container_bg_dark = 2131231129;
			
			// aapt resource value: 0x7f08019a
			public const int ibg_survey_container_bg_light = 2131231130;
			
			// aapt resource value: 0x7f08019b
			public const int ibg_survey_edittext_dark = 2131231131;
			
			// aapt resource value: 0x7f08019c
			public const int ibg_survey_edittext_light = 2131231132;
			
			// aapt resource value: 0x7f08019d
			public const int ibg_survey_gradient_shadow = 2131231133;
			
			// aapt resource value: 0x7f08019e
			public const int ibg_survey_ic_close = 2131231134;
			
			// aapt resource value: 0x7f08019f
			public const int ibg_survey_ic_mcq_selected = 2131231135;
			
			// aapt resource value: 0x7f0801a0
			public const int ibg_survey_ic_mcq_unselected = 2131231136;
			
			// aapt resource value: 0x7f0801a1
			public const int ibg_survey_ic_star_icon_placholder = 2131231137;
			
			// aapt resource value: 0x7f0801a2
			public const int ibg_survey_ic_survey_thankyou = 2131231138;
			
			// aapt resource value: 0x7f0801a3
			public const int ibg_survey_ic_thanks_background = 2131231139;
			
			// aapt resource value: 0x7f0801a4
			public const int ibg_survey_large_action_button = 2131231140;
			
			// aapt resource value: 0x7f0801a5
			public const int ibg_survey_mcq_fade_dark = 2131231141;
			
			// aapt resource value: 0x7f0801a6
			public const int ibg_survey_mcq_fade_light = 2131231142;
			
			// aapt resource value: 0x7f0801a7
			public const int ibg_survey_mcq_item_background = 2131231143;
			
			// aapt resource value: 0x7f0801a8
			public const int ibg_survey_nps_bg_dark_tv = 2131231144;
			
			// aapt resource value: 0x7f0801a9
			public const int ibg_survey_nps_bg_light_tv = 2131231145;
			
			// aapt resource value: 0x7f0801aa
			public const int ibg_survey_progressbar_background_dark = 2131231146;
			
			// aapt resource value: 0x7f0801ab
			public const int ibg_survey_progressbar_background_light = 2131231147;
			
			// aapt resource value: 0x7f0801ac
			public const int ibg_survey_step_progressbar = 2131231148;
			
			// aapt resource value: 0x7f080296
			public const int icon = 2131231382;
			
			// aapt resource value: 0x7f0801ad
			public const int ic_action_cancel = 2131231149;
			
			// aapt resource value: 0x7f0801ae
			public const int ic_action_clear = 2131231150;
			
			// aapt resource value: 0x7f0801af
			public const int ic_action_delete = 2131231151;
			
			// aapt resource value: 0x7f0801b0
			public const int ic_action_delete_grey = 2131231152;
			
			// aapt resource value: 0x7f0801b1
			public const int ic_action_done = 2131231153;
			
			// aapt resource value: 0x7f0801b2
			public const int ic_action_ic_attendee_expense_cell = 2131231154;
			
			// aapt resource value: 0x7f0801b3
			public const int ic_action_ic_breakfast_icon_data = 2131231155;
			
			// aapt resource value: 0x7f0801b4
			public const int ic_action_ic_breakfast_icon_data_selected = 2131231156;
			
			// aapt resource value: 0x7f0801b5
			public const int ic_action_ic_dinner_icon_data = 2131231157;
			
			// aapt resource value: 0x7f0801b6
			public const int ic_action_ic_dinner_icon_data_selected = 2131231158;
			
			// aapt resource value: 0x7f0801b7
			public const int ic_action_ic_expense_card_icon = 2131231159;
			
			// aapt resource value: 0x7f0801b8
			public const int ic_action_ic_hotel_icon_data = 2131231160;
			
			// aapt resource value: 0x7f0801b9
			public const int ic_action_ic_hotel_icon_data_selected = 2131231161;
			
			// aapt resource value: 0x7f0801ba
			public const int ic_action_ic_information_icon_data = 2131231162;
			
			// aapt resource value: 0x7f0801bb
			public const int ic_action_ic_information_icon_data_selected = 2131231163;
			
			// aapt resource value: 0x7f0801bc
			public const int ic_action_ic_lunch_icon_data = 2131231164;
			
			// aapt resource value: 0x7f0801bd
			public const int ic_action_ic_lunch_icon_data_selected = 2131231165;
			
			// aapt resource value: 0x7f0801be
			public const int ic_action_ic_moon_icon_data = 2131231166;
			
			// aapt resource value: 0x7f0801bf
			public const int ic_action_ic_moon_icon_data_selected = 2131231167;
			
			// aapt resource value: 0x7f0801c0
			public const int ic_action_ic_report_has_been_orange = 2131231168;
			
			// aapt resource value: 0x7f0801c1
			public const int ic_action_launch = 2131231169;
			
			// aapt resource value: 0x7f0801c2
			public const int ic_action_navigation_arrow_back = 2131231170;
			
			// aapt resource value: 0x7f0801c3
			public const int ic_action_navigation_arrow_forward = 2131231171;
			
			// aapt resource value: 0x7f0801c4
			public const int ic_action_new = 2131231172;
			
			// aapt resource value: 0x7f0801c5
			public const int ic_action_open_in_browser = 2131231173;
			
			// aapt resource value: 0x7f0801c6
			public const int ic_action_overflow = 2131231174;
			
			// aapt resource value: 0x7f0801c7
			public const int ic_action_return = 2131231175;
			
			// aapt resource value: 0x7f0801c8
			public const int ic_action_save = 2131231176;
			
			// aapt resource value: 0x7f0801c9
			public const int ic_action_split = 2131231177;
			
			// aapt resource value: 0x7f0801ca
			public const int ic_action_toggle_accepted = 2131231178;
			
			// aapt resource value: 0x7f0801cb
			public const int ic_action_toggle_check_box = 2131231179;
			
			// aapt resource value: 0x7f0801cc
			public const int ic_action_toggle_check_box_outline_blank = 2131231180;
			
			// aapt resource value: 0x7f0801cd
			public const int ic_action_toggle_rejected = 2131231181;
			
			// aapt resource value: 0x7f0801ce
			public const int ic_action_unsplit = 2131231182;
			
			// aapt resource value: 0x7f0801cf
			public const int ic_arrow_down_24dp = 2131231183;
			
			// aapt resource value: 0x7f0801d0
			public const int ic_attendee_not_shown = 2131231184;
			
			// aapt resource value: 0x7f0801d1
			public const int ic_attendee_shown = 2131231185;
			
			// aapt resource value: 0x7f0801d2
			public const int ic_audiotrack_dark = 2131231186;
			
			// aapt resource value: 0x7f0801d3
			public const int ic_audiotrack_light = 2131231187;
			
			// aapt resource value: 0x7f0801d4
			public const int ic_baseline_arrow_back_24 = 2131231188;
			
			// aapt resource value: 0x7f0801d5
			public const int ic_business_attendee = 2131231189;
			
			// aapt resource value: 0x7f0801d6
			public const int ic_checked_checkbox = 2131231190;
			
			// aapt resource value: 0x7f0801d7
			public const int ic_close = 2131231191;
			
			// aapt resource value: 0x7f0801d8
			public const int ic_dialog_close_dark = 2131231192;
			
			// aapt resource value: 0x7f0801d9
			public const int ic_dialog_close_light = 2131231193;
			
			// aapt resource value: 0x7f0801da
			public const int ic_doc_file = 2131231194;
			
			// aapt resource value: 0x7f0801db
			public const int ic_employee_attendee = 2131231195;
			
			// aapt resource value: 0x7f0801dc
			public const int ic_group_collapse_00 = 2131231196;
			
			// aapt resource value: 0x7f0801dd
			public const int ic_group_collapse_01 = 2131231197;
			
			// aapt resource value: 0x7f0801de
			public const int ic_group_collapse_02 = 2131231198;
			
			// aapt resource value: 0x7f0801df
			public const int ic_group_collapse_03 = 2131231199;
			
			// aapt resource value: 0x7f0801e0
			public const int ic_group_collapse_04 = 2131231200;
			
			// aapt resource value: 0x7f0801e1
			public const int ic_group_collapse_05 = 2131231201;
			
			// aapt resource value: 0x7f0801e2
			public const int ic_group_collapse_06 = 2131231202;
			
			// aapt resource value: 0x7f0801e3
			public const int ic_group_collapse_07 = 2131231203;
			
			// aapt resource value: 0x7f0801e4
			public const int ic_group_collapse_08 = 2131231204;
			
			// aapt resource value: 0x7f0801e5
			public const int ic_group_collapse_09 = 2131231205;
			
			// aapt resource value: 0x7f0801e6
			public const int ic_group_collapse_10 = 2131231206;
			
			// aapt resource value: 0x7f0801e7
			public const int ic_group_collapse_11 = 2131231207;
			
			// aapt resource value: 0x7f0801e8
			public const int ic_group_collapse_12 = 2131231208;
			
			// aapt resource value: 0x7f0801e9
			public const int ic_group_collapse_13 = 2131231209;
			
			// aapt resource value: 0x7f0801ea
			public const int ic_group_collapse_14 = 2131231210;
			
			// aapt resource value: 0x7f0801eb
			public const int ic_group_collapse_15 = 2131231211;
			
			// aapt resource value: 0x7f0801ec
			public const int ic_group_expand_00 = 2131231212;
			
			// aapt resource value: 0x7f0801ed
			public const int ic_group_expand_01 = 2131231213;
			
			// aapt resource value: 0x7f0801ee
			public const int ic_group_expand_02 = 2131231214;
			
			// aapt resource value: 0x7f0801ef
			public const int ic_group_expand_03 = 2131231215;
			
			// aapt resource value: 0x7f0801f0
			public const int ic_group_expand_04 = 2131231216;
			
			// aapt resource value: 0x7f0801f1
			public const int ic_group_expand_05 = 2131231217;
			
			// aapt resource value: 0x7f0801f2
			public const int ic_group_expand_06 = 2131231218;
			
			// aapt resource value: 0x7f0801f3
			public const int ic_group_expand_07 = 2131231219;
			
			// aapt resource value: 0x7f0801f4
			public const int ic_group_expand_08 = 2131231220;
			
			// aapt resource value: 0x7f0801f5
			public const int ic_group_expand_09 = 2131231221;
			
			// aapt resource value: 0x7f0801f6
			public const int ic_group_expand_10 = 2131231222;
			
			// aapt resource value: 0x7f0801f7
			public const int ic_group_expand_11 = 2131231223;
			
			// aapt resource value: 0x7f0801f8
			public const int ic_group_expand_12 = 2131231224;
			
			// aapt resource value: 0x7f0801f9
			public const int ic_group_expand_13 = 2131231225;
			
			// aapt resource value: 0x7f0801fa
			public const int ic_group_expand_14 = 2131231226;
			
			// aapt resource value: 0x7f0801fb
			public const int ic_group_expand_15 = 2131231227;
			
			// aapt resource value: 0x7f0801fc
			public const int ic_icon_personal = 2131231228;
			
			// aapt resource value: 0x7f0801fd
			public const int ic_media_pause_dark = 2131231229;
			
			// aapt resource value: 0x7f0801fe
			public const int ic_media_pause_light = 2131231230;
			
			// aapt resource value: 0x7f0801ff
			public const int ic_media_play_dark = 2131231231;
			
			// aapt resource value: 0x7f080200
			public const int ic_media_play_light = 2131231232;
			
			// aapt resource value: 0x7f080201
			public const int ic_media_stop_dark = 2131231233;
			
			// aapt resource value: 0x7f080202
			public const int ic_media_stop_light = 2131231234;
			
			// aapt resource value: 0x7f080203
			public const int ic_medical_attendee = 2131231235;
			
			// aapt resource value: 0x7f080204
			public const int ic_mr_button_connected_00_dark = 2131231236;
			
			// aapt resource value: 0x7f080205
			public const int ic_mr_button_connected_00_light = 2131231237;
			
			// aapt resource value: 0x7f080206
			public const int ic_mr_button_connected_01_dark = 2131231238;
			
			// aapt resource value: 0x7f080207
			public const int ic_mr_button_connected_01_light = 2131231239;
			
			// aapt resource value: 0x7f080208
			public const int ic_mr_button_connected_02_dark = 2131231240;
			
			// aapt resource value: 0x7f080209
			public const int ic_mr_button_connected_02_light = 2131231241;
			
			// aapt resource value: 0x7f08020a
			public const int ic_mr_button_connected_03_dark = 2131231242;
			
			// aapt resource value: 0x7f08020b
			public const int ic_mr_button_connected_03_light = 2131231243;
			
			// aapt resource value: 0x7f08020c
			public const int ic_mr_button_connected_04_dark = 2131231244;
			
			// aapt resource value: 0x7f08020d
			public const int ic_mr_button_connected_04_light = 2131231245;
			
			// aapt resource value: 0x7f08020e
			public const int ic_mr_button_connected_05_dark = 2131231246;
			
			// aapt resource value: 0x7f08020f
			public const int ic_mr_button_connected_05_light = 2131231247;
			
			// aapt resource value: 0x7f080210
			public const int ic_mr_button_connected_06_dark = 2131231248;
			
			// aapt resource value: 0x7f080211
			public const int ic_mr_button_connected_06_light = 2131231249;
			
			// aapt resource value: 0x7f080212
			public const int ic_mr_button_connected_07_dark = 2131231250;
			
			// aapt resource value: 0x7f080213
			public const int ic_mr_button_connected_07_light = 2131231251;
			
			// aapt resource value: 0x7f080214
			public const int ic_mr_button_connected_08_dark = 2131231252;
			
			// aapt resource value: 0x7f080215
			public const int ic_mr_button_connected_08_light = 2131231253;
			
			// aapt resource value: 0x7f080216
			public const int ic_mr_button_connected_09_dark = 2131231254;
			
			// aapt resource value: 0x7f080217
			public const int ic_mr_button_connected_09_light = 2131231255;
			
			// aapt resource value: 0x7f080218
			public const int ic_mr_button_connected_10_dark = 2131231256;
			
			// aapt resource value: 0x7f080219
			public const int ic_mr_button_connected_10_light = 2131231257;
			
			// aapt resource value: 0x7f08021a
			public const int ic_mr_button_connected_11_dark = 2131231258;
			
			// aapt resource value: 0x7f08021b
			public const int ic_mr_button_connected_11_light = 2131231259;
			
			// aapt resource value: 0x7f08021c
			public const int ic_mr_button_connected_12_dark = 2131231260;
			
			// aapt resource value: 0x7f08021d
			public const int ic_mr_button_connected_12_light = 2131231261;
			
			// aapt resource value: 0x7f08021e
			public const int ic_mr_button_connected_13_dark = 2131231262;
			
			// aapt resource value: 0x7f08021f
			public const int ic_mr_button_connected_13_light = 2131231263;
			
			// aapt resource value: 0x7f080220
			public const int ic_mr_button_connected_14_dark = 2131231264;
			
			// aapt resource value: 0x7f080221
			public const int ic_mr_button_connected_14_light = 2131231265;
			
			// aapt resource value: 0x7f080222
			public const int ic_mr_button_connected_15_dark = 2131231266;
			
			// aapt resource value: 0x7f080223
			public const int ic_mr_button_connected_15_light = 2131231267;
			
			// aapt resource value: 0x7f080224
			public const int ic_mr_button_connected_16_dark = 2131231268;
			
			// aapt resource value: 0x7f080225
			public const int ic_mr_button_connected_16_light = 2131231269;
			
			// aapt resource value: 0x7f080226
			public const int ic_mr_button_connected_17_dark = 2131231270;
			
			// aapt resource value: 0x7f080227
			public const int ic_mr_button_connected_17_light = 2131231271;
			
			// aapt resource value: 0x7f080228
			public const int ic_mr_button_connected_18_dark = 2131231272;
			
			// aapt resource value: 0x7f080229
			public const int ic_mr_button_connected_18_light = 2131231273;
			
			// aapt resource value: 0x7f08022a
			public const int ic_mr_button_connected_19_dark = 2131231274;
			
			// aapt resource value: 0x7f08022b
			public const int ic_mr_button_connected_19_light = 2131231275;
			
			// aapt resource value: 0x7f08022c
			public const int ic_mr_button_connected_20_dark = 2131231276;
			
			// aapt resource value: 0x7f08022d
			public const int ic_mr_button_connected_20_light = 2131231277;
			
			// aapt resource value: 0x7f08022e
			public const int ic_mr_button_connected_21_dark = 2131231278;
			
			// aapt resource value: 0x7f08022f
			public const int ic_mr_button_connected_21_light = 2131231279;
			
			// aapt resource value: 0x7f080230
			public const int ic_mr_button_connected_22_dark = 2131231280;
			
			// aapt resource value: 0x7f080231
			public const int ic_mr_button_connected_22_light = 2131231281;
			
			// aapt resource value: 0x7f080232
			public const int ic_mr_button_connected_23_dark = 2131231282;
			
			// aapt resource value: 0x7f080233
			public const int ic_mr_button_connected_23_light = 2131231283;
			
			// aapt resource value: 0x7f080234
			public const int ic_mr_button_connected_24_dark = 2131231284;
			
			// aapt resource value: 0x7f080235
			public const int ic_mr_button_connected_24_light = 2131231285;
			
			// aapt resource value: 0x7f080236
			public const int ic_mr_button_connected_25_dark = 2131231286;
			
			// aapt resource value: 0x7f080237
			public const int ic_mr_button_connected_25_light = 2131231287;
			
			// aapt resource value: 0x7f080238
			public const int ic_mr_button_connected_26_dark = 2131231288;
			
			// aapt resource value: 0x7f080239
			public const int ic_mr_button_connected_26_light = 2131231289;
			
			// aapt resource value: 0x7f08023a
			public const int ic_mr_button_connected_27_dark = 2131231290;
			
			// aapt resource value: 0x7f08023b
			public const int ic_mr_button_connected_27_light = 2131231291;
			
			// aapt resource value: 0x7f08023c
			public const int ic_mr_button_connected_28_dark = 2131231292;
			
			// aapt resource value: 0x7f08023d
			public const int ic_mr_button_connected_28_light = 2131231293;
			
			// aapt resource value: 0x7f08023e
			public const int ic_mr_button_connected_29_dark = 2131231294;
			
			// aapt resource value: 0x7f08023f
			public const int ic_mr_button_connected_29_light = 2131231295;
			
			// aapt resource value: 0x7f080240
			public const int ic_mr_button_connected_30_dark = 2131231296;
			
			// aapt resource value: 0x7f080241
			public const int ic_mr_button_connected_30_light = 2131231297;
			
			// aapt resource value: 0x7f080242
			public const int ic_mr_button_connecting_00_dark = 2131231298;
			
			// aapt resource value: 0x7f080243
			public const int ic_mr_button_connecting_00_light = 2131231299;
			
			// aapt resource value: 0x7f080244
			public const int ic_mr_button_connecting_01_dark = 2131231300;
			
			// aapt resource value: 0x7f080245
			public const int ic_mr_button_connecting_01_light = 2131231301;
			
			// aapt resource value: 0x7f080246
			public const int ic_mr_button_connecting_02_dark = 2131231302;
			
			// aapt resource value: 0x7f080247
			public const int ic_mr_button_connecting_02_light = 2131231303;
			
			// aapt resource value: 0x7f080248
			public const int ic_mr_button_connecting_03_dark = 2131231304;
			
			// aapt resource value: 0x7f080249
			public const int ic_mr_button_connecting_03_light = 2131231305;
			
			// aapt resource value: 0x7f08024a
			public const int ic_mr_button_connecting_04_dark = 2131231306;
			
			// aapt resource value: 0x7f08024b
			public const int ic_mr_button_connecting_04_light = 2131231307;
			
			// aapt resource value: 0x7f08024c
			public const int ic_mr_button_connecting_05_dark = 2131231308;
			
			// aapt resource value: 0x7f08024d
			public const int ic_mr_button_connecting_05_light = 2131231309;
			
			// aapt resource value: 0x7f08024e
			public const int ic_mr_button_connecting_06_dark = 2131231310;
			
			// aapt resource value: 0x7f08024f
			public const int ic_mr_button_connecting_06_light = 2131231311;
			
			// aapt resource value: 0x7f080250
			public const int ic_mr_button_connecting_07_dark = 2131231312;
			
			// aapt resource value: 0x7f080251
			public const int ic_mr_button_connecting_07_light = 2131231313;
			
			// aapt resource value: 0x7f080252
			public const int ic_mr_button_connecting_08_dark = 2131231314;
			
			// aapt resource value: 0x7f080253
			public const int ic_mr_button_connecting_08_light = 2131231315;
			
			// aapt resource value: 0x7f080254
			public const int ic_mr_button_connecting_09_dark = 2131231316;
			
			// aapt resource value: 0x7f080255
			public const int ic_mr_button_connecting_09_light = 2131231317;
			
			// aapt resource value: 0x7f080256
			public const int ic_mr_button_connecting_10_dark = 2131231318;
			
			// aapt resource value: 0x7f080257
			public const int ic_mr_button_connecting_10_light = 2131231319;
			
			// aapt resource value: 0x7f080258
			public const int ic_mr_button_connecting_11_dark = 2131231320;
			
			// aapt resource value: 0x7f080259
			public const int ic_mr_button_connecting_11_light = 2131231321;
			
			// aapt resource value: 0x7f08025a
			public const int ic_mr_button_connecting_12_dark = 2131231322;
			
			// aapt resource value: 0x7f08025b
			public const int ic_mr_button_connecting_12_light = 2131231323;
			
			// aapt resource value: 0x7f08025c
			public const int ic_mr_button_connecting_13_dark = 2131231324;
			
			// aapt resource value: 0x7f08025d
			public const int ic_mr_button_connecting_13_light = 2131231325;
			
			// aapt resource value: 0x7f08025e
			public const int ic_mr_button_connecting_14_dark = 2131231326;
			
			// aapt resource value: 0x7f08025f
			public const int ic_mr_button_connecting_14_light = 2131231327;
			
			// aapt resource value: 0x7f080260
			public const int ic_mr_button_connecting_15_dark = 2131231328;
			
			// aapt resource value: 0x7f080261
			public const int ic_mr_button_connecting_15_light = 2131231329;
			
			// aapt resource value: 0x7f080262
			public const int ic_mr_button_connecting_16_dark = 2131231330;
			
			// aapt resource value: 0x7f080263
			public const int ic_mr_button_connecting_16_light = 2131231331;
			
			// aapt resource value: 0x7f080264
			public const int ic_mr_button_connecting_17_dark = 2131231332;
			
			// aapt resource value: 0x7f080265
			public const int ic_mr_button_connecting_17_light = 2131231333;
			
			// aapt resource value: 0x7f080266
			public const int ic_mr_button_connecting_18_dark = 2131231334;
			
			// aapt resource value: 0x7f080267
			public const int ic_mr_button_connecting_18_light = 2131231335;
			
			// aapt resource value: 0x7f080268
			public const int ic_mr_button_connecting_19_dark = 2131231336;
			
			// aapt resource value: 0x7f080269
			public const int ic_mr_button_connecting_19_light = 2131231337;
			
			// aapt resource value: 0x7f08026a
			public const int ic_mr_button_connecting_20_dark = 2131231338;
			
			// aapt resource value: 0x7f08026b
			public const int ic_mr_button_connecting_20_light = 2131231339;
			
			// aapt resource value: 0x7f08026c
			public const int ic_mr_button_connecting_21_dark = 2131231340;
			
			// aapt resource value: 0x7f08026d
			public const int ic_mr_button_connecting_21_light = 2131231341;
			
			// aapt resource value: 0x7f08026e
			public const int ic_mr_button_connecting_22_dark = 2131231342;
			
			// aapt resource value: 0x7f08026f
			public const int ic_mr_button_connecting_22_light = 2131231343;
			
			// aapt resource value: 0x7f080270
			public const int ic_mr_button_connecting_23_dark = 2131231344;
			
			// aapt resource value: 0x7f080271
			public const int ic_mr_button_connecting_23_light = 2131231345;
			
			// aapt resource value: 0x7f080272
			public const int ic_mr_button_connecting_24_dark = 2131231346;
			
			// aapt resource value: 0x7f080273
			public const int ic_mr_button_connecting_24_light = 2131231347;
			
			// aapt resource value: 0x7f080274
			public const int ic_mr_button_connecting_25_dark = 2131231348;
			
			// aapt resource value: 0x7f080275
			public const int ic_mr_button_connecting_25_light = 2131231349;
			
			// aapt resource value: 0x7f080276
			public const int ic_mr_button_connecting_26_dark = 2131231350;
			
			// aapt resource value: 0x7f080277
			public const int ic_mr_button_connecting_26_light = 2131231351;
			
			// aapt resource value: 0x7f080278
			public const int ic_mr_button_connecting_27_dark = 2131231352;
			
			// aapt resource value: 0x7f080279
			public const int ic_mr_button_connecting_27_light = 2131231353;
			
			// aapt resource value: 0x7f08027a
			public const int ic_mr_button_connecting_28_dark = 2131231354;
			
			// aapt resource value: 0x7f08027b
			public const int ic_mr_button_connecting_28_light = 2131231355;
			
			// aapt resource value: 0x7f08027c
			public const int ic_mr_button_connecting_29_dark = 2131231356;
			
			// aapt resource value: 0x7f08027d
			public const int ic_mr_button_connecting_29_light = 2131231357;
			
			// aapt resource value: 0x7f08027e
			public const int ic_mr_button_connecting_30_dark = 2131231358;
			
			// aapt resource value: 0x7f08027f
			public const int ic_mr_button_connecting_30_light = 2131231359;
			
			// aapt resource value: 0x7f080280
			public const int ic_mr_button_disabled_dark = 2131231360;
			
			// aapt resource value: 0x7f080281
			public const int ic_mr_button_disabled_light = 2131231361;
			
			// aapt resource value: 0x7f080282
			public const int ic_mr_button_disconnected_dark = 2131231362;
			
			// aapt resource value: 0x7f080283
			public const int ic_mr_button_disconnected_light = 2131231363;
			
			// aapt resource value: 0x7f080284
			public const int ic_mr_button_grey = 2131231364;
			
			// aapt resource value: 0x7f080285
			public const int ic_mtrl_chip_checked_black = 2131231365;
			
			// aapt resource value: 0x7f080286
			public const int ic_mtrl_chip_checked_circle = 2131231366;
			
			// aapt resource value: 0x7f080287
			public const int ic_mtrl_chip_close_circle = 2131231367;
			
			// aapt resource value: 0x7f080288
			public const int ic_personal_attendee = 2131231368;
			
			// aapt resource value: 0x7f080289
			public const int ic_report_is_pending_schedule = 2131231369;
			
			// aapt resource value: 0x7f08028a
			public const int ic_search_icon = 2131231370;
			
			// aapt resource value: 0x7f08028b
			public const int ic_select = 2131231371;
			
			// aapt resource value: 0x7f08028c
			public const int ic_temp_transaction = 2131231372;
			
			// aapt resource value: 0x7f08028d
			public const int ic_unchecked_checkbox = 2131231373;
			
			// aapt resource value: 0x7f08028e
			public const int ic_vol_mute = 2131231374;
			
			// aapt resource value: 0x7f08028f
			public const int ic_vol_type_speaker_dark = 2131231375;
			
			// aapt resource value: 0x7f080290
			public const int ic_vol_type_speaker_group_dark = 2131231376;
			
			// aapt resource value: 0x7f080291
			public const int ic_vol_type_speaker_group_light = 2131231377;
			
			// aapt resource value: 0x7f080292
			public const int ic_vol_type_speaker_light = 2131231378;
			
			// aapt resource value: 0x7f080293
			public const int ic_vol_type_tv_dark = 2131231379;
			
			// aapt resource value: 0x7f080294
			public const int ic_vol_type_tv_light = 2131231380;
			
			// aapt resource value: 0x7f080295
			public const int ic_vol_unmute = 2131231381;
			
			// aapt resource value: 0x7f080297
			public const int ID = 2131231383;
			
			// aapt resource value: 0x7f080298
			public const int id_card_scanner_checked = 2131231384;
			
			// aapt resource value: 0x7f080299
			public const int id_card_scanner_crossed = 2131231385;
			
			// aapt resource value: 0x7f08029a
			public const int IE = 2131231386;
			
			// aapt resource value: 0x7f08029b
			public const int IL = 2131231387;
			
			// aapt resource value: 0x7f08029c
			public const int IM = 2131231388;
			
			// aapt resource value: 0x7f08029d
			public const int IN = 2131231389;
			
			// aapt resource value: 0x7f08029e
			public const int info_icon_selector = 2131231390;
			
			// aapt resource value: 0x7f08029f
			public const int IO = 2131231391;
			
			// aapt resource value: 0x7f0802a0
			public const int IQ = 2131231392;
			
			// aapt resource value: 0x7f0802a1
			public const int IR = 2131231393;
			
			// aapt resource value: 0x7f0802a2
			public const int IS = 2131231394;
			
			// aapt resource value: 0x7f0802a3
			public const int IT = 2131231395;
			
			// aapt resource value: 0x7f0802a4
			public const int JE = 2131231396;
			
			// aapt resource value: 0x7f0802a5
			public const int JM = 2131231397;
			
			// aapt resource value: 0x7f0802a6
			public const int JO = 2131231398;
			
			// aapt resource value: 0x7f0802a7
			public const int JP = 2131231399;
			
			// aapt resource value: 0x7f0802a8
			public const int JT = 2131231400;
			
			// aapt resource value: 0x7f0802a9
			public const int KE = 2131231401;
			
			// aapt resource value: 0x7f0802aa
			public const int KG = 2131231402;
			
			// aapt resource value: 0x7f0802ab
			public const int KH = 2131231403;
			
			// aapt resource value: 0x7f0802ac
			public const int KI = 2131231404;
			
			// aapt resource value: 0x7f0802ad
			public const int KM = 2131231405;
			
			// aapt resource value: 0x7f0802ae
			public const int KN = 2131231406;
			
			// aapt resource value: 0x7f0802af
			public const int KP = 2131231407;
			
			// aapt resource value: 0x7f0802b0
			public const int KR = 2131231408;
			
			// aapt resource value: 0x7f0802b1
			public const int KW = 2131231409;
			
			// aapt resource value: 0x7f0802b2
			public const int KY = 2131231410;
			
			// aapt resource value: 0x7f0802b3
			public const int KZ = 2131231411;
			
			// aapt resource value: 0x7f0802b4
			public const int LA = 2131231412;
			
			// aapt resource value: 0x7f0802b5
			public const int LB = 2131231413;
			
			// aapt resource value: 0x7f0802b6
			public const int LC = 2131231414;
			
			// aapt resource value: 0x7f0802b7
			public const int leftMenu_rounded_corner = 2131231415;
			
			// aapt resource value: 0x7f0802b8
			public const int leftMenu_selector = 2131231416;
			
			// aapt resource value: 0x7f0802b9
			public const int LI = 2131231417;
			
			// aapt resource value: 0x7f0802ba
			public const int line_border = 2131231418;
			
			// aapt resource value: 0x7f0802bb
			public const int list_approval_selector = 2131231419;
			
			// aapt resource value: 0x7f0802bc
			public const int list_divider_padding = 2131231420;
			
			// aapt resource value: 0x7f0802bd
			public const int list_selector = 2131231421;
			
			// aapt resource value: 0x7f0802be
			public const int list_selector_blue = 2131231422;
			
			// aapt resource value: 0x7f0802bf
			public const int LK = 2131231423;
			
			// aapt resource value: 0x7f0802c0
			public const int loading_view = 2131231424;
			
			// aapt resource value: 0x7f0802c1
			public const int location_drop_map = 2131231425;
			
			// aapt resource value: 0x7f0802c3
			public const int login_logo_evvonex = 2131231427;
			
			// aapt resource value: 0x7f0802c4
			public const int LoginBtn = 2131231428;
			
			// aapt resource value: 0x7f0802c5
			public const int Logo_login = 2131231429;
			
			// aapt resource value: 0x7f0802c2
			public const int lodging_icon_selector = 2131231426;
			
			// aapt resource value: 0x7f0802c6
			public const int LR = 2131231430;
			
			// aapt resource value: 0x7f0802c7
			public const int LS = 2131231431;
			
			// aapt resource value: 0x7f0802c8
			public const int LT = 2131231432;
			
			// aapt resource value: 0x7f0802c9
			public const int LU = 2131231433;
			
			// aapt resource value: 0x7f0802ca
			public const int lunch_icon_selector = 2131231434;
			
			// aapt resource value: 0x7f0802cb
			public const int LV = 2131231435;
			
			// aapt resource value: 0x7f0802cc
			public const int LY = 2131231436;
			
			// aapt resource value: 0x7f0802cd
			public const int MA = 2131231437;
			
			// aapt resource value: 0x7f0802ce
			public const int mail = 2131231438;
			
			// aapt resource value: 0x7f0802cf
			public const int mailbox_svg_img = 2131231439;
			
			// aapt resource value: 0x7f0802d0
			public const int man = 2131231440;
			
			// aapt resource value: 0x7f0802d1
			public const int MC = 2131231441;
			
			// aapt resource value: 0x7f0802d2
			public const int MD = 2131231442;
			
			// aapt resource value: 0x7f0802d3
			public const int ME = 2131231443;
			
			// aapt resource value: 0x7f0802d4
			public const int menu_header_bg = 2131231444;
			
			// aapt resource value: 0x7f0802d5
			public const int MF = 2131231445;
			
			// aapt resource value: 0x7f0802d6
			public const int MG = 2131231446;
			
			// aapt resource value: 0x7f0802d7
			public const int MH = 2131231447;
			
			// aapt resource value: 0x7f0802d8
			public const int mileage_background = 2131231448;
			
			// aapt resource value: 0x7f0802d9
			public const int MK = 2131231449;
			
			// aapt resource value: 0x7f0802da
			public const int ML = 2131231450;
			
			// aapt resource value: 0x7f0802db
			public const int MM = 2131231451;
			
			// aapt resource value: 0x7f0802dc
			public const int MN = 2131231452;
			
			// aapt resource value: 0x7f0802dd
			public const int MO = 2131231453;
			
			// aapt resource value: 0x7f0802de
			public const int MP = 2131231454;
			
			// aapt resource value: 0x7f0802df
			public const int MQ = 2131231455;
			
			// aapt resource value: 0x7f0802e0
			public const int MR = 2131231456;
			
			// aapt resource value: 0x7f0802e1
			public const int mr_button_connected_dark = 2131231457;
			
			// aapt resource value: 0x7f0802e2
			public const int mr_button_connected_light = 2131231458;
			
			// aapt resource value: 0x7f0802e3
			public const int mr_button_connecting_dark = 2131231459;
			
			// aapt resource value: 0x7f0802e4
			public const int mr_button_connecting_light = 2131231460;
			
			// aapt resource value: 0x7f0802e5
			public const int mr_button_dark = 2131231461;
			
			// aapt resource value: 0x7f0802e6
			public const int mr_button_dark_static = 2131231462;
			
			// aapt resource value: 0x7f0802e7
			public const int mr_button_light = 2131231463;
			
			// aapt resource value: 0x7f0802e8
			public const int mr_button_light_static = 2131231464;
			
			// aapt resource value: 0x7f0802e9
			public const int mr_cast_checkbox = 2131231465;
			
			// aapt resource value: 0x7f0802ea
			public const int mr_cast_group_seekbar_track = 2131231466;
			
			// aapt resource value: 0x7f0802eb
			public const int mr_cast_mute_button = 2131231467;
			
			// aapt resource value: 0x7f0802ec
			public const int mr_cast_route_seekbar_track = 2131231468;
			
			// aapt resource value: 0x7f0802ed
			public const int mr_cast_stop = 2131231469;
			
			// aapt resource value: 0x7f0802ee
			public const int mr_cast_thumb = 2131231470;
			
			// aapt resource value: 0x7f0802ef
			public const int mr_dialog_close_dark = 2131231471;
			
			// aapt resource value: 0x7f0802f0
			public const int mr_dialog_close_light = 2131231472;
			
			// aapt resource value: 0x7f0802f1
			public const int mr_dialog_material_background_dark = 2131231473;
			
			// aapt resource value: 0x7f0802f2
			public const int mr_dialog_material_background_light = 2131231474;
			
			// aapt resource value: 0x7f0802f3
			public const int mr_group_collapse = 2131231475;
			
			// aapt resource value: 0x7f0802f4
			public const int mr_group_expand = 2131231476;
			
			// aapt resource value: 0x7f0802f5
			public const int mr_media_pause_dark = 2131231477;
			
			// aapt resource value: 0x7f0802f6
			public const int mr_media_pause_light = 2131231478;
			
			// aapt resource value: 0x7f0802f7
			public const int mr_media_play_dark = 2131231479;
			
			// aapt resource value: 0x7f0802f8
			public const int mr_media_play_light = 2131231480;
			
			// aapt resource value: 0x7f0802f9
			public const int mr_media_stop_dark = 2131231481;
			
			// aapt resource value: 0x7f0802fa
			public const int mr_media_stop_light = 2131231482;
			
			// aapt resource value: 0x7f0802fb
			public const int mr_vol_type_audiotrack_dark = 2131231483;
			
			// aapt resource value: 0x7f0802fc
			public const int mr_vol_type_audiotrack_light = 2131231484;
			
			// aapt resource value: 0x7f0802fd
			public const int MS = 2131231485;
			
			// aapt resource value: 0x7f0802fe
			public const int MT = 2131231486;
			
			// aapt resource value: 0x7f0802ff
			public const int mtrl_snackbar_background = 2131231487;
			
			// aapt resource value: 0x7f080300
			public const int mtrl_tabs_default_indicator = 2131231488;
			
			// aapt resource value: 0x7f080301
			public const int MU = 2131231489;
			
			// aapt resource value: 0x7f080302
			public const int MV = 2131231490;
			
			// aapt resource value: 0x7f080303
			public const int MW = 2131231491;
			
			// aapt resource value: 0x7f080304
			public const int MX = 2131231492;
			
			// aapt resource value: 0x7f080305
			public const int MY = 2131231493;
			
			// aapt resource value: 0x7f080306
			public const int my_approvals_reports = 2131231494;
			
			// aapt resource value: 0x7f080307
			public const int my_approvals_travel = 2131231495;
			
			// aapt resource value: 0x7f080308
			public const int my_expenses_no_attach = 2131231496;
			
			// aapt resource value: 0x7f080309
			public const int my_expenses_with_attach = 2131231497;
			
			// aapt resource value: 0x7f08030a
			public const int my_private_expense = 2131231498;
			
			// aapt resource value: 0x7f08030b
			public const int my_reports = 2131231499;
			
			// aapt resource value: 0x7f08030c
			public const int MZ = 2131231500;
			
			// aapt resource value: 0x7f08030d
			public const int NA = 2131231501;
			
			// aapt resource value: 0x7f08030e
			public const int navigation_empty_icon = 2131231502;
			
			// aapt resource value: 0x7f08030f
			public const int NC = 2131231503;
			
			// aapt resource value: 0x7f080310
			public const int NE = 2131231504;
			
			// aapt resource value: 0x7f080311
			public const int NF = 2131231505;
			
			// aapt resource value: 0x7f080312
			public const int nfc_scanning_enable = 2131231506;
			
			// aapt resource value: 0x7f080313
			public const int nfc_scanning_error = 2131231507;
			
			// aapt resource value: 0x7f080314
			public const int nfc_scanning_general = 2131231508;
			
			// aapt resource value: 0x7f080315
			public const int nfc_scanning_no_chip = 2131231509;
			
			// aapt resource value: 0x7f080316
			public const int nfc_scanning_retry = 2131231510;
			
			// aapt resource value: 0x7f080317
			public const int NG = 2131231511;
			
			// aapt resource value: 0x7f080318
			public const int NI = 2131231512;
			
			// aapt resource value: 0x7f080319
			public const int NL = 2131231513;
			
			// aapt resource value: 0x7f08031a
			public const int NO = 2131231514;
			
			// aapt resource value: 0x7f08031b
			public const int NoFlag = 2131231515;
			
			// aapt resource value: 0x7f08031c
			public const int notification_action_background = 2131231516;
			
			// aapt resource value: 0x7f08031d
			public const int notification_bg = 2131231517;
			
			// aapt resource value: 0x7f08031e
			public const int notification_bg_low = 2131231518;
			
			// aapt resource value: 0x7f08031f
			public const int notification_bg_low_normal = 2131231519;
			
			// aapt resource value: 0x7f080320
			public const int notification_bg_low_pressed = 2131231520;
			
			// aapt resource value: 0x7f080321
			public const int notification_bg_normal = 2131231521;
			
			// aapt resource value: 0x7f080322
			public const int notification_bg_normal_pressed = 2131231522;
			
			// aapt resource value: 0x7f080323
			public const int notification_icon_background = 2131231523;
			
			// aapt resource value: 0x7f080324
			public const int notification_template_icon_bg = 2131231524;
			
			// aapt resource value: 0x7f080325
			public const int notification_template_icon_low_bg = 2131231525;
			
			// aapt resource value: 0x7f080326
			public const int notification_tile_bg = 2131231526;
			
			// aapt resource value: 0x7f080327
			public const int notify_panel_notification_icon_bg = 2131231527;
			
			// aapt resource value: 0x7f080328
			public const int NP = 2131231528;
			
			// aapt resource value: 0x7f080329
			public const int NQ = 2131231529;
			
			// aapt resource value: 0x7f08032a
			public const int NR = 2131231530;
			
			// aapt resource value: 0x7f08032b
			public const int NU = 2131231531;
			
			// aapt resource value: 0x7f08032c
			public const int NZ = 2131231532;
			
			// aapt resource value: 0x7f08032d
			public const int ocr_round_bg = 2131231533;
			
			// aapt resource value: 0x7f08032e
			public const int OM = 2131231534;
			
			// aapt resource value: 0x7f08032f
			public const int PA = 2131231535;
			
			// aapt resource value: 0x7f080330
			public const int PC = 2131231536;
			
			// aapt resource value: 0x7f080331
			public const int PDF = 2131231537;
			
			// aapt resource value: 0x7f080332
			public const int PE = 2131231538;
			
			// aapt resource value: 0x7f080333
			public const int PF = 2131231539;
			
			// aapt resource value: 0x7f080334
			public const int PG = 2131231540;
			
			// aapt resource value: 0x7f080335
			public const int PH = 2131231541;
			
			// aapt resource value: 0x7f080336
			public const int phone_svg_img = 2131231542;
			
			// aapt resource value: 0x7f080337
			public const int pickup_location = 2131231543;
			
			// aapt resource value: 0x7f080338
			public const int picture_indicator_default = 2131231544;
			
			// aapt resource value: 0x7f080339
			public const int picture_indicator_selected = 2131231545;
			
			// aapt resource value: 0x7f08033a
			public const int picture_selector = 2131231546;
			
			// aapt resource value: 0x7f08033b
			public const int PK = 2131231547;
			
			// aapt resource value: 0x7f08033c
			public const int PL = 2131231548;
			
			// aapt resource value: 0x7f08033d
			public const int PM = 2131231549;
			
			// aapt resource value: 0x7f08033e
			public const int PN = 2131231550;
			
			// aapt resource value: 0x7f08033f
			public const int powered_by_google_on_white = 2131231551;
			
			// aapt resource value: 0x7f080340
			public const int PR = 2131231552;
			
			// aapt resource value: 0x7f080341
			public const int preference_list_divider_material = 2131231553;
			
			// aapt resource value: 0x7f080342
			public const int PS = 2131231554;
			
			// aapt resource value: 0x7f080343
			public const int PT = 2131231555;
			
			// aapt resource value: 0x7f080344
			public const int PU = 2131231556;
			
			// aapt resource value: 0x7f080345
			public const int PW = 2131231557;
			
			// aapt resource value: 0x7f080346
			public const int PY = 2131231558;
			
			// aapt resource value: 0x7f080347
			public const int QA = 2131231559;
			
			// aapt resource value: 0x7f080348
			public const int RE = 2131231560;
			
			// aapt resource value: 0x7f080350
			public const int reports_tab_icon = 2131231568;
			
			// aapt resource value: 0x7f080351
			public const int reports_tab_icon_selected = 2131231569;
			
			// aapt resource value: 0x7f080349
			public const int report_accepted = 2131231561;
			
			// aapt resource value: 0x7f08034a
			public const int report_approved = 2131231562;
			
			// aapt resource value: 0x7f08034b
			public const int report_expense_checkbox_selector = 2131231563;
			
			// aapt resource value: 0x7f08034c
			public const int report_header_gradient = 2131231564;
			
			// aapt resource value: 0x7f08034d
			public const int report_pending = 2131231565;
			
			// aapt resource value: 0x7f08034e
			public const int report_refused = 2131231566;
			
			// aapt resource value: 0x7f08034f
			public const int report_rejected = 2131231567;
			
			// aapt resource value: 0x7f080352
			public const int RO = 2131231570;
			
			// aapt resource value: 0x7f080353
			public const int rounded_background = 2131231571;
			
			// aapt resource value: 0x7f080354
			public const int Rounded_blue_button = 2131231572;
			
			// aapt resource value: 0x7f080355
			public const int Rounded_corner = 2131231573;
			
			// aapt resource value: 0x7f080356
			public const int Rounded_corner_dialog = 2131231574;
			
			// aapt resource value: 0x7f080357
			public const int Rounded_corner_login = 2131231575;
			
			// aapt resource value: 0x7f080358
			public const int rounded_corners_document_finder = 2131231576;
			
			// aapt resource value: 0x7f080359
			public const int rounded_transparent_bg = 2131231577;
			
			// aapt resource value: 0x7f08035a
			public const int RS = 2131231578;
			
			// aapt resource value: 0x7f08035b
			public const int RU = 2131231579;
			
			// aapt resource value: 0x7f08035c
			public const int RW = 2131231580;
			
			// aapt resource value: 0x7f08035d
			public const int SA = 2131231581;
			
			// aapt resource value: 0x7f08035e
			public const int SB = 2131231582;
			
			// aapt resource value: 0x7f08035f
			public const int SC = 2131231583;
			
			// aapt resource value: 0x7f080360
			public const int scanbot_delete_forever_24dp = 2131231584;
			
			// aapt resource value: 0x7f080361
			public const int scanbot_round_icon = 2131231585;
			
			// aapt resource value: 0x7f080362
			public const int scanbot_rounded_corners = 2131231586;
			
			// aapt resource value: 0x7f080363
			public const int SD = 2131231587;
			
			// aapt resource value: 0x7f080364
			public const int SE = 2131231588;
			
			// aapt resource value: 0x7f080365
			public const int search_box_border = 2131231589;
			
			// aapt resource value: 0x7f080366
			public const int SearchBorder = 2131231590;
			
			// aapt resource value: 0x7f080367
			public const int settings_tabs_icon = 2131231591;
			
			// aapt resource value: 0x7f080368
			public const int settings_tabs_icon_selected = 2131231592;
			
			// aapt resource value: 0x7f080369
			public const int SG = 2131231593;
			
			// aapt resource value: 0x7f08036a
			public const int SH = 2131231594;
			
			// aapt resource value: 0x7f08036b
			public const int shadow = 2131231595;
			
			// aapt resource value: 0x7f08036c
			public const int shadowTriangle = 2131231596;
			
			// aapt resource value: 0x7f08036d
			public const int shutter_button_states = 2131231597;
			
			// aapt resource value: 0x7f08036e
			public const int SI = 2131231598;
			
			// aapt resource value: 0x7f08036f
			public const int SJ = 2131231599;
			
			// aapt resource value: 0x7f080370
			public const int SK = 2131231600;
			
			// aapt resource value: 0x7f080371
			public const int SL = 2131231601;
			
			// aapt resource value: 0x7f080372
			public const int SM = 2131231602;
			
			// aapt resource value: 0x7f080373
			public const int SN = 2131231603;
			
			// aapt resource value: 0x7f080374
			public const int SO = 2131231604;
			
			// aapt resource value: 0x7f080375
			public const int spaceship = 2131231605;
			
			// aapt resource value: 0x7f080376
			public const int splash = 2131231606;
			
			// aapt resource value: 0x7f080377
			public const int splash_screen_layout = 2131231607;
			
			// aapt resource value: 0x7f080378
			public const int SR = 2131231608;
			
			// aapt resource value: 0x7f080379
			public const int SS = 2131231609;
			
			// aapt resource value: 0x7f08037a
			public const int ST = 2131231610;
			
			// aapt resource value: 0x7f08037b
			public const int state_pressed_ripple = 2131231611;
			
			// aapt resource value: 0x7f08037c
			public const int superhero = 2131231612;
			
			// aapt resource value: 0x7f08037d
			public const int SV = 2131231613;
			
			// aapt resource value: 0x7f08037e
			public const int SX = 2131231614;
			
			// aapt resource value: 0x7f08037f
			public const int SY = 2131231615;
			
			// aapt resource value: 0x7f080380
			public const int SZ = 2131231616;
			
			// aapt resource value: 0x7f080381
			public const int tab_background = 2131231617;
			
			// aapt resource value: 0x7f080382
			public const int take_picture_bg = 2131231618;
			
			// aapt resource value: 0x7f080383
			public const int taxi = 2131231619;
			
			// aapt resource value: 0x7f080384
			public const int TC = 2131231620;
			
			// aapt resource value: 0x7f080385
			public const int TD = 2131231621;
			
			// aapt resource value: 0x7f080386
			public const int TF = 2131231622;
			
			// aapt resource value: 0x7f080387
			public const int TG = 2131231623;
			
			// aapt resource value: 0x7f080388
			public const int TH = 2131231624;
			
			// aapt resource value: 0x7f080389
			public const int through_the_desert_icon = 2131231625;
			
			// aapt resource value: 0x7f08038a
			public const int TJ = 2131231626;
			
			// aapt resource value: 0x7f08038b
			public const int TK = 2131231627;
			
			// aapt resource value: 0x7f08038c
			public const int TM = 2131231628;
			
			// aapt resource value: 0x7f08038d
			public const int TN = 2131231629;
			
			// aapt resource value: 0x7f08038e
			public const int TO = 2131231630;
			
			// aapt resource value: 0x7f08038f
			public const int toast_shadow = 2131231631;
			
			// aapt resource value: 0x7f080390
			public const int tooltip_frame_dark = 2131231632;
			
			// aapt resource value: 0x7f080391
			public const int tooltip_frame_light = 2131231633;
			
			// aapt resource value: 0x7f080392
			public const int total_distance_background = 2131231634;
			
			// aapt resource value: 0x7f080393
			public const int TP = 2131231635;
			
			// aapt resource value: 0x7f080394
			public const int TR = 2131231636;
			
			// aapt resource value: 0x7f080395
			public const int TT = 2131231637;
			
			// aapt resource value: 0x7f080396
			public const int TV = 2131231638;
			
			// aapt resource value: 0x7f080397
			public const int TW = 2131231639;
			
			// aapt resource value: 0x7f080398
			public const int TZ = 2131231640;
			
			// aapt resource value: 0x7f080399
			public const int UA = 2131231641;
			
			// aapt resource value: 0x7f08039a
			public const int UG = 2131231642;
			
			// aapt resource value: 0x7f08039b
			public const int ui_crop_corner_handle = 2131231643;
			
			// aapt resource value: 0x7f08039c
			public const int ui_crop_handle_corner = 2131231644;
			
			// aapt resource value: 0x7f08039d
			public const int ui_crop_handle_horizontal = 2131231645;
			
			// aapt resource value: 0x7f08039e
			public const int ui_crop_handle_vertical = 2131231646;
			
			// aapt resource value: 0x7f08039f
			public const int ui_crop_magnifier = 2131231647;
			
			// aapt resource value: 0x7f0803a0
			public const int ui_crop_side_handle = 2131231648;
			
			// aapt resource value: 0x7f0803a1
			public const int ui_scan_ico_arrow = 2131231649;
			
			// aapt resource value: 0x7f0803a2
			public const int ui_scan_ico_multipage_off = 2131231650;
			
			// aapt resource value: 0x7f0803a3
			public const int ui_scan_ico_multipage_on = 2131231651;
			
			// aapt resource value: 0x7f0803a4
			public const int ui_scan_ico_progress_inner = 2131231652;
			
			// aapt resource value: 0x7f0803a5
			public const int ui_scan_ico_progress_outer = 2131231653;
			
			// aapt resource value: 0x7f0803a6
			public const int ui_scanning_automatic_off = 2131231654;
			
			// aapt resource value: 0x7f0803a7
			public const int ui_scanning_automatic_on = 2131231655;
			
			// aapt resource value: 0x7f0803a8
			public const int ui_scanning_camera_permission = 2131231656;
			
			// aapt resource value: 0x7f0803a9
			public const int ui_scanning_flash_off = 2131231657;
			
			// aapt resource value: 0x7f0803aa
			public const int ui_scanning_flash_on = 2131231658;
			
			// aapt resource value: 0x7f0803ab
			public const int ui_scanning_manual = 2131231659;
			
			// aapt resource value: 0x7f0803ac
			public const int ui_scanning_no_permission = 2131231660;
			
			// aapt resource value: 0x7f0803ad
			public const int UM = 2131231661;
			
			// aapt resource value: 0x7f0803ae
			public const int US = 2131231662;
			
			// aapt resource value: 0x7f0803af
			public const int UY = 2131231663;
			
			// aapt resource value: 0x7f0803b0
			public const int UZ = 2131231664;
			
			// aapt resource value: 0x7f0803b1
			public const int VA = 2131231665;
			
			// aapt resource value: 0x7f0803b2
			public const int VC = 2131231666;
			
			// aapt resource value: 0x7f0803b3
			public const int VE = 2131231667;
			
			// aapt resource value: 0x7f0803b4
			public const int VG = 2131231668;
			
			// aapt resource value: 0x7f0803b5
			public const int VI = 2131231669;
			
			// aapt resource value: 0x7f0803b6
			public const int VN = 2131231670;
			
			// aapt resource value: 0x7f0803b7
			public const int VU = 2131231671;
			
			// aapt resource value: 0x7f0803b8
			public const int WF = 2131231672;
			
			// aapt resource value: 0x7f0803b9
			public const int WK = 2131231673;
			
			// aapt resource value: 0x7f0803ba
			public const int workflow_camera_hint_bg = 2131231674;
			
			// aapt resource value: 0x7f0803bb
			public const int worknight_icon_selector = 2131231675;
			
			// aapt resource value: 0x7f0803bc
			public const int WS = 2131231676;
			
			// aapt resource value: 0x7f0803bd
			public const int YE = 2131231677;
			
			// aapt resource value: 0x7f0803be
			public const int YT = 2131231678;
			
			// aapt resource value: 0x7f0803bf
			public const int ZA = 2131231679;
			
			// aapt resource value: 0x7f0803c0
			public const int ZM = 2131231680;
			
			// aapt resource value: 0x7f0803c1
			public const int ZW = 2131231681;
		}
	}
}
#pragma warning restore 1591
