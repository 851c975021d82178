#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
	
	
	/// <summary>
	///  Di class as deh resource indicator, representing all di resources weh dem compile.
	///  This generated class cyan edit.
	/// </summary>
	public partial class Resource {
		
		public partial class String {
			
			// aapt resource value: 0x7F12000A
			public const int abc_action_bar_home_description = 2131886090;
			
			// aapt resource value: 0x7F12000B
			public const int abc_action_bar_up_description = 2131886091;
			
			// aapt resource value: 0x7F12000C
			public const int abc_action_menu_overflow_description = 2131886092;
			
			// aapt resource value: 0x7F12000D
			public const int abc_action_mode_done = 2131886093;
			
			// aapt resource value: 0x7F12000F
			public const int abc_activitychooserview_choose_application = 2131886095;
			
			// aapt resource value: 0x7F12000E
			public const int abc_activity_chooser_view_see_all = 2131886094;
			
			// aapt resource value: 0x7F120010
			public const int abc_capital_off = 2131886096;
			
			// aapt resource value: 0x7F120011
			public const int abc_capital_on = 2131886097;
			
			// aapt resource value: 0x7F120012
			public const int abc_menu_alt_shortcut_label = 2131886098;
			
			// aapt resource value: 0x7F120013
			public const int abc_menu_ctrl_shortcut_label = 2131886099;
			
			// aapt resource value: 0x7F120014
			public const int abc_menu_delete_shortcut_label = 2131886100;
			
			// aapt resource value: 0x7F120015
			public const int abc_menu_enter_shortcut_label = 2131886101;
			
			// aapt resource value: 0x7F120016
			public const int abc_menu_function_shortcut_label = 2131886102;
			
			// aapt resource value: 0x7F120017
			public const int abc_menu_meta_shortcut_label = 2131886103;
			
			// aapt resource value: 0x7F120018
			public const int abc_menu_shift_shortcut_label = 2131886104;
			
			// aapt resource value: 0x7F120019
			public const int abc_menu_space_shortcut_label = 2131886105;
			
			// aapt resource value: 0x7F12001A
			public const int abc_menu_sym_shortcut_label = 2131886106;
			
			// aapt resource value: 0x7F12001B
			public const int abc_prepend_shortcut_label = 2131886107;
			
			// aapt resource value: 0x7F12001D
			public const int abc_searchview_description_clear = 2131886109;
			
			// aapt resource value: 0x7F12001E
			public const int abc_searchview_description_query = 2131886110;
			
			// aapt resource value: 0x7F12001F
			public const int abc_searchview_description_search = 2131886111;
			
			// aapt resource value: 0x7F120020
			public const int abc_searchview_description_submit = 2131886112;
			
			// aapt resource value: 0x7F120021
			public const int abc_searchview_description_voice = 2131886113;
			
			// aapt resource value: 0x7F12001C
			public const int abc_search_hint = 2131886108;
			
			// aapt resource value: 0x7F120022
			public const int abc_shareactionprovider_share_with = 2131886114;
			
			// aapt resource value: 0x7F120023
			public const int abc_shareactionprovider_share_with_application = 2131886115;
			
			// aapt resource value: 0x7F120024
			public const int abc_toolbar_collapse_description = 2131886116;
			
			// aapt resource value: 0x7F120025
			public const int add_feature = 2131886117;
			
			// aapt resource value: 0x7F120026
			public const int androidx_camera_default_config_provider = 2131886118;
			
			// aapt resource value: 0x7F120028
			public const int appbar_scrolling_view_behavior = 2131886120;
			
			// aapt resource value: 0x7F120027
			public const int app_name = 2131886119;
			
			// aapt resource value: 0x7F120029
			public const int askAQuestionHeader = 2131886121;
			
			// aapt resource value: 0x7F12002A
			public const int auth_login = 2131886122;
			
			// aapt resource value: 0x7F12002B
			public const int auth_message = 2131886123;
			
			// aapt resource value: 0x7F12002C
			public const int auth_title = 2131886124;
			
			// aapt resource value: 0x7F12002D
			public const int auto_snap_option = 2131886125;
			
			// aapt resource value: 0x7F12002E
			public const int bad_angles_hint = 2131886126;
			
			// aapt resource value: 0x7F12002F
			public const int bad_aspect_ratio_hint = 2131886127;
			
			// aapt resource value: 0x7F120030
			public const int barcode_finder_description = 2131886128;
			
			// aapt resource value: 0x7F120031
			public const int batch_barcode_empty_list = 2131886129;
			
			// aapt resource value: 0x7F120032
			public const int batch_barcode_item_fetching = 2131886130;
			
			// aapt resource value: 0x7F120033
			public const int bottom_sheet_behavior = 2131886131;
			
			// aapt resource value: 0x7F120034
			public const int camera_configuration = 2131886132;
			
			// aapt resource value: 0x7F120035
			public const int camera_permission_placeholder_btn_text = 2131886133;
			
			// aapt resource value: 0x7F120036
			public const int camera_permission_placeholder_title = 2131886134;
			
			// aapt resource value: 0x7F120037
			public const int camera_startup_message_text = 2131886135;
			
			// aapt resource value: 0x7F120038
			public const int cancel = 2131886136;
			
			// aapt resource value: 0x7F120039
			public const int character_counter_content_description = 2131886137;
			
			// aapt resource value: 0x7F12003A
			public const int character_counter_pattern = 2131886138;
			
			// aapt resource value: 0x7F12003B
			public const int close = 2131886139;
			
			// aapt resource value: 0x7F12003C
			public const int common_google_play_services_enable_button = 2131886140;
			
			// aapt resource value: 0x7F12003D
			public const int common_google_play_services_enable_text = 2131886141;
			
			// aapt resource value: 0x7F12003E
			public const int common_google_play_services_enable_title = 2131886142;
			
			// aapt resource value: 0x7F12003F
			public const int common_google_play_services_install_button = 2131886143;
			
			// aapt resource value: 0x7F120040
			public const int common_google_play_services_install_text = 2131886144;
			
			// aapt resource value: 0x7F120041
			public const int common_google_play_services_install_title = 2131886145;
			
			// aapt resource value: 0x7F120042
			public const int common_google_play_services_notification_channel_name = 2131886146;
			
			// aapt resource value: 0x7F120043
			public const int common_google_play_services_notification_ticker = 2131886147;
			
			// aapt resource value: 0x7F120044
			public const int common_google_play_services_unknown_issue = 2131886148;
			
			// aapt resource value: 0x7F120045
			public const int common_google_play_services_unsupported_text = 2131886149;
			
			// aapt resource value: 0x7F120046
			public const int common_google_play_services_update_button = 2131886150;
			
			// aapt resource value: 0x7F120047
			public const int common_google_play_services_update_text = 2131886151;
			
			// aapt resource value: 0x7F120048
			public const int common_google_play_services_update_title = 2131886152;
			
			// aapt resource value: 0x7F120049
			public const int common_google_play_services_updating_text = 2131886153;
			
			// aapt resource value: 0x7F12004A
			public const int common_google_play_services_wear_update_text = 2131886154;
			
			// aapt resource value: 0x7F12004B
			public const int common_open_on_phone = 2131886155;
			
			// aapt resource value: 0x7F12004C
			public const int common_signin_button_text = 2131886156;
			
			// aapt resource value: 0x7F12004D
			public const int common_signin_button_text_long = 2131886157;
			
			// aapt resource value: 0x7F12004E
			public const int copy = 2131886158;
			
			// aapt resource value: 0x7F12004F
			public const int details_screen_clear = 2131886159;
			
			// aapt resource value: 0x7F120050
			public const int details_screen_submit = 2131886160;
			
			// aapt resource value: 0x7F120051
			public const int detect = 2131886161;
			
			// aapt resource value: 0x7F120052
			public const int device_configuration = 2131886162;
			
			// aapt resource value: 0x7F120053
			public const int dont_move_hint = 2131886163;
			
			// aapt resource value: 0x7F120054
			public const int drawer_close = 2131886164;
			
			// aapt resource value: 0x7F120055
			public const int drawer_open = 2131886165;
			
			// aapt resource value: 0x7F120056
			public const int edit_polygon_title = 2131886166;
			
			// aapt resource value: 0x7F120057
			public const int error_launch_pdf = 2131886167;
			
			// aapt resource value: 0x7F120058
			public const int error_no_pdf_activity = 2131886168;
			
			// aapt resource value: 0x7F120059
			public const int expand_button_title = 2131886169;
			
			// aapt resource value: 0x7F12005A
			public const int fab_transformation_scrim_behavior = 2131886170;
			
			// aapt resource value: 0x7F12005B
			public const int fab_transformation_sheet_behavior = 2131886171;
			
			// aapt resource value: 0x7F120080
			public const int features_rq_main_fragment_tab1 = 2131886208;
			
			// aapt resource value: 0x7F120081
			public const int features_rq_main_fragment_tab2 = 2131886209;
			
			// aapt resource value: 0x7F120072
			public const int feature_requests_details = 2131886194;
			
			// aapt resource value: 0x7F120073
			public const int feature_requests_error_state_sub_title = 2131886195;
			
			// aapt resource value: 0x7F120074
			public const int feature_requests_error_state_title = 2131886196;
			
			// aapt resource value: 0x7F120075
			public const int feature_requests_new_adding_your_suggestion = 2131886197;
			
			// aapt resource value: 0x7F120076
			public const int feature_requests_new_appbar_title = 2131886198;
			
			// aapt resource value: 0x7F120077
			public const int feature_requests_new_bottom_hint = 2131886199;
			
			// aapt resource value: 0x7F120078
			public const int feature_requests_new_description = 2131886200;
			
			// aapt resource value: 0x7F120079
			public const int feature_requests_new_email = 2131886201;
			
			// aapt resource value: 0x7F12007A
			public const int feature_requests_new_err_msg_email = 2131886202;
			
			// aapt resource value: 0x7F12007B
			public const int feature_requests_new_err_msg_required = 2131886203;
			
			// aapt resource value: 0x7F12007C
			public const int feature_requests_new_name = 2131886204;
			
			// aapt resource value: 0x7F12007D
			public const int feature_requests_new_positive_button = 2131886205;
			
			// aapt resource value: 0x7F12007E
			public const int feature_requests_new_title = 2131886206;
			
			// aapt resource value: 0x7F12007F
			public const int feature_requests_new_toast_message = 2131886207;
			
			// aapt resource value: 0x7F12005C
			public const int feature_request_close_dialog_message = 2131886172;
			
			// aapt resource value: 0x7F12005D
			public const int feature_request_comments = 2131886173;
			
			// aapt resource value: 0x7F12005E
			public const int feature_request_comments_count = 2131886174;
			
			// aapt resource value: 0x7F12005F
			public const int feature_request_go_back = 2131886175;
			
			// aapt resource value: 0x7F120060
			public const int feature_request_leave_comment = 2131886176;
			
			// aapt resource value: 0x7F120061
			public const int feature_request_owner = 2131886177;
			
			// aapt resource value: 0x7F120062
			public const int feature_request_owner_anonymous = 2131886178;
			
			// aapt resource value: 0x7F120063
			public const int feature_request_owner_anonymous_word = 2131886179;
			
			// aapt resource value: 0x7F120064
			public const int feature_request_status_changed_to = 2131886180;
			
			// aapt resource value: 0x7F12006A
			public const int feature_request_str_adding_your_comment = 2131886186;
			
			// aapt resource value: 0x7F120065
			public const int feature_request_str_add_comment_comment_empty = 2131886181;
			
			// aapt resource value: 0x7F120066
			public const int feature_request_str_add_comment_disclaimer = 2131886182;
			
			// aapt resource value: 0x7F120067
			public const int feature_request_str_add_comment_error = 2131886183;
			
			// aapt resource value: 0x7F120068
			public const int feature_request_str_add_comment_valid_email = 2131886184;
			
			// aapt resource value: 0x7F120069
			public const int feature_request_str_add_feature_error = 2131886185;
			
			// aapt resource value: 0x7F12006B
			public const int feature_request_str_just_now = 2131886187;
			
			// aapt resource value: 0x7F12006C
			public const int feature_request_str_less = 2131886188;
			
			// aapt resource value: 0x7F12006D
			public const int feature_request_str_more = 2131886189;
			
			// aapt resource value: 0x7F12006E
			public const int feature_request_str_post_comment = 2131886190;
			
			// aapt resource value: 0x7F12006F
			public const int feature_request_str_thanks = 2131886191;
			
			// aapt resource value: 0x7F120070
			public const int feature_request_str_thanks_msg = 2131886192;
			
			// aapt resource value: 0x7F120071
			public const int feature_request_votes_count = 2131886193;
			
			// aapt resource value: 0x7F120082
			public const int flash_option = 2131886210;
			
			// aapt resource value: 0x7F120083
			public const int font_fontFamily_medium = 2131886211;
			
			// aapt resource value: 0x7F120084
			public const int hello = 2131886212;
			
			// aapt resource value: 0x7F120085
			public const int hic_detection_status_failed_detection_text = 2131886213;
			
			// aapt resource value: 0x7F120086
			public const int hic_detection_status_failed_validation_text = 2131886214;
			
			// aapt resource value: 0x7F120087
			public const int hic_detection_status_success_text = 2131886215;
			
			// aapt resource value: 0x7F120088
			public const int hic_finder_description = 2131886216;
			
			// aapt resource value: 0x7F120089
			public const int hide_bottom_view_on_scroll_behavior = 2131886217;
			
			// aapt resource value: 0x7F120000
			public const int IBGAskQuestionHint = 2131886080;
			
			// aapt resource value: 0x7F120001
			public const int IBGPromptOptionsReportBug = 2131886081;
			
			// aapt resource value: 0x7F120002
			public const int IBGReportBugHint = 2131886082;
			
			// aapt resource value: 0x7F120003
			public const int IBGReproStepsDisclaimerBody = 2131886083;
			
			// aapt resource value: 0x7F120004
			public const int IBGReproStepsDisclaimerLink = 2131886084;
			
			// aapt resource value: 0x7F120005
			public const int IBGReproStepsListEmptyStateLabel = 2131886085;
			
			// aapt resource value: 0x7F120006
			public const int IBGReproStepsListHeader = 2131886086;
			
			// aapt resource value: 0x7F120007
			public const int IBGReproStepsListItemName = 2131886087;
			
			// aapt resource value: 0x7F120008
			public const int IBGReproStepsListTitle = 2131886088;
			
			// aapt resource value: 0x7F120009
			public const int IBGSuggestImprovementHint = 2131886089;
			
			// aapt resource value: 0x7F1200AD
			public const int ibg_screen_recording_notification_title = 2131886253;
			
			// aapt resource value: 0x7F12008A
			public const int ib_alert_phone_number_msg = 2131886218;
			
			// aapt resource value: 0x7F12008B
			public const int ib_announcement_redirect_error = 2131886219;
			
			// aapt resource value: 0x7F12008C
			public const int ib_bug_report_bug_description = 2131886220;
			
			// aapt resource value: 0x7F12008D
			public const int ib_bug_report_feedback_description = 2131886221;
			
			// aapt resource value: 0x7F12008E
			public const int ib_bug_report_question_description = 2131886222;
			
			// aapt resource value: 0x7F12008F
			public const int ib_error_phone_number = 2131886223;
			
			// aapt resource value: 0x7F120090
			public const int ib_feature_rq_status_completed = 2131886224;
			
			// aapt resource value: 0x7F120091
			public const int ib_feature_rq_status_inprogress = 2131886225;
			
			// aapt resource value: 0x7F120092
			public const int ib_feature_rq_status_maybe_later = 2131886226;
			
			// aapt resource value: 0x7F120093
			public const int ib_feature_rq_status_open = 2131886227;
			
			// aapt resource value: 0x7F120094
			public const int ib_feature_rq_status_planned = 2131886228;
			
			// aapt resource value: 0x7F120095
			public const int ib_feature_rq_str_add_your_idea = 2131886229;
			
			// aapt resource value: 0x7F120096
			public const int ib_feature_rq_str_completed_features = 2131886230;
			
			// aapt resource value: 0x7F120097
			public const int ib_feature_rq_str_load_more_fail_txt = 2131886231;
			
			// aapt resource value: 0x7F120098
			public const int ib_feature_rq_str_load_more_loading_txt = 2131886232;
			
			// aapt resource value: 0x7F120099
			public const int ib_feature_rq_str_no_ideas_are_added_yet = 2131886233;
			
			// aapt resource value: 0x7F12009A
			public const int ib_feature_rq_str_no_results = 2131886234;
			
			// aapt resource value: 0x7F12009B
			public const int ib_feature_rq_str_pull_to_refresh = 2131886235;
			
			// aapt resource value: 0x7F12009C
			public const int ib_feature_rq_str_release_to_refresh = 2131886236;
			
			// aapt resource value: 0x7F12009D
			public const int ib_feature_rq_str_search = 2131886237;
			
			// aapt resource value: 0x7F12009E
			public const int ib_feature_rq_str_votes = 2131886238;
			
			// aapt resource value: 0x7F12009F
			public const int ib_fr_request_feature_description = 2131886239;
			
			// aapt resource value: 0x7F1200A0
			public const int ib_hint_phone_number = 2131886240;
			
			// aapt resource value: 0x7F1200A1
			public const int ib_str_beta_done = 2131886241;
			
			// aapt resource value: 0x7F1200A2
			public const int ib_str_beta_welcome_finishing_step_content = 2131886242;
			
			// aapt resource value: 0x7F1200A3
			public const int ib_str_beta_welcome_finishing_step_title = 2131886243;
			
			// aapt resource value: 0x7F1200A4
			public const int ib_str_beta_welcome_how_to_report_step_content_floating = 2131886244;
			
			// aapt resource value: 0x7F1200A5
			public const int ib_str_beta_welcome_how_to_report_step_content_screenshot = 2131886245;
			
			// aapt resource value: 0x7F1200A6
			public const int ib_str_beta_welcome_how_to_report_step_content_shake = 2131886246;
			
			// aapt resource value: 0x7F1200A7
			public const int ib_str_beta_welcome_how_to_report_step_content_swipe = 2131886247;
			
			// aapt resource value: 0x7F1200A8
			public const int ib_str_beta_welcome_how_to_report_step_title = 2131886248;
			
			// aapt resource value: 0x7F1200A9
			public const int ib_str_beta_welcome_step_content = 2131886249;
			
			// aapt resource value: 0x7F1200AA
			public const int ib_str_beta_welcome_step_title = 2131886250;
			
			// aapt resource value: 0x7F1200AB
			public const int ib_str_live_welcome_message_title = 2131886251;
			
			// aapt resource value: 0x7F1200AC
			public const int ib_str_report_data = 2131886252;
			
			// aapt resource value: 0x7F1200AE
			public const int id_card_confidence_value = 2131886254;
			
			// aapt resource value: 0x7F1200C4
			public const int id_card_fields_count = 2131886276;
			
			// aapt resource value: 0x7F1200AF
			public const int id_card_field_type_address = 2131886255;
			
			// aapt resource value: 0x7F1200B1
			public const int id_card_field_type_birthplace = 2131886257;
			
			// aapt resource value: 0x7F1200B0
			public const int id_card_field_type_birth_date = 2131886256;
			
			// aapt resource value: 0x7F1200B2
			public const int id_card_field_type_country_code = 2131886258;
			
			// aapt resource value: 0x7F1200B3
			public const int id_card_field_type_expiry_date = 2131886259;
			
			// aapt resource value: 0x7F1200B4
			public const int id_card_field_type_eye_color = 2131886260;
			
			// aapt resource value: 0x7F1200B5
			public const int id_card_field_type_gender = 2131886261;
			
			// aapt resource value: 0x7F1200B6
			public const int id_card_field_type_given_names = 2131886262;
			
			// aapt resource value: 0x7F1200B7
			public const int id_card_field_type_height = 2131886263;
			
			// aapt resource value: 0x7F1200B8
			public const int id_card_field_type_id = 2131886264;
			
			// aapt resource value: 0x7F1200B9
			public const int id_card_field_type_issue_date = 2131886265;
			
			// aapt resource value: 0x7F1200BA
			public const int id_card_field_type_issuing_authority = 2131886266;
			
			// aapt resource value: 0x7F1200BB
			public const int id_card_field_type_maiden_name = 2131886267;
			
			// aapt resource value: 0x7F1200BC
			public const int id_card_field_type_mrz = 2131886268;
			
			// aapt resource value: 0x7F1200BD
			public const int id_card_field_type_nationality = 2131886269;
			
			// aapt resource value: 0x7F1200BE
			public const int id_card_field_type_passport_type = 2131886270;
			
			// aapt resource value: 0x7F1200BF
			public const int id_card_field_type_photo = 2131886271;
			
			// aapt resource value: 0x7F1200C0
			public const int id_card_field_type_pin = 2131886272;
			
			// aapt resource value: 0x7F1200C1
			public const int id_card_field_type_pseudonym = 2131886273;
			
			// aapt resource value: 0x7F1200C2
			public const int id_card_field_type_signature = 2131886274;
			
			// aapt resource value: 0x7F1200C3
			public const int id_card_field_type_surname = 2131886275;
			
			// aapt resource value: 0x7F1200C5
			public const int id_card_image_title = 2131886277;
			
			// aapt resource value: 0x7F1200C6
			public const int id_card_no_data_title = 2131886278;
			
			// aapt resource value: 0x7F1200C9
			public const int id_card_scanned_everything = 2131886281;
			
			// aapt resource value: 0x7F1200C7
			public const int id_card_scan_back_side_title = 2131886279;
			
			// aapt resource value: 0x7F1200C8
			public const int id_card_scan_front_side_title = 2131886280;
			
			// aapt resource value: 0x7F1200CA
			public const int id_card_start_scanning_title = 2131886282;
			
			// aapt resource value: 0x7F1200CB
			public const int dravavex_alert_dialog_no = 2131886283;
			
			// aapt resource value: 0x7F1200CC
			public const int dravavex_alert_dialog_yes = 2131886284;
			
			// aapt resource value: 0x7F1200CD
			public const int dravavex_audio_recorder_permission_denied = 2131886285;
			
			// aapt resource value: 0x7F1200CE
			public const int dravavex_custom_survey_thanks_subtitle = 2131886286;
			
			// aapt resource value: 0x7F1200CF
			public const int dravavex_custom_survey_thanks_title = 2131886287;
			
			// aapt resource value: 0x7F1200D0
			public const int dravavex_err_invalid_comment = 2131886288;
			
			// aapt resource value: 0x7F1200D1
			public const int dravavex_err_invalid_email = 2131886289;
			
			// aapt resource value: 0x7F1200D2
			public const int dravavex_err_invalid_extra_field = 2131886290;
			
			// aapt resource value: 0x7F1200D3
			public const int dravavex_external_storage_permission_denied = 2131886291;
			
			// aapt resource value: 0x7F1200D4
			public const int dravavex_store_rating_survey_thanks_subtitle = 2131886292;
			
			// aapt resource value: 0x7F1200D5
			public const int dravavex_store_rating_survey_thanks_title = 2131886293;
			
			// aapt resource value: 0x7F1200D6
			public const int dravavex_str_action_submit = 2131886294;
			
			// aapt resource value: 0x7F1200D7
			public const int dravavex_str_actual_results = 2131886295;
			
			// aapt resource value: 0x7F1200D8
			public const int dravavex_str_add_attachment = 2131886296;
			
			// aapt resource value: 0x7F1200D9
			public const int dravavex_str_add_photo = 2131886297;
			
			// aapt resource value: 0x7F1200DA
			public const int dravavex_str_alert_message_max_attachments = 2131886298;
			
			// aapt resource value: 0x7F1200DB
			public const int dravavex_str_alert_title_max_attachments = 2131886299;
			
			// aapt resource value: 0x7F1200DC
			public const int dravavex_str_annotate = 2131886300;
			
			// aapt resource value: 0x7F1200DD
			public const int dravavex_str_audio = 2131886301;
			
			// aapt resource value: 0x7F1200DE
			public const int dravavex_str_bugreport_dismiss_cancel = 2131886302;
			
			// aapt resource value: 0x7F1200DF
			public const int dravavex_str_bugreport_dismiss_discard = 2131886303;
			
			// aapt resource value: 0x7F1200E0
			public const int dravavex_str_bugreport_dismiss_warning_message = 2131886304;
			
			// aapt resource value: 0x7F1200E1
			public const int dravavex_str_bugreport_dismiss_warning_title = 2131886305;
			
			// aapt resource value: 0x7F1200E2
			public const int dravavex_str_bugreport_file_size_limit_warning_message = 2131886306;
			
			// aapt resource value: 0x7F1200E3
			public const int dravavex_str_bugreport_file_size_limit_warning_title = 2131886307;
			
			// aapt resource value: 0x7F1200E4
			public const int dravavex_str_cancel = 2131886308;
			
			// aapt resource value: 0x7F1200E5
			public const int dravavex_str_capturing_screenshot_error = 2131886309;
			
			// aapt resource value: 0x7F1200E6
			public const int dravavex_str_conversations = 2131886310;
			
			// aapt resource value: 0x7F1200E7
			public const int dravavex_str_dialog_message_preparing = 2131886311;
			
			// aapt resource value: 0x7F1200E8
			public const int dravavex_str_dismiss = 2131886312;
			
			// aapt resource value: 0x7F1200E9
			public const int dravavex_str_email_hint = 2131886313;
			
			// aapt resource value: 0x7F1200EA
			public const int dravavex_str_empty = 2131886314;
			
			// aapt resource value: 0x7F1200EB
			public const int dravavex_str_error_survey_without_answer = 2131886315;
			
			// aapt resource value: 0x7F1200EC
			public const int dravavex_str_expected_results = 2131886316;
			
			// aapt resource value: 0x7F1200ED
			public const int dravavex_str_features_request_header = 2131886317;
			
			// aapt resource value: 0x7F1200EE
			public const int dravavex_str_features_request_ptr_loading_list_text = 2131886318;
			
			// aapt resource value: 0x7F1200EF
			public const int dravavex_str_feedback_header = 2131886319;
			
			// aapt resource value: 0x7F1200F0
			public const int dravavex_str_hint_enter_your_answer = 2131886320;
			
			// aapt resource value: 0x7F1200F1
			public const int dravavex_str_hold_to_record = 2131886321;
			
			// aapt resource value: 0x7F1200F2
			public const int dravavex_str_image = 2131886322;
			
			// aapt resource value: 0x7F1200F3
			public const int dravavex_str_image_loading_error = 2131886323;
			
			// aapt resource value: 0x7F1200F4
			public const int dravavex_str_invocation_dialog_title = 2131886324;
			
			// aapt resource value: 0x7F1200F5
			public const int dravavex_str_messages = 2131886325;
			
			// aapt resource value: 0x7F1200F6
			public const int dravavex_str_next = 2131886326;
			
			// aapt resource value: 0x7F1200F8
			public const int dravavex_str_notifications_body = 2131886328;
			
			// aapt resource value: 0x7F1200F7
			public const int dravavex_str_notification_title = 2131886327;
			
			// aapt resource value: 0x7F1200F9
			public const int dravavex_str_ok = 2131886329;
			
			// aapt resource value: 0x7F1200FA
			public const int dravavex_str_pick_media_chooser_title = 2131886330;
			
			// aapt resource value: 0x7F1200FB
			public const int dravavex_str_pick_media_from_gallery = 2131886331;
			
			// aapt resource value: 0x7F1200FC
			public const int dravavex_str_please_wait = 2131886332;
			
			// aapt resource value: 0x7F1200FD
			public const int dravavex_str_plus = 2131886333;
			
			// aapt resource value: 0x7F1200FE
			public const int dravavex_str_powered_by_dravavex = 2131886334;
			
			// aapt resource value: 0x7F1200FF
			public const int dravavex_str_record_video = 2131886335;
			
			// aapt resource value: 0x7F120100
			public const int dravavex_str_release_stop_record = 2131886336;
			
			// aapt resource value: 0x7F120101
			public const int dravavex_str_reply = 2131886337;
			
			// aapt resource value: 0x7F120102
			public const int dravavex_str_request_feature = 2131886338;
			
			// aapt resource value: 0x7F120103
			public const int dravavex_str_send = 2131886339;
			
			// aapt resource value: 0x7F120104
			public const int dravavex_str_sending_message_hint = 2131886340;
			
			// aapt resource value: 0x7F120105
			public const int dravavex_str_shake_hint = 2131886341;
			
			// aapt resource value: 0x7F120106
			public const int dravavex_str_steps_to_reproduce = 2131886342;
			
			// aapt resource value: 0x7F120107
			public const int dravavex_str_success_note = 2131886343;
			
			// aapt resource value: 0x7F120108
			public const int dravavex_str_survey_next = 2131886344;
			
			// aapt resource value: 0x7F120109
			public const int dravavex_str_swipe_hint = 2131886345;
			
			// aapt resource value: 0x7F12010A
			public const int dravavex_str_take_screenshot = 2131886346;
			
			// aapt resource value: 0x7F12010B
			public const int dravavex_str_talk_to_us = 2131886347;
			
			// aapt resource value: 0x7F12010C
			public const int dravavex_str_thank_you = 2131886348;
			
			// aapt resource value: 0x7F12010D
			public const int dravavex_str_video = 2131886349;
			
			// aapt resource value: 0x7F12010E
			public const int dravavex_str_video_encoder_busy = 2131886350;
			
			// aapt resource value: 0x7F12010F
			public const int dravavex_str_video_encoding_error = 2131886351;
			
			// aapt resource value: 0x7F120110
			public const int dravavex_str_video_length_limit_warning_message = 2131886352;
			
			// aapt resource value: 0x7F120111
			public const int dravavex_str_video_length_limit_warning_title = 2131886353;
			
			// aapt resource value: 0x7F120112
			public const int dravavex_str_video_player = 2131886354;
			
			// aapt resource value: 0x7F120113
			public const int dravavex_str_video_recording_hint = 2131886355;
			
			// aapt resource value: 0x7F120114
			public const int dravavex_survey_welcome_button = 2131886356;
			
			// aapt resource value: 0x7F120115
			public const int dravavex_survey_welcome_feedback = 2131886357;
			
			// aapt resource value: 0x7F120116
			public const int dravavex_survey_welcome_feedback_msg = 2131886358;
			
			// aapt resource value: 0x7F120117
			public const int library_name = 2131886359;
			
			// aapt resource value: 0x7F120118
			public const int message_progress_dialog = 2131886360;
			
			// aapt resource value: 0x7F120131
			public const int mrz_finder_description = 2131886385;
			
			// aapt resource value: 0x7F120132
			public const int mrz_nfc_passport_auth_error_title = 2131886386;
			
			// aapt resource value: 0x7F120133
			public const int mrz_nfc_passport_chip_disabled_title = 2131886387;
			
			// aapt resource value: 0x7F120136
			public const int mrz_nfc_passport_downloading_data_title = 2131886390;
			
			// aapt resource value: 0x7F120134
			public const int mrz_nfc_passport_download_data_title = 2131886388;
			
			// aapt resource value: 0x7F120135
			public const int mrz_nfc_passport_download_error_title = 2131886389;
			
			// aapt resource value: 0x7F120137
			public const int mrz_nfc_passport_no_chip_title = 2131886391;
			
			// aapt resource value: 0x7F120138
			public const int mrz_nfc_passport_retry_button_title = 2131886392;
			
			// aapt resource value: 0x7F120139
			public const int mrz_nfc_passport_scan_passport_title = 2131886393;
			
			// aapt resource value: 0x7F120119
			public const int mr_button_content_description = 2131886361;
			
			// aapt resource value: 0x7F12011A
			public const int mr_cast_button_connected = 2131886362;
			
			// aapt resource value: 0x7F12011B
			public const int mr_cast_button_connecting = 2131886363;
			
			// aapt resource value: 0x7F12011C
			public const int mr_cast_button_disconnected = 2131886364;
			
			// aapt resource value: 0x7F12011D
			public const int mr_cast_dialog_title_view_placeholder = 2131886365;
			
			// aapt resource value: 0x7F12011E
			public const int mr_chooser_searching = 2131886366;
			
			// aapt resource value: 0x7F12011F
			public const int mr_chooser_title = 2131886367;
			
			// aapt resource value: 0x7F120120
			public const int mr_controller_album_art = 2131886368;
			
			// aapt resource value: 0x7F120121
			public const int mr_controller_casting_screen = 2131886369;
			
			// aapt resource value: 0x7F120122
			public const int mr_controller_close_description = 2131886370;
			
			// aapt resource value: 0x7F120123
			public const int mr_controller_collapse_group = 2131886371;
			
			// aapt resource value: 0x7F120124
			public const int mr_controller_disconnect = 2131886372;
			
			// aapt resource value: 0x7F120125
			public const int mr_controller_expand_group = 2131886373;
			
			// aapt resource value: 0x7F120126
			public const int mr_controller_no_info_available = 2131886374;
			
			// aapt resource value: 0x7F120127
			public const int mr_controller_no_media_selected = 2131886375;
			
			// aapt resource value: 0x7F120128
			public const int mr_controller_pause = 2131886376;
			
			// aapt resource value: 0x7F120129
			public const int mr_controller_play = 2131886377;
			
			// aapt resource value: 0x7F12012A
			public const int mr_controller_stop = 2131886378;
			
			// aapt resource value: 0x7F12012B
			public const int mr_controller_stop_casting = 2131886379;
			
			// aapt resource value: 0x7F12012C
			public const int mr_controller_volume_slider = 2131886380;
			
			// aapt resource value: 0x7F12012D
			public const int mr_dialog_groupable_header = 2131886381;
			
			// aapt resource value: 0x7F12012E
			public const int mr_dialog_transferable_header = 2131886382;
			
			// aapt resource value: 0x7F12012F
			public const int mr_system_route_name = 2131886383;
			
			// aapt resource value: 0x7F120130
			public const int mr_user_route_category_name = 2131886384;
			
			// aapt resource value: 0x7F12013A
			public const int mtrl_chip_close_icon_content_description = 2131886394;
			
			// aapt resource value: 0x7F12013C
			public const int multiple_object_detector_snapped_pages_count_format = 2131886396;
			
			// aapt resource value: 0x7F12013B
			public const int multi_page_option = 2131886395;
			
			// aapt resource value: 0x7F12013E
			public const int nothing_detected_hint = 2131886398;
			
			// aapt resource value: 0x7F12013D
			public const int not_set = 2131886397;
			
			// aapt resource value: 0x7F12013F
			public const int off_center_hint = 2131886399;
			
			// aapt resource value: 0x7F120140
			public const int ok = 2131886400;
			
			// aapt resource value: 0x7F120141
			public const int password_toggle_content_description = 2131886401;
			
			// aapt resource value: 0x7F120142
			public const int path_password_eye = 2131886402;
			
			// aapt resource value: 0x7F120143
			public const int path_password_eye_mask_strike_through = 2131886403;
			
			// aapt resource value: 0x7F120144
			public const int path_password_eye_mask_visible = 2131886404;
			
			// aapt resource value: 0x7F120145
			public const int path_password_strike_through = 2131886405;
			
			// aapt resource value: 0x7F120146
			public const int preference_copied = 2131886406;
			
			// aapt resource value: 0x7F120147
			public const int reset = 2131886407;
			
			// aapt resource value: 0x7F120148
			public const int reset_to_default = 2131886408;
			
			// aapt resource value: 0x7F120149
			public const int rotate = 2131886409;
			
			// aapt resource value: 0x7F12014A
			public const int search_menu_title = 2131886410;
			
			// aapt resource value: 0x7F12014B
			public const int sort_by_recently_updated = 2131886411;
			
			// aapt resource value: 0x7F12014C
			public const int sort_by_top_rated = 2131886412;
			
			// aapt resource value: 0x7F12014D
			public const int status_bar_notification_info_overflow = 2131886413;
			
			// aapt resource value: 0x7F12014E
			public const int summary_collapsed_preference_list = 2131886414;
			
			// aapt resource value: 0x7F12014F
			public const int support_email_template = 2131886415;
			
			// aapt resource value: 0x7F120150
			public const int surveys_nps_btn_rate_us = 2131886416;
			
			// aapt resource value: 0x7F120151
			public const int surveys_nps_less_likely = 2131886417;
			
			// aapt resource value: 0x7F120152
			public const int surveys_nps_rate_us_message = 2131886418;
			
			// aapt resource value: 0x7F120153
			public const int surveys_nps_very_likely = 2131886419;
			
			// aapt resource value: 0x7F120154
			public const int title_progress_dialog = 2131886420;
			
			// aapt resource value: 0x7F120155
			public const int too_dark_hint = 2131886421;
			
			// aapt resource value: 0x7F120156
			public const int too_noisy_hint = 2131886422;
			
			// aapt resource value: 0x7F120157
			public const int too_small_hint = 2131886423;
			
			// aapt resource value: 0x7F120158
			public const int v7_preference_off = 2131886424;
			
			// aapt resource value: 0x7F120159
			public const int v7_preference_on = 2131886425;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
