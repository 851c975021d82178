#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
	
	
	/// <summary>
	///  Auto-generated class containing all the resources this project has. Added resource files
	///  will appear under the respective sub-classes.<para />
	///  Access to resources is through the Resource class e.g. Resource.Id.someIDInResourceFile
	/// </summary>
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		/// <summary>
		///  Class for accessing integer resources.<para />
		/// </summary>
		public partial class Integer {
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
			
			/// <summary>
			///  Integer resource abc_config_activityDefaultDur.<para />
			///  </summary>
			public const int abc_config_activityDefaultDur = 2131427328;
			
			/// <summary>
			///  Integer resource abc_config_activityShortDur.<para />
			///  </summary>
			public const int abc_config_activityShortDur = 2131427329;
			
			/// <summary>
			///  Integer resource app_bar_elevation_anim_duration.<para />
			///  </summary>
			public const int app_bar_elevation_anim_duration = 2131427330;
			
			/// <summary>
			///  Integer resource bottom_sheet_slide_duration.<para />
			///  </summary>
			public const int bottom_sheet_slide_duration = 2131427331;
			
			/// <summary>
			///  Integer resource cancel_button_image_alpha.<para />
			///  </summary>
			public const int cancel_button_image_alpha = 2131427332;
			
			/// <summary>
			///  Integer resource config_tooltipAnimTime.<para />
			///  </summary>
			public const int config_tooltipAnimTime = 2131427333;
			
			/// <summary>
			///  Integer resource design_snackbar_text_max_lines.<para />
			///  </summary>
			public const int design_snackbar_text_max_lines = 2131427334;
			
			/// <summary>
			///  Integer resource design_tab_indicator_anim_duration_ms.<para />
			///  </summary>
			public const int design_tab_indicator_anim_duration_ms = 2131427335;
			
			/// <summary>
			///  Integer resource google_play_services_version.<para />
			///  </summary>
			public const int google_play_services_version = 2131427336;
			
			/// <summary>
			///  Integer resource hide_password_duration.<para />
			///  </summary>
			public const int hide_password_duration = 2131427337;
			
			/// <summary>
			///  Integer resource ib_anim_slide_duration.<para />
			///  </summary>
			public const int ib_anim_slide_duration = 2131427338;
			
			/// <summary>
			///  Integer resource dravavex_icon_lang_rotation.<para />
			///  </summary>
			public const int dravavex_icon_lang_rotation = 2131427339;
			
			/// <summary>
			///  Integer resource mr_cast_volume_slider_layout_animation_duration_ms.<para />
			///  </summary>
			public const int mr_cast_volume_slider_layout_animation_duration_ms = 2131427340;
			
			/// <summary>
			///  Integer resource mr_controller_volume_group_list_animation_duration_ms.<para />
			///  </summary>
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427341;
			
			/// <summary>
			///  Integer resource mr_controller_volume_group_list_fade_in_duration_ms.<para />
			///  </summary>
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427342;
			
			/// <summary>
			///  Integer resource mr_controller_volume_group_list_fade_out_duration_ms.<para />
			///  </summary>
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427343;
			
			/// <summary>
			///  Integer resource mr_update_routes_delay_ms.<para />
			///  </summary>
			public const int mr_update_routes_delay_ms = 2131427344;
			
			/// <summary>
			///  Integer resource mtrl_btn_anim_delay_ms.<para />
			///  </summary>
			public const int mtrl_btn_anim_delay_ms = 2131427345;
			
			/// <summary>
			///  Integer resource mtrl_btn_anim_duration_ms.<para />
			///  </summary>
			public const int mtrl_btn_anim_duration_ms = 2131427346;
			
			/// <summary>
			///  Integer resource mtrl_chip_anim_duration.<para />
			///  </summary>
			public const int mtrl_chip_anim_duration = 2131427347;
			
			/// <summary>
			///  Integer resource mtrl_tab_indicator_anim_duration_ms.<para />
			///  </summary>
			public const int mtrl_tab_indicator_anim_duration_ms = 2131427348;
			
			/// <summary>
			///  Integer resource show_password_duration.<para />
			///  </summary>
			public const int show_password_duration = 2131427349;
			
			/// <summary>
			///  Integer resource status_bar_notification_info_maxnum.<para />
			///  </summary>
			public const int status_bar_notification_info_maxnum = 2131427350;
		}
		
		/// <summary>
		///  Class for accessing interpolator resources.<para />
		/// </summary>		
		public partial class Interpolator {
			
			static Interpolator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}

	        /// <summary>
	        ///  Interpolator resource btn_checkbox_checked_mtrl_animation_interpolator_0.<para />
	        ///  </summary>
	        public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;
	        
	        /// <summary>
	        ///  Interpolator resource btn_checkbox_checked_mtrl_animation_interpolator_1.<para />
	        ///  </summary>
	        public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;
	        
	        /// <summary>
	        ///  Interpolator resource btn_checkbox_unchecked_mtrl_animation_interpolator_0.<para />
	        ///  </summary>
	        public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;
	        
	        /// <summary>
	        ///  Interpolator resource btn_checkbox_unchecked_mtrl_animation_interpolator_1.<para />
	        ///  </summary>
	        public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;

	        /// <summary>
	        ///  Interpolator resource btn_radio_to_off_mtrl_animation_interpolator_0.<para />
	        ///  </summary>
	        public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;
	        
	        /// <summary>
	        ///  Interpolator resource btn_radio_to_on_mtrl_animation_interpolator_0.<para />
	        ///  </summary>
	        public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;

	        /// <summary>
	        ///  Interpolator resource fast_out_slow_in.<para />
	        ///  </summary>
	        public const int fast_out_slow_in = 2131492870;
	        
	        /// <summary>
	        ///  Interpolator resource mr_fast_out_slow_in.<para />
	        ///  </summary>
	        public const int mr_fast_out_slow_in = 2131492871;
	        
	        /// <summary>
	        ///  Interpolator resource mr_linear_out_slow_in.<para />
	        ///  </summary>
	        public const int mr_linear_out_slow_in = 2131492872;

	        /// <summary>
	        ///  Interpolator resource mtrl_fast_out_linear_in.<para />
	        ///  </summary>
	        public const int mtrl_fast_out_linear_in = 2131492873;
	        
	        /// <summary>
	        ///  Interpolator resource mtrl_fast_out_slow_in.<para />
	        ///  </summary>
	        public const int mtrl_fast_out_slow_in = 2131492874;
	        
	        /// <summary>
	        ///  Interpolator resource mtrl_linear.<para />
	        ///  </summary>
	        public const int mtrl_linear = 2131492875;
	        
	        /// <summary>
	        ///  Interpolator resource mtrl_linear_out_slow_in.<para />
	        ///  </summary>
	        public const int mtrl_linear_out_slow_in = 2131492876;
		}
		
		/// <summary>
		///  Class for accessing layout resources.<para />
		/// </summary>
		public partial class Layout {
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}

			public const int abc_action_bar_title_item = 2131558400;

			public const int abc_action_bar_up_container = 2131558401;

			public const int abc_action_menu_item_layout = 2131558402;

			public const int abc_action_menu_layout = 2131558403;

			public const int abc_action_mode_bar = 2131558404;

			public const int abc_action_mode_close_item_material = 2131558405;

			public const int abc_activity_chooser_view = 2131558406;

			public const int abc_activity_chooser_view_list_item = 2131558407;

			public const int abc_alert_dialog_button_bar_material = 2131558408;

			public const int abc_alert_dialog_material = 2131558409;

			public const int abc_alert_dialog_title_material = 2131558410;

			public const int abc_cascading_menu_item_layout = 2131558411;

			public const int abc_dialog_title_material = 2131558412;

			public const int abc_expanded_menu_layout = 2131558413;

			public const int abc_list_menu_item_checkbox = 2131558414;

			public const int abc_list_menu_item_icon = 2131558415;

			public const int abc_list_menu_item_layout = 2131558416;

			public const int abc_list_menu_item_radio = 2131558417;

			public const int abc_popup_menu_header_item_layout = 2131558418;

			public const int abc_popup_menu_item_layout = 2131558419;

			public const int abc_screen_content_include = 2131558420;

			public const int abc_screen_simple = 2131558421;

			public const int abc_screen_simple_overlay_action_mode = 2131558422;

			public const int abc_screen_toolbar = 2131558423;

			public const int abc_search_dropdown_item_icons_2line = 2131558424;

			public const int abc_search_view = 2131558425;

			public const int abc_select_dialog_material = 2131558426;

			public const int abc_tooltip = 2131558427;

			public const int account_block_activity = 2131558428;

			public const int Actionbar_custom_view_done_cancel = 2131558429;

			public const int activity_date_field = 2131558430;

			public const int activity_favourite_itineraries = 2131558431;

			public const int activity_mileage_calculation = 2131558432;

			public const int Activity_mileage_map = 2131558433;

			public const int activity_record_odometer = 2131558434;

			public const int activity_webview = 2131558435;

			public const int add_account_activity = 2131558436;

			public const int add_expenses_to_draft_reports_activity = 2131558437;

			public const int Allowance_segment_details = 2131558438;

			public const int Amount_details_item = 2131558439;

			public const int amount_template = 2131558440;

			public const int Approval_View = 2131558441;

			public const int attendees_activity = 2131558445;

			public const int AttendeeToolbar = 2131558446;

			public const int attendee_details_activity = 2131558442;

			public const int attendee_form_activity = 2131558443;

			public const int attendee_picker_activity = 2131558444;

			public const int browser_actions_context_menu_page = 2131558447;

			public const int browser_actions_context_menu_row = 2131558448;

			public const int camera_permission_placeholder = 2131558449;

			public const int camera_view_activity = 2131558450;

			public const int category_info_dialog_alert = 2131558451;

			public const int choose_attendee_type_activity = 2131558452;

			public const int common_add_button = 2131558453;

			public const int common_dialog_alert = 2131558454;

			public const int common_empty_item = 2131558455;

			public const int Common_list = 2131558456;

			public const int commuting_one_way_template = 2131558457;

			public const int create_email_receipt_expense_activity = 2131558458;

			public const int create_expense_activity = 2131558459;

			public const int crop_image_activity = 2131558460;

			public const int CustomToolbar = 2131558465;

			public const int custom_calendar_cell_item = 2131558461;

			public const int custom_calendar_layout = 2131558462;

			public const int custom_dialog = 2131558463;

			public const int custom_toast_layout = 2131558464;

			public const int deputy_warning = 2131558466;

			public const int design_bottom_navigation_item = 2131558467;

			public const int design_bottom_sheet_dialog = 2131558468;

			public const int design_layout_snackbar = 2131558469;

			public const int design_layout_snackbar_include = 2131558470;

			public const int design_layout_tab_icon = 2131558471;

			public const int design_layout_tab_text = 2131558472;

			public const int design_menu_item_action_area = 2131558473;

			public const int design_navigation_item = 2131558474;

			public const int design_navigation_item_header = 2131558475;

			public const int design_navigation_item_separator = 2131558476;

			public const int design_navigation_item_subheader = 2131558477;

			public const int design_navigation_menu = 2131558478;

			public const int design_navigation_menu_item = 2131558479;

			public const int design_text_input_password_icon = 2131558480;

			public const int dialog_auto_snap_confirmation = 2131558481;

			public const int Dialog_basic_auth = 2131558482;

			public const int Dialog_decimal = 2131558483;

			public const int Dialog_Integer = 2131558484;

			public const int Dialog_number_text = 2131558485;

			public const int Dialog_policy_alert = 2131558486;

			public const int Dialog_policy_alert_template = 2131558487;

			public const int Dialog_report_approval = 2131558488;

			public const int Dialog_string = 2131558489;

			public const int Dialog_string_autocomplete = 2131558490;

			public const int Dialog_string_multilines = 2131558491;

			public const int distance_amount_template = 2131558492;

			public const int DotsTabToolbar = 2131558493;

			public const int email_receipts_activity = 2131558495;

			public const int email_receipt_footer = 2131558494;

			public const int email_view = 2131558496;

			public const int enter_report_details_activity = 2131558497;

			public const int expand_button = 2131558498;

			public const int expense_details_activity = 2131558499;

			public const int forgot_password_activity = 2131558500;

			public const int form_list = 2131558501;

			public const int fragment_date_field = 2131558502;

			public const int Generic_fragment = 2131558503;

			public const int Generic_pager = 2131558504;

			public const int Google_icon_item = 2131558505;

			public const int grid_email_receipts = 2131558507;

			public const int grid_email_receipt_item = 2131558506;

			public const int Grid_receipts = 2131558508;

			public const int Grid_receipts_item = 2131558509;

			public const int ibg_bug_activity_bug_reporting = 2131558546;

			public const int ibg_bug_attachments_action_bar = 2131558547;

			public const int ibg_bug_fragment_annotation = 2131558548;

			public const int ibg_bug_fragment_repro_steps_list = 2131558550;

			public const int ibg_bug_fragment_repro_step_preview = 2131558549;

			public const int ibg_bug_frgament_reporting_layout = 2131558551;

			public const int ibg_bug_item_edittext = 2131558552;

			public const int ibg_bug_lyt_attachment_image = 2131558553;

			public const int ibg_bug_lyt_attachment_video = 2131558554;

			public const int ibg_bug_lyt_dialog_toolbar = 2131558555;

			public const int ibg_bug_lyt_extra_field = 2131558556;

			public const int ibg_bug_lyt_extra_fields = 2131558557;

			public const int ibg_bug_lyt_thanks = 2131558558;

			public const int ibg_bug_repro_steps_item = 2131558559;

			public const int ibg_bug_vertical_separator = 2131558560;

			public const int ibg_bug_view_edittext_phonenumber = 2131558561;

			public const int ib_core_lyt_dialog_fragment = 2131558510;

			public const int ib_core_lyt_onboarding_activity = 2131558511;

			public const int ib_core_lyt_onboarding_pager_fragment = 2131558512;

			public const int ib_dialog_list_item = 2131558513;

			public const int ib_fr_add_comment_fragment = 2131558514;

			public const int ib_fr_completed_features_layout = 2131558515;

			public const int ib_fr_features_details_fragment = 2131558518;

			public const int ib_fr_features_list_empty_layout = 2131558519;

			public const int ib_fr_features_list_error_layout = 2131558520;

			public const int ib_fr_features_list_fragment = 2131558521;

			public const int ib_fr_features_main_fragment = 2131558522;

			public const int ib_fr_features_request_list = 2131558523;

			public const int ib_fr_feature_request_details_header = 2131558516;

			public const int ib_fr_feature_request_item = 2131558517;

			public const int ib_fr_insta_toast_include = 2131558524;

			public const int ib_fr_insta_toast_layout = 2131558525;

			public const int ib_fr_item_admin_comment = 2131558526;

			public const int ib_fr_item_comment = 2131558527;

			public const int ib_fr_item_status_change = 2131558528;

			public const int ib_fr_layout_comment_count = 2131558529;

			public const int ib_fr_layout_no_comments = 2131558530;

			public const int ib_fr_new_feature_fragment = 2131558531;

			public const int ib_fr_powered_by_dravavex_layout = 2131558532;

			public const int ib_fr_progress_dialog_layout = 2131558533;

			public const int ib_fr_pull_to_refresh_footer_view = 2131558534;

			public const int ib_fr_pull_to_refresh_header_view = 2131558535;

			public const int ib_fr_sort_bar_layout = 2131558536;

			public const int ib_fr_thanks_dialog = 2131558537;

			public const int ib_fr_toolbar_action_icon_view = 2131558538;

			public const int ib_fr_toolbar_action_text_view = 2131558539;

			public const int ib_fr_toolbar_action_vote_button = 2131558540;

			public const int ib_fr_toolbar_fragment = 2131558541;

			public const int ib_fr_toolbar_layout = 2131558542;

			public const int ib_fr_toolbar_search_layout = 2131558543;

			public const int ib_fr_view_separator = 2131558544;

			public const int ib_lyt_activity_dialog = 2131558545;

			public const int image_frame = 2131558562;

			public const int dravavex_activity = 2131558563;

			public const int dravavex_alert_dialog = 2131558564;

			public const int dravavex_annotation_view = 2131558565;

			public const int dravavex_announcement_new_feature_item = 2131558566;

			public const int dravavex_conversation_list_item = 2131558567;

			public const int dravavex_dialog_mcq_survey = 2131558568;

			public const int dravavex_dialog_nps_survey = 2131558569;

			public const int dravavex_dialog_popup_survey = 2131558570;

			public const int dravavex_dialog_survey = 2131558571;

			public const int dravavex_dialog_text_survey = 2131558572;

			public const int dravavex_dialog_version_update_announce = 2131558573;

			public const int dravavex_dialog_whats_new_announce = 2131558574;

			public const int dravavex_fragment_annotation = 2131558575;

			public const int dravavex_fragment_attachments_bottom_sheet = 2131558576;

			public const int dravavex_fragment_chat = 2131558577;

			public const int dravavex_fragment_chats = 2131558578;

			public const int dravavex_fragment_image_attachment_viewer = 2131558579;

			public const int dravavex_fragment_toolbar = 2131558580;

			public const int dravavex_lyt_annotation = 2131558581;

			public const int dravavex_lyt_disclaimer = 2131558582;

			public const int dravavex_lyt_disclaimer_details = 2131558583;

			public const int dravavex_lyt_extra_field = 2131558584;

			public const int dravavex_lyt_item_disclaimer = 2131558585;

			public const int dravavex_lyt_notification = 2131558586;

			public const int dravavex_lyt_pbi = 2131558587;

			public const int dravavex_lyt_record_audio = 2131558588;

			public const int dravavex_lyt_toolbar = 2131558589;

			public const int dravavex_lyt_video_view = 2131558590;

			public const int dravavex_message_list_item = 2131558591;

			public const int dravavex_message_list_item_img = 2131558592;

			public const int dravavex_message_list_item_img_me = 2131558593;

			public const int dravavex_message_list_item_me = 2131558594;

			public const int dravavex_message_list_item_video = 2131558595;

			public const int dravavex_message_list_item_video_me = 2131558596;

			public const int dravavex_message_list_item_voice = 2131558597;

			public const int dravavex_message_list_item_voice_me = 2131558598;

			public const int dravavex_star_rating_question = 2131558599;

			public const int dravavex_survey_activity = 2131558600;

			public const int dravavex_survey_fragment_thanks_dialog = 2131558601;

			public const int dravavex_survey_fragment_welcome_dialog = 2131558602;

			public const int dravavex_survey_mcq_item = 2131558603;

			public const int dravavex_toolbar_activity = 2131558604;

			public const int item_close_survey_button = 2131558605;

			public const int Launcher = 2131558606;

			public const int layout_badge = 2131558607;

			public const int layout_favourite_itineraries = 2131558608;

			public const int layout_shadow = 2131558609;

			public const int List_account_item = 2131558610;

			public const int List_actions = 2131558611;

			public const int List_actions_item = 2131558612;

			public const int List_add_account_item = 2131558613;

			public const int List_allowance_segment = 2131558614;

			public const int List_allowance_segments_item = 2131558615;

			public const int List_approvals = 2131558616;

			public const int List_attendees = 2131558617;

			public const int List_attendees_item = 2131558618;

			public const int List_calendar_item = 2131558619;

			public const int List_categories = 2131558620;

			public const int List_categories_header = 2131558621;

			public const int List_categories_item = 2131558622;

			public const int List_choose_attendee_type_item = 2131558623;

			public const int List_countries = 2131558624;

			public const int List_countries_header = 2131558625;

			public const int List_countries_item = 2131558626;

			public const int List_currencies = 2131558627;

			public const int List_currencies_header = 2131558628;

			public const int List_currencies_item = 2131558629;

			public const int List_expenses_header = 2131558631;

			public const int List_expenses_item = 2131558632;

			public const int List_expenses_items_group = 2131558639;

			public const int List_expenses_items_group_removable = 2131558640;

			public const int List_expenses_items_group_selectable = 2131558641;

			public const int List_expenses_item_group = 2131558633;

			public const int List_expenses_item_group_validable = 2131558634;

			public const int List_expenses_item_removable = 2131558635;

			public const int List_expenses_item_selectable = 2131558636;

			public const int List_expenses_item_split = 2131558637;

			public const int List_expenses_item_validable = 2131558638;

			public const int List_expenses_splitted = 2131558642;

			public const int List_expenses_sticky_headers = 2131558643;

			public const int List_expense_attendees = 2131558630;

			public const int List_fields_address_item = 2131558644;

			public const int List_fields_attachment_item = 2131558645;

			public const int List_fields_attachment_item_v5 = 2131558646;

			public const int List_fields_bool_icon_item = 2131558647;

			public const int List_fields_bool_item = 2131558648;

			public const int List_fields_category_item = 2131558649;

			public const int List_fields_date_amount_item = 2131558650;

			public const int List_fields_default_item = 2131558651;

			public const int List_fields_fulltext_item = 2131558652;

			public const int List_fields_lookup_item = 2131558653;

			public const int List_fields_policyrule_item = 2131558654;

			public const int List_fields_status_item = 2131558655;

			public const int List_generic = 2131558656;

			public const int List_header_item = 2131558657;

			public const int list_history_activity = 2131558658;

			public const int List_item_date_vehicle = 2131558659;

			public const int List_item_location = 2131558660;

			public const int List_item_location_point = 2131558661;

			public const int List_item_textfields = 2131558662;

			public const int List_languages_item = 2131558663;

			public const int List_location_header = 2131558664;

			public const int List_lookups = 2131558665;

			public const int List_lookups_item = 2131558666;

			public const int List_lookups_search = 2131558667;

			public const int List_mileage_segments_item = 2131558668;

			public const int List_multicheckcombo_item = 2131558669;

			public const int List_multicheckcombo_lookups = 2131558670;

			public const int list_ocr_expenses_item = 2131558671;

			public const int List_payment_method_item = 2131558672;

			public const int List_reports = 2131558676;

			public const int List_reports_item = 2131558677;

			public const int List_reports_item_selectable = 2131558678;

			public const int List_report_approvals_item = 2131558673;

			public const int List_report_expenses = 2131558674;

			public const int List_report_history_item = 2131558675;

			public const int List_sections = 2131558680;

			public const int List_section_header = 2131558679;

			public const int List_seperator = 2131558681;

			public const int List_settings_item = 2131558682;

			public const int List_settings_slider_item = 2131558683;

			public const int List_spendcatcher_expenses = 2131558684;

			public const int List_spendcatcher_expenses_item = 2131558685;

			public const int List_time_item = 2131558686;

			public const int List_travel_approvals_item = 2131558687;

			public const int Login = 2131558688;

			public const int Login_company = 2131558689;

			public const int login_password_activity = 2131558690;

			public const int Main = 2131558691;

			public const int Manage_email_receipt_activity = 2131558692;

			public const int Mileage_details = 2131558693;

			public const int Mileage_map_fragment = 2131558694;

			public const int Mileage_segments_button = 2131558695;

			public const int mr_cast_dialog = 2131558696;

			public const int mr_cast_group_item = 2131558697;

			public const int mr_cast_group_volume_item = 2131558698;

			public const int mr_cast_header_item = 2131558699;

			public const int mr_cast_media_metadata = 2131558700;

			public const int mr_cast_route_item = 2131558701;

			public const int mr_chooser_dialog = 2131558702;

			public const int mr_chooser_list_item = 2131558703;

			public const int mr_controller_material_dialog_b = 2131558704;

			public const int mr_controller_volume_item = 2131558705;

			public const int mr_picker_dialog = 2131558706;

			public const int mr_picker_header_item = 2131558707;

			public const int mr_picker_route_item = 2131558708;

			public const int mr_playback_control = 2131558709;

			public const int mr_volume_control = 2131558710;

			public const int mtrl_layout_snackbar = 2131558711;

			public const int mtrl_layout_snackbar_include = 2131558712;

			public const int name_your_report_activity = 2131558713;

			public const int nav_drawer_header = 2131558714;

			public const int nav_item = 2131558715;

			public const int NewLogin = 2131558717;

			public const int new_commuting_distance_template = 2131558716;

			public const int notification_action = 2131558718;

			public const int notification_action_tombstone = 2131558719;

			public const int notification_media_action = 2131558720;

			public const int notification_media_cancel_action = 2131558721;

			public const int notification_template_big_media = 2131558722;

			public const int notification_template_big_media_custom = 2131558723;

			public const int notification_template_big_media_narrow = 2131558724;

			public const int notification_template_big_media_narrow_custom = 2131558725;

			public const int notification_template_custom_big = 2131558726;

			public const int notification_template_icon_group = 2131558727;

			public const int notification_template_lines_media = 2131558728;

			public const int notification_template_media = 2131558729;

			public const int notification_template_media_custom = 2131558730;

			public const int notification_template_part_chronometer = 2131558731;

			public const int notification_template_part_time = 2131558732;

			public const int nps_fragment = 2131558733;

			public const int odometer_error_layout = 2131558734;

			public const int Pager_generic = 2131558735;

			public const int Pager_login = 2131558736;

			public const int Pager_photo_view = 2131558737;

			public const int Pager_tab_strip = 2131558738;

			public const int passcode_activity = 2131558739;

			public const int picker_layout = 2131558740;

			public const int preference = 2131558741;

			public const int preference_category = 2131558742;

			public const int preference_category_material = 2131558743;

			public const int preference_dialog_edittext = 2131558744;

			public const int preference_dropdown = 2131558745;

			public const int preference_dropdown_material = 2131558746;

			public const int preference_information = 2131558747;

			public const int preference_information_material = 2131558748;

			public const int preference_list_fragment = 2131558749;

			public const int preference_material = 2131558750;

			public const int preference_recyclerview = 2131558751;

			public const int preference_widget_checkbox = 2131558752;

			public const int preference_widget_seekbar = 2131558753;

			public const int preference_widget_seekbar_material = 2131558754;

			public const int preference_widget_switch = 2131558755;

			public const int preference_widget_switch_compat = 2131558756;

			public const int Private_expenses = 2131558757;

			public const int Progress_Bar = 2131558758;

			public const int quantity_vat_template = 2131558759;

			public const int receipts_activity = 2131558761;

			public const int receipt_item = 2131558760;

			public const int Report_approval_view = 2131558762;

			public const int report_details_activity = 2131558763;

			public const int sample_layout = 2131558764;

			public const int scanbot_camerax_view = 2131558766;

			public const int scanbot_sdk_activity_barcode_camera = 2131558767;

			public const int scanbot_sdk_activity_camera = 2131558768;

			public const int scanbot_sdk_activity_cropping = 2131558769;

			public const int scanbot_sdk_activity_generic_text_camera = 2131558770;

			public const int scanbot_sdk_activity_hic_camera = 2131558771;

			public const int scanbot_sdk_activity_idcard_camera = 2131558772;

			public const int scanbot_sdk_activity_mrz_camera = 2131558773;

			public const int scanbot_sdk_activity_multipleobjects = 2131558774;

			public const int scanbot_sdk_activity_nfc_camera = 2131558775;

			public const int scanbot_sdk_activity_workflow_camera = 2131558776;

			public const int scanbot_sdk_barcode_camera_view = 2131558777;

			public const int scanbot_sdk_barcode_item_vertical = 2131558778;

			public const int scanbot_sdk_batch_barcode_list_view = 2131558779;

			public const int scanbot_sdk_camera_permission_placeholder = 2131558780;

			public const int scanbot_sdk_camera_view = 2131558781;

			public const int scanbot_sdk_fragment_barcode_camera = 2131558782;

			public const int scanbot_sdk_fragment_batch_barcode_camera = 2131558783;

			public const int scanbot_sdk_fragment_camera = 2131558784;

			public const int scanbot_sdk_fragment_edit_polygon = 2131558785;

			public const int scanbot_sdk_fragment_generic_text_camera = 2131558786;

			public const int scanbot_sdk_fragment_hic_camera = 2131558787;

			public const int scanbot_sdk_fragment_idcard_camera = 2131558788;

			public const int scanbot_sdk_fragment_mrz_camera = 2131558789;

			public const int scanbot_sdk_fragment_multiple_objects_detector = 2131558790;

			public const int scanbot_sdk_fragment_nfc_camera = 2131558791;

			public const int scanbot_sdk_fragment_workflow_camera = 2131558792;

			public const int scanbot_sdk_generic_text_camera_view = 2131558793;

			public const int scanbot_sdk_hic_camera_view = 2131558794;

			public const int scanbot_sdk_idcard_camera_view = 2131558796;

			public const int scanbot_sdk_idcard_list_view = 2131558797;

			public const int scanbot_sdk_id_card_field_item = 2131558795;

			public const int scanbot_sdk_mrz_camera_view = 2131558798;

			public const int scanbot_sdk_mrz_nfc_camera_view = 2131558799;

			public const int scanbot_sdk_multiple_objects_detector_view = 2131558800;

			public const int scanbot_sdk_nfc_camera_view = 2131558801;

			public const int scanbot_sdk_polygon_view = 2131558802;

			public const int scanbot_sdk_view_toast = 2131558803;

			public const int scanbot_sdk_workflow_camera_view = 2131558804;

			public const int sc_email_warning = 2131558765;

			public const int Segment_details = 2131558805;

			public const int select_dialog_item_material = 2131558806;

			public const int select_dialog_multichoice_material = 2131558807;

			public const int select_dialog_singlechoice_material = 2131558808;

			public const int SESelectable_expense = 2131558809;

			public const int settings_activity = 2131558810;

			public const int Settings_list_icons_legend = 2131558811;

			public const int Settings_list_icons_legend_item = 2131558812;

			public const int shutter_button = 2131558813;

			public const int spendcatcher_fragment = 2131558814;

			public const int SpendCatcher_pdf_view = 2131558815;

			public const int SpendCatcher_photo_view = 2131558816;

			public const int String_picker_dialog = 2131558817;

			public const int support_simple_spinner_dropdown_item = 2131558818;

			public const int survey_question_textview = 2131558819;

			public const int survey_rate_us_fragment = 2131558820;

			public const int template_dimension_item = 2131558821;

			public const int testing_layout = 2131558822;

			public const int tnc_activity = 2131558823;

			public const int Toolbar = 2131558824;

			public const int total_distance_amount_template = 2131558825;

			public const int total_distance_template = 2131558826;

			public const int travel_details_activity = 2131558827;

			public const int UnifiedLogin = 2131558828;

			public const int UserPermissions = 2131558829;

			public const int validate_picture_activity = 2131558830;

			public const int validate_picture_item = 2131558831;

			public const int vendor_form = 2131558832;
		}
		
		/// <summary>
		///  Class for accessing menu resources.<para />
		/// </summary>
		public partial class Menu {
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}

			public const int Approval_travel_menu = 2131623936;

			public const int Attendees_menu = 2131623938;

			public const int Attendee_context = 2131623937;

			public const int Auth_menu = 2131623939;

			public const int Create_Expense_menu = 2131623940;

			public const int Crop_menu = 2131623941;

			public const int Expenses_menu = 2131623943;

			public const int Expense_menu = 2131623942;

			public const int ibg_bug_dravavex_bug_annoataion = 2131623945;

			public const int ibg_bug_menu_extended_reporting = 2131623946;

			public const int ib_fr_sorting_actions_pop_up = 2131623944;

			public const int dravavex_bug_reporting = 2131623947;

			public const int Receipts_menu = 2131623949;

			public const int Receipt_context = 2131623948;

			public const int Report_menu = 2131623950;

			public const int spendcatcher_menu = 2131623951;

			public const int Toolbar_expenses_splitted_menu = 2131623952;

			public const int webview_menu = 2131623953;
		}
		
		/// <summary>
		///  Class for accessing mipmap resources.<para />
		/// </summary>
		public partial class Mipmap {
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {		
			}

			public const int ic_background = 2131689472;

			public const int ic_foreground = 2131689473;

			public const int ic_launcher = 2131689474;
		}
		
		/// <summary>
		///  Class for accessing raw resources.<para />
		/// </summary>
		public partial class Raw {
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}

			public const int bing = 2131820544;

			public const int bleep = 2131820545;

			public const int ib_core_sound_new_message = 2131820546;

			public const int plop = 2131820547;

			public const int shutter = 2131820548;

			public const int snap = 2131820549;

			public const int sonar = 2131820550;

			public const int success = 2131820551;
		}
		
		/// <summary>
		/// Class for accessing string plural resources.
		/// </summary>
		public partial class Plurals
		{
			static Plurals()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Plurals()
			{
			}

			public const int batch_barcode_items_count = 2131755008;

			public const int dravavex_feature_rq_str_days_ago = 2131755009;

			public const int dravavex_feature_rq_str_hours_ago = 2131755010;

			public const int dravavex_feature_rq_str_minutes_ago = 2131755011;

			public const int snapped_pages_count = 2131755012;
		}
	}
}

#pragma warning restore 1591
