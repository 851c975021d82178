#pragma warning disable 1591

namespace com.evvonex.spendcatcher {
    
    
    public partial class Resource {

        public partial class Id {
            
            public const int ALT = 2131361792;
            
            public const int AcceptButton = 2131361793;
            
            public const int AcceptedCountLabel = 2131361794;
            
            public const int AcceptedLabel = 2131361795;
            
            public const int AcceptedLayout = 2131361796;
            
            public const int AccountEmailId = 2131361797;
            
            public const int AccountImage = 2131361798;
            
            public const int AccountImageLayout = 2131361799;
            
            public const int AccountName = 2131361800;
            
            public const int Action_cancel = 2131361801;
            
            public const int Action_change_type = 2131361802;
            
            public const int Action_copy = 2131361803;
            
            public const int Action_delete = 2131361804;
            
            public const int Action_new = 2131361805;
            
            public const int Action_open_in_browser = 2131361806;
            
            public const int Action_overflow = 2131361807;
            
            public const int Action_print = 2131361808;
            
            public const int Action_split = 2131361809;
            
            public const int Action_submit = 2131361810;
            
            public const int Action_unsplit = 2131361811;
            
            public const int Actionbar_cancel = 2131361812;
            
            public const int Actionbar_done = 2131361813;
            
            public const int ActionsLayout = 2131361814;
            
            public const int AddButtonLayout = 2131361815;
            
            public const int AddMoreAttendeeLabel = 2131361816;
            
            public const int AddOverlay = 2131361817;
            
            public const int AddOverlayContainer = 2131361818;
            
            public const int AddSegment = 2131361819;
            
            public const int AddressTitle = 2131361820;
            
            public const int Amount = 2131361821;
            
            public const int AmountCC = 2131361822;
            
            public const int AmountCCSplit = 2131361823;
            
            public const int AmountCCSplitItem = 2131361824;
            
            public const int AmountCurrency = 2131361825;
            
            public const int AmountLC = 2131361826;
            
            public const int AmountLCCurrency = 2131361827;
            
            public const int AmountLCCurrencySplit = 2131361828;
            
            public const int AmountLCCurrencySplitItem = 2131361829;
            
            public const int AmountLCSplit = 2131361830;
            
            public const int AmountLCSplitItem = 2131361831;
            
            public const int AmountLabel = 2131361832;
            
            public const int AmountTitle = 2131361833;
            
            public const int AmountValue = 2131361834;
            
            public const int Amounts = 2131361835;
            
            public const int AmountsSplit = 2131361836;
            
            public const int AnimationView = 2131361837;
            
            public const int AnimationViewParent = 2131361838;
            
            public const int AppTitle = 2131361839;
            
            public const int ApprovalCountView = 2131361840;
            
            public const int ApprovalLL = 2131361841;
            
            public const int ApprovalLabel = 2131361842;
            
            public const int ApprovalStatusIcon = 2131361843;
            
            public const int ApprovalTitle = 2131361844;
            
            public const int ApprovalTitleIcon = 2131361845;
            
            public const int ApprovalValue = 2131361846;
            
            public const int ApprovalViewHeader = 2131361847;
            
            public const int ArrowIcon = 2131361848;
            
            public const int ArrowImage = 2131361849;
            
            public const int AttendeeImage = 2131361850;
            
            public const int AttendeeImageLayout = 2131361851;
            
            public const int AttendeeType = 2131361852;
            
            public const int AttendeeTypeImage = 2131361853;
            
            public const int AttendeeTypeName = 2131361854;
            
            public const int Auto = 2131361855;
            
            public const int AutoCompleteTextView = 2131361856;
            
            public const int AutoLabelLayout = 2131361857;
            
            public const int AutoSnapLabel = 2131361858;
            
            public const int AutoSnapLayout = 2131361859;
            
            public const int BottomSeperatorLayout = 2131361860;
            
            public const int BreakfastIcon = 2131361861;
            
            public const int BtnNewReceipt = 2131361862;
            
            public const int BtnRemoveDeputyWarning = 2131361863;
            
            public const int ButtonLogin = 2131361864;
            
            public const int ButtonPrivacyPolicy = 2131361865;
            
            public const int CTRL = 2131361866;
            
            public const int CalculateButtonLayout = 2131361867;
            
            public const int CalculateImage = 2131361868;
            
            public const int CalculateLabel = 2131361869;
            
            public const int CameraViewLayout = 2131361870;
            
            public const int CancelLabel = 2131361871;
            
            public const int CapImageView = 2131361872;
            
            public const int CapLayout = 2131361873;
            
            public const int CardFunding = 2131361874;
            
            public const int CardLookupKey = 2131361875;
            
            public const int Category = 2131361876;
            
            public const int CategoryDescriptionLayout = 2131361877;
            
            public const int CategoryDescriptionValue = 2131361878;
            
            public const int CategoryLayout = 2131361879;
            
            public const int CenterSubTitle = 2131361880;
            
            public const int CenterTitle = 2131361881;
            
            public const int CenterTitleLayout = 2131361882;
            
            public const int CheckBox = 2131361883;
            
            public const int Checkbox = 2131361884;
            
            public const int CheckboxTitle = 2131361885;
            
            public const int CheckboxValue = 2131361886;
            
            public const int CheckedImage = 2131361887;
            
            public const int CircleHeader = 2131361888;
            
            public const int CityTitle = 2131361889;
            
            public const int CityValue = 2131361890;
            
            public const int CommentEditText = 2131361891;
            
            public const int CommentExplainationLabel = 2131361892;
            
            public const int CommentLL = 2131361893;
            
            public const int CommentLabel = 2131361894;
            
            public const int CommentLayout = 2131361895;
            
            public const int CommentTitle = 2131361896;
            
            public const int CommentValue = 2131361897;
            
            public const int CommutingCheckboxView = 2131361898;
            
            public const int Company = 2131361899;
            
            public const int Container = 2131361900;
            
            public const int ContainerView = 2131361901;
            
            public const int ControlLL = 2131361902;
            
            public const int ControlStatusIcon = 2131361903;
            
            public const int ControlTitle = 2131361904;
            
            public const int ControlTitleIcon = 2131361905;
            
            public const int ControlValue = 2131361906;
            
            public const int CostCenterTitle = 2131361907;
            
            public const int CostCenterValue = 2131361908;
            
            public const int CountryLabel = 2131361909;
            
            public const int CreditCardIcon = 2131361910;
            
            public const int CrossImage = 2131361911;
            
            public const int Currency = 2131361912;
            
            public const int CurrencyIso = 2131361913;
            
            public const int CurrencyLabel = 2131361914;
            
            public const int CustomToolbar = 2131361915;
            
            public const int Date = 2131361916;
            
            public const int DateLabel = 2131361917;
            
            public const int DateRangeLabel = 2131361918;
            
            public const int DeleteButton = 2131361919;
            
            public const int DeleteButtonLabel = 2131361920;
            
            public const int DeleteButtonLayout = 2131361921;
            
            public const int DeputyImage = 2131361922;
            
            public const int DeputyImageLayout = 2131361923;
            
            public const int DeputyWarningLayout = 2131361924;
            
            public const int DeputyWarningText = 2131361925;
            
            public const int DetailHeader = 2131361926;
            
            public const int DetailTable = 2131361927;
            
            public const int DinnerIcon = 2131361928;
            
            public const int Distance = 2131361929;
            
            public const int DistanceView = 2131361930;
            
            public const int DoneLabel = 2131361931;
            
            public const int DontSeeReceiptLabel = 2131361932;
            
            public const int EditText = 2131361933;
            
            public const int Email = 2131361934;
            
            public const int EmailImage = 2131361935;
            
            public const int Employee = 2131361936;
            
            public const int Error = 2131361937;
            
            public const int ErrorView = 2131361938;
            
            public const int ExpensesLabel = 2131361939;
            
            public const int FLRemoveDeputyWarning = 2131361940;
            
            public const int FUNCTION = 2131361941;
            
            public const int FlagIcon = 2131361942;
            
            public const int FlashImage = 2131361943;
            
            public const int FooterButtonLayout = 2131361944;
            
            public const int FragmentContainer = 2131361945;
            
            public const int Grid = 2131361946;
            
            public const int HeaderIcon = 2131361947;
            
            public const int HeaderLayout = 2131361948;
            
            public const int HeaderSubTitle = 2131361949;
            
            public const int HeaderTitle = 2131361950;
            
            public const int Icon = 2131361951;
            
            public const int IconImageLayout = 2131361952;
            
            public const int Icons = 2131361953;
            
            public const int Image = 2131361954;
            
            public const int ImageNext = 2131361955;
            
            public const int ImageSearch = 2131361956;
            
            public const int ImgArrow = 2131361957;
            
            public const int ImportImage = 2131361958;
            
            public const int Included = 2131361959;
            
            public const int Indicator = 2131361960;
            
            public const int Indicator10Icon = 2131361961;
            
            public const int Indicator7Icon = 2131361962;
            
            public const int Indicator8Icon = 2131361963;
            
            public const int Indicator9Icon = 2131361964;
            
            public const int InfoIcon = 2131361965;
            
            public const int InfoLabel = 2131361966;
            
            public const int Key = 2131361967;
            
            public const int KeyIcon = 2131361968;
            
            public const int LLAccountItem = 2131361969;
            
            public const int LLDeputyWarning = 2131361970;
            
            public const int LabelNext = 2131361971;
            
            public const int LayerView = 2131361972;
            
            public const int LeftBottomSeperator = 2131361973;
            
            public const int LeftCheckBox = 2131361974;
            
            public const int LeftLayout = 2131361975;
            
            public const int LeftLowerIcon = 2131361976;
            
            public const int LeftRL = 2131361977;
            
            public const int LeftUpperIcon = 2131361978;
            
            public const int Legend = 2131361979;
            
            public const int LettersButton = 2131361980;
            
            public const int Line = 2131361981;
            
            public const int List = 2131361982;
            
            public const int ListAttendeeLL = 2131361983;
            
            public const int ListAttendeesLL = 2131361984;
            
            public const int ListExpensesAppBarLayout = 2131361985;
            
            public const int ListExpensesLL = 2131361986;
            
            public const int ListFieldsLL = 2131361987;
            
            public const int ListItemSeperator = 2131361988;
            
            public const int ListSeparator = 2131361989;
            
            public const int ListSeperator = 2131361990;
            
            public const int Location = 2131361991;
            
            public const int LodgingIcon = 2131361992;
            
            public const int LoginStatusView = 2131361993;
            
            public const int LogoutButton = 2131361994;
            
            public const int LowerLeft = 2131361995;
            
            public const int LowerLeftButton = 2131361996;
            
            public const int LowerLeftIconText = 2131361997;
            
            public const int LowerRight = 2131361998;
            
            public const int LowerRightButton = 2131361999;
            
            public const int LowerRightIconText = 2131362000;
            
            public const int LowerSection = 2131362001;
            
            public const int LunchIcon = 2131362002;
            
            public const int MainLayout = 2131362004;
            
            public const int MainView = 2131362005;
            
            public const int META = 2131362003;
            
            public const int Manual = 2131362006;
            
            public const int Map = 2131362007;
            
            public const int MapIcon = 2131362008;
            
            public const int MultipageButtonLayout = 2131362009;
            
            public const int MultipageCountButton = 2131362010;
            
            public const int MultipageImage = 2131362011;
            
            public const int MultipageImageIcon = 2131362012;
            
            public const int MultipageLabel = 2131362013;
            
            public const int MultipageLayout = 2131362014;
            
            public const int Name = 2131362015;
            
            public const int NavigationIcon = 2131362016;
            
            public const int NewReceiptLabel = 2131362017;
            
            public const int NextButtonLayout = 2131362018;
            
            public const int NextLabel = 2131362019;
            
            public const int NpiRefernce = 2131362020;
            
            public const int NumberButton = 2131362021;
            
            public const int NumberLettersLayout = 2131362022;
            
            public const int NumberPicker = 2131362023;
            
            public const int OCRRound2Image = 2131362024;
            
            public const int OCRRound2ImageView = 2131362025;
            
            public const int OCRRound2LL = 2131362026;
            
            public const int OCRRound2Label = 2131362027;
            
            public const int OCRRound2View = 2131362028;
            
            public const int OnTitle = 2131362029;
            
            public const int OnValue = 2131362030;
            
            public const int PDFWebView = 2131362031;
            
            public const int PageControlLayout = 2131362032;
            
            public const int Pager = 2131362033;
            
            public const int ParentFrameLayout = 2131362034;
            
            public const int ParentLinearLayout = 2131362035;
            
            public const int Password = 2131362036;
            
            public const int PasswordEditText = 2131362037;
            
            public const int PasswordInputLayout = 2131362038;
            
            public const int PasswordLayout = 2131362039;
            
            public const int PaymentMethodTitle = 2131362040;
            
            public const int PercentageTitle = 2131362041;
            
            public const int PercentageValue = 2131362042;
            
            public const int PhotoView = 2131362043;
            
            public const int PlusIcon = 2131362044;
            
            public const int PolicyIcon = 2131362045;
            
            public const int Price = 2131362046;
            
            public const int PrivateExpenseHeader = 2131362047;
            
            public const int ProfileLogin_textview = 2131362048;
            
            public const int Pswd = 2131362049;
            
            public const int Receipt = 2131362050;
            
            public const int RefValue = 2131362051;
            
            public const int Refresher = 2131362052;
            
            public const int RejectButton = 2131362053;
            
            public const int RejectedCountLabel = 2131362054;
            
            public const int RejectedLabel = 2131362055;
            
            public const int RejectedLayout = 2131362056;
            
            public const int RememberMe = 2131362057;
            
            public const int ReportStatusIcon = 2131362058;
            
            public const int ReportTitle = 2131362059;
            
            public const int ReportsNestedScrollView = 2131362060;
            
            public const int ResetIcon = 2131362061;
            
            public const int ResetTitle = 2131362062;
            
            public const int ResetView = 2131362063;
            
            public const int ReturningSegment = 2131362064;
            
            public const int RightArrow = 2131362065;
            
            public const int RightArrowLayout = 2131362066;
            
            public const int RightBottomSeperator = 2131362067;
            
            public const int RightCheckbox = 2131362068;
            
            public const int RightCheckboxLayout = 2131362069;
            
            public const int RightLayout = 2131362070;
            
            public const int RightLowerIcon = 2131362071;
            
            public const int RightUpperIcon = 2131362072;
            
            public const int RobotIcon = 2131362073;
            
            public const int RootView = 2131362074;
            
            public const int SCEmailWarningLayout = 2131362075;
            
            public const int SCEmailWarningText = 2131362076;
            
            public const int SHIFT = 2131362077;
            
            public const int SYM = 2131362078;
            
            public const int ScrollViewLogin = 2131362079;
            
            public const int Search = 2131362080;
            
            public const int SecondaryValue = 2131362081;
            
            public const int SelectAllCheckBox = 2131362082;
            
            public const int SeperatorIcon = 2131362083;
            
            public const int ShowNoShowPopup = 2131362084;
            
            public const int SlideUpdownLayout = 2131362085;
            
            public const int SmallAttendeeImage = 2131362086;
            
            public const int SmallAttendeeType = 2131362087;
            
            public const int SmallAttendeeTypeView = 2131362088;
            
            public const int Specialty = 2131362089;
            
            public const int SplitButton = 2131362090;
            
            public const int SplitList = 2131362091;
            
            public const int StateTitle = 2131362092;
            
            public const int StateValue = 2131362093;
            
            public const int StatusIcon = 2131362094;
            
            public const int StatusTitle = 2131362095;
            
            public const int StatusValue = 2131362096;
            
            public const int StreetTitle = 2131362097;
            
            public const int StreetValue = 2131362098;
            
            public const int StringPicker = 2131362099;
            
            public const int SubmitButtonLayout = 2131362100;
            
            public const int SubmitButtonRLayout = 2131362101;
            
            public const int SubmitLabel = 2131362102;
            
            public const int SubmitionStatus = 2131362103;
            
            public const int SubtitleText = 2131362104;
            
            public const int SubtitleText1 = 2131362105;
            
            public const int SwitchValue = 2131362106;
            
            public const int TabCenterButton = 2131362107;
            
            public const int TabLayout = 2131362108;
            
            public const int TaskTitle = 2131362109;
            
            public const int TaskValue = 2131362110;
            
            public const int Tax = 2131362111;
            
            public const int Text = 2131362112;
            
            public const int TextParentLL = 2131362113;
            
            public const int TickIcon = 2131362114;
            
            public const int TickImage = 2131362115;
            
            public const int TimeLabel = 2131362116;
            
            public const int Title = 2131362117;
            
            public const int TitleRL = 2131362118;
            
            public const int TitleSplit = 2131362119;
            
            public const int TitleSplitItem = 2131362120;
            
            public const int TitleText = 2131362121;
            
            public const int TnCLabel = 2131362122;
            
            public const int Toolbar = 2131362123;
            
            public const int TopLayout = 2131362124;
            
            public const int TotalDistance = 2131362125;
            
            public const int TravelTitle = 2131362126;
            
            public const int TravelerName = 2131362127;
            
            public const int Travelerlabel = 2131362128;
            
            public const int UploadButton = 2131362129;
            
            public const int UpperLeft = 2131362130;
            
            public const int UpperLeftButton = 2131362131;
            
            public const int UpperLeftIconText = 2131362132;
            
            public const int UpperRight = 2131362133;
            
            public const int UpperRightButton = 2131362134;
            
            public const int UpperRightIconText = 2131362135;
            
            public const int UpperSection = 2131362136;
            
            public const int Username = 2131362137;
            
            public const int UsernameEditText = 2131362138;
            
            public const int UsernameEmail = 2131362139;
            
            public const int UsernameInputLayout = 2131362140;
            
            public const int Value = 2131362141;
            
            public const int VersionTitle = 2131362142;
            
            public const int ViewPager = 2131362143;
            
            public const int WebView = 2131362144;
            
            public const int WorknightIcon = 2131362145;
            
            public const int ZipTitle = 2131362146;
            
            public const int ZipValue = 2131362147;
            
            public const int acceptImage = 2131362148;
            
            public const int acceptText = 2131362149;
            
            public const int accessibility_action_clickable_span = 2131362150;
            
            public const int accessibility_custom_action_0 = 2131362151;
            
            public const int accessibility_custom_action_1 = 2131362152;
            
            public const int accessibility_custom_action_10 = 2131362153;
            
            public const int accessibility_custom_action_11 = 2131362154;
            
            public const int accessibility_custom_action_12 = 2131362155;
            
            public const int accessibility_custom_action_13 = 2131362156;
            
            public const int accessibility_custom_action_14 = 2131362157;
            
            public const int accessibility_custom_action_15 = 2131362158;
            
            public const int accessibility_custom_action_16 = 2131362159;
            
            public const int accessibility_custom_action_17 = 2131362160;
            
            public const int accessibility_custom_action_18 = 2131362161;
            
            public const int accessibility_custom_action_19 = 2131362162;
            
            public const int accessibility_custom_action_2 = 2131362163;
            
            public const int accessibility_custom_action_20 = 2131362164;
            
            public const int accessibility_custom_action_21 = 2131362165;
            
            public const int accessibility_custom_action_22 = 2131362166;
            
            public const int accessibility_custom_action_23 = 2131362167;
            
            public const int accessibility_custom_action_24 = 2131362168;
            
            public const int accessibility_custom_action_25 = 2131362169;
            
            public const int accessibility_custom_action_26 = 2131362170;
            
            public const int accessibility_custom_action_27 = 2131362171;
            
            public const int accessibility_custom_action_28 = 2131362172;
            
            public const int accessibility_custom_action_29 = 2131362173;
            
            public const int accessibility_custom_action_3 = 2131362174;
            
            public const int accessibility_custom_action_30 = 2131362175;
            
            public const int accessibility_custom_action_31 = 2131362176;
            
            public const int accessibility_custom_action_4 = 2131362177;
            
            public const int accessibility_custom_action_5 = 2131362178;
            
            public const int accessibility_custom_action_6 = 2131362179;
            
            public const int accessibility_custom_action_7 = 2131362180;
            
            public const int accessibility_custom_action_8 = 2131362181;
            
            public const int accessibility_custom_action_9 = 2131362182;
            
            public const int action0 = 2131362183;
            
            public const int action_approval = 2131362184;
            
            public const int action_bar = 2131362185;
            
            public const int action_bar_activity_content = 2131362186;
            
            public const int action_bar_container = 2131362187;
            
            public const int action_bar_root = 2131362188;
            
            public const int action_bar_spinner = 2131362189;
            
            public const int action_bar_subtitle = 2131362190;
            
            public const int action_bar_title = 2131362191;
            
            public const int action_capture = 2131362192;
            
            public const int action_container = 2131362193;
            
            public const int action_context_bar = 2131362194;
            
            public const int action_crop = 2131362195;
            
            public const int action_delete = 2131362196;
            
            public const int action_divider = 2131362197;
            
            public const int action_image = 2131362198;
            
            public const int action_menu_divider = 2131362199;
            
            public const int action_menu_presenter = 2131362200;
            
            public const int action_mode_bar = 2131362201;
            
            public const int action_mode_bar_stub = 2131362202;
            
            public const int action_mode_close_button = 2131362203;
            
            public const int action_next = 2131362204;
            
            public const int action_report = 2131362205;
            
            public const int action_text = 2131362206;
            
            public const int actions = 2131362207;
            
            public const int activity_chooser_view_content = 2131362208;
            
            public const int activity_custom_calendar = 2131362209;
            
            public const int add = 2131362210;
            
            public const int addAttendeebtn = 2131362211;
            
            public const int addAttendeebtnLayout = 2131362212;
            
            public const int addBadge = 2131362213;
            
            public const int addCommentLayoutContainer = 2131362214;
            
            public const int addIcon = 2131362215;
            
            public const int addIconSplit = 2131362216;
            
            public const int addReceiptBtn = 2131362217;
            
            public const int addReceiptImg = 2131362218;
            
            public const int addReceiptLbl = 2131362219;
            
            public const int addReceiptRl = 2131362220;
            
            public const int addcontacts = 2131362221;
            
            public const int adjust_height = 2131362222;
            
            public const int adjust_width = 2131362223;
            
            public const int alertTitle = 2131362224;
            
            public const int all = 2131362225;
            
            public const int always = 2131362226;
            
            public const int amount_editText = 2131362227;
            
            public const int amount_title = 2131362228;
            
            public const int anchored = 2131362229;
            
            public const int annotationLayout = 2131362230;
            
            public const int appBar = 2131362231;
            
            public const int appIconImage = 2131362232;
            
            public const int approvals_refresher = 2131362233;
            
            public const int arrowIcon = 2131362234;
            
            public const int arrowIconSplit = 2131362235;
            
            public const int arrowIconSplitItem = 2131362236;
            
            public const int arrowView = 2131362237;
            
            public const int arrowView1 = 2131362238;
            
            public const int arrow_handler = 2131362239;
            
            public const int async = 2131362240;
            
            public const int audio = 2131362241;
            
            public const int auto = 2131362242;
            
            public const int autoSnapBtn = 2131362243;
            
            public const int automatic_icon = 2131362244;
            
            public const int automatic_text = 2131362245;
            
            public const int avatar = 2131362246;
            
            public const int back = 2131362247;
            
            public const int background = 2131362248;
            
            public const int backgroundItem = 2131362249;
            
            public const int backgroundView = 2131362250;
            
            public const int badgeView = 2131362251;
            
            public const int barcodeCameraView = 2131362252;
            
            public const int barrier = 2131362253;
            
            public const int baseline = 2131362254;
            
            public const int batchBarcodeListView = 2131362255;
            
            public const int batchButton = 2131362256;
            
            public const int batchButtonIcon = 2131362257;
            
            public const int batchButtonText = 2131362258;
            
            public const int batch_barcode_bottom_content_view = 2131362259;
            
            public const int batch_barcode_bottom_peek_view = 2131362260;
            
            public const int batch_barcode_bottom_sheet = 2131362261;
            
            public const int batch_barcode_bottom_sheet_peek_arrow = 2131362262;
            
            public const int batch_barcode_clear_button = 2131362263;
            
            public const int batch_barcode_codes_count = 2131362264;
            
            public const int batch_barcode_submit_button = 2131362265;
            
            public const int batch_barcode_swipeable = 2131362266;
            
            public const int batch_barcode_vertical_empty_view = 2131362267;
            
            public const int batch_barcode_vertical_recycler_view = 2131362268;
            
            public const int beginning = 2131362269;
            
            public const int blocking = 2131362270;
            
            public const int blur = 2131362271;
            
            public const int borderview = 2131362272;
            
            public const int bottom = 2131362273;
            
            public const int bottomBar = 2131362274;
            
            public const int bottomLayout = 2131362275;
            
            public const int bottomLeft = 2131362276;
            
            public const int bottomMenuLayout = 2131362277;
            
            public const int bottomReportRejectionView = 2131362278;
            
            public const int bottomRight = 2131362279;
            
            public const int bottomToolbar = 2131362280;
            
            public const int bottomlayout = 2131362281;
            
            public const int browser_actions_header_text = 2131362282;
            
            public const int browser_actions_menu_item_icon = 2131362283;
            
            public const int browser_actions_menu_item_text = 2131362284;
            
            public const int browser_actions_menu_items = 2131362285;
            
            public const int browser_actions_menu_view = 2131362286;
            
            public const int brush = 2131362287;
            
            public const int brush_indicator = 2131362288;
            
            public const int btnAction = 2131362289;
            
            public const int btnAddAccount = 2131362290;
            
            public const int btnAddExpense = 2131362291;
            
            public const int btnAddManually = 2131362292;
            
            public const int btnAddReceipt = 2131362293;
            
            public const int btnAddReceipts = 2131362294;
            
            public const int btnClear = 2131362295;
            
            public const int btnClose = 2131362296;
            
            public const int btnCreateReport = 2131362297;
            
            public const int btnEditAmount = 2131362298;
            
            public const int btnEight = 2131362299;
            
            public const int btnFive = 2131362300;
            
            public const int btnFour = 2131362301;
            
            public const int btnIcon = 2131362302;
            
            public const int btnLogin = 2131362303;
            
            public const int btnManage = 2131362304;
            
            public const int btnNegative = 2131362305;
            
            public const int btnNext = 2131362306;
            
            public const int btnNine = 2131362307;
            
            public const int btnNo = 2131362308;
            
            public const int btnOne = 2131362309;
            
            public const int btnPositive = 2131362310;
            
            public const int btnPrivacyPolicy = 2131362311;
            
            public const int btnRetakePicture = 2131362312;
            
            public const int btnSave = 2131362313;
            
            public const int btnScanOrComplete = 2131362314;
            
            public const int btnSeven = 2131362315;
            
            public const int btnSix = 2131362316;
            
            public const int btnSortActions = 2131362317;
            
            public const int btnSplitExpense = 2131362318;
            
            public const int btnSwitchAccount = 2131362319;
            
            public const int btnText = 2131362320;
            
            public const int btnThree = 2131362321;
            
            public const int btnTnC = 2131362322;
            
            public const int btnTwo = 2131362323;
            
            public const int btnView = 2131362324;
            
            public const int btnVisitInfo = 2131362325;
            
            public const int btnYes = 2131362326;
            
            public const int btnZero = 2131362327;
            
            public const int btnaddress = 2131362328;
            
            public const int btnaddressLayout = 2131362329;
            
            public const int bug = 2131362330;
            
            public const int buttonConfirm = 2131362331;
            
            public const int buttonNext = 2131362332;
            
            public const int buttonPanel = 2131362333;
            
            public const int button_layout = 2131362334;
            
            public const int buttons_layout = 2131362335;
            
            public const int calendarSpinnerView = 2131362336;
            
            public const int calendarView = 2131362337;
            
            public const int calendarView_root = 2131362338;
            
            public const int calendar_date_id = 2131362339;
            
            public const int calendar_grid = 2131362340;
            
            public const int cameraHolder = 2131362341;
            
            public const int cameraPermissionView = 2131362342;
            
            public const int cameraTopToolbar = 2131362343;
            
            public const int cameraView = 2131362344;
            
            public const int camera_bottom_toolbar = 2131362345;
            
            public const int camera_container = 2131362346;
            
            public const int camera_permission_description = 2131362347;
            
            public const int camera_permission_icon = 2131362348;
            
            public const int camera_preview_view = 2131362349;
            
            public const int cancel = 2131362350;
            
            public const int cancelBtn = 2131362351;
            
            public const int cancelButton = 2131362352;
            
            public const int cancel_action = 2131362353;
            
            public const int capture_screenshot = 2131362354;
            
            public const int capture_video = 2131362355;
            
            public const int category = 2131362356;
            
            public const int categoryIcon = 2131362357;
            
            public const int categoryIconSplit = 2131362358;
            
            public const int categorySplit = 2131362359;
            
            public const int categorySplitItem = 2131362360;
            
            public const int categotyInfoIcon = 2131362361;
            
            public const int categotyListIcon = 2131362362;
            
            public const int categotyUnderScore = 2131362363;
            
            public const int center = 2131362364;
            
            public const int center_horizontal = 2131362365;
            
            public const int center_vertical = 2131362366;
            
            public const int chains = 2131362367;
            
            public const int change_year_button = 2131362368;
            
            public const int changed_to_txt = 2131362369;
            
            public const int checkbox = 2131362370;
            
            public const int @checked = 2131362371;
            
            public const int chip_image = 2131362372;
            
            public const int chip_text = 2131362373;
            
            public const int chronometer = 2131362374;
            
            public const int circularBackground = 2131362375;
            
            public const int circularCornerBackground = 2131362376;
            
            public const int circularMenuBackground = 2131362377;
            
            public const int cityImage = 2131362378;
            
            public const int clip_horizontal = 2131362379;
            
            public const int clip_vertical = 2131362380;
            
            public const int close = 2131362381;
            
            public const int collapseActionView = 2131362382;
            
            public const int collapse_root_layout = 2131362383;
            
            public const int collapsed = 2131362384;
            
            public const int collapsingToolbar = 2131362385;
            
            public const int column = 2131362386;
            
            public const int column_reverse = 2131362387;
            
            public const int common_fragment_container = 2131362388;
            
            public const int container = 2131362389;
            
            public const int content = 2131362390;
            
            public const int contentPanel = 2131362391;
            
            public const int contentlayout = 2131362392;
            
            public const int conversation_list_item_container = 2131362393;
            
            public const int coordinator = 2131362394;
            
            public const int copyAddress = 2131362395;
            
            public const int countBadge = 2131362396;
            
            public const int countryListIcon = 2131362397;
            
            public const int creditCardIcon = 2131362398;
            
            public const int custom = 2131362399;
            
            public const int customPanel = 2131362400;
            
            public const int customToolbarLayout = 2131362401;
            
            public const int dark = 2131362402;
            
            public const int database = 2131362403;
            
            public const int date_layout = 2131362404;
            
            public const int date_text = 2131362405;
            
            public const int date_title = 2131362406;
            
            public const int day1 = 2131362407;
            
            public const int day2 = 2131362408;
            
            public const int day3 = 2131362409;
            
            public const int day4 = 2131362410;
            
            public const int day5 = 2131362411;
            
            public const int day6 = 2131362412;
            
            public const int day7 = 2131362413;
            
            public const int decor_content_parent = 2131362414;
            
            public const int default_activity_button = 2131362415;
            
            public const int deleteBtn = 2131362416;
            
            public const int deleteImg = 2131362417;
            
            public const int deleteRl = 2131362418;
            
            public const int deletetLbl = 2131362419;
            
            public const int deputyPermissionsFlexboxLayout = 2131362420;
            
            public const int deputy_imagIcon = 2131362421;
            
            public const int deputy_imaglayout = 2131362422;
            
            public const int deputy_refresher = 2131362423;
            
            public const int description_underline = 2131362424;
            
            public const int descriptiontext = 2131362425;
            
            public const int design_bottom_sheet = 2131362426;
            
            public const int design_menu_item_action_area = 2131362427;
            
            public const int design_menu_item_action_area_stub = 2131362428;
            
            public const int design_menu_item_text = 2131362429;
            
            public const int design_navigation_view = 2131362430;
            
            public const int detect = 2131362431;
            
            public const int diagonalCross = 2131362432;
            
            public const int dialogButtonLayout = 2131362433;
            
            public const int dialogLayout = 2131362434;
            
            public const int dialog_button = 2131362435;
            
            public const int dialog_cancel_button = 2131362436;
            
            public const int dialog_title = 2131362437;
            
            public const int dialog_title_layout = 2131362438;
            
            public const int dimensions = 2131362439;
            
            public const int direct = 2131362440;
            
            public const int disableHome = 2131362441;
            
            public const int dismissButton = 2131362442;
            
            public const int display_current_month = 2131362443;
            
            public const int distance_textView = 2131362444;
            
            public const int divider = 2131362445;
            
            public const int dividerfooter = 2131362446;
            
            public const int dividerheader = 2131362447;
            
            public const int done = 2131362448;
            
            public const int dotImageView1 = 2131362449;
            
            public const int dotImageView2 = 2131362450;
            
            public const int dotImageView3 = 2131362451;
            
            public const int dotImageView4 = 2131362452;
            
            public const int doubleRipple = 2131362453;
            
            public const int dragView = 2131362454;
            
            public const int drawer_layout = 2131362455;
            
            public const int editPassword = 2131362456;
            
            public const int edit_query = 2131362457;
            
            public const int edt_checkbox_userinputalert1 = 2131362458;
            
            public const int edt_checkbox_userinputalert2 = 2131362459;
            
            public const int edt_checkbox_userinputalert3 = 2131362460;
            
            public const int edt_checkbox_userinputalert4 = 2131362461;
            
            public const int edt_checkbox_userinputalert5 = 2131362462;
            
            public const int emailLayout = 2131362463;
            
            public const int email_text_input_layout = 2131362464;
            
            public const int email_underline = 2131362465;
            
            public const int emailaddressTitle = 2131362466;
            
            public const int emailaddressValue = 2131362467;
            
            public const int employeeID = 2131362468;
            
            public const int empty_image = 2131362469;
            
            public const int enableCameraBtn = 2131362470;
            
            public const int end = 2131362471;
            
            public const int end_padder = 2131362472;
            
            public const int enterAlways = 2131362473;
            
            public const int enterAlwaysCollapsed = 2131362474;
            
            public const int erase = 2131362475;
            
            public const int errorImage = 2131362476;
            
            public const int errorLayout = 2131362477;
            
            public const int errorText = 2131362478;
            
            public const int error_state_stub = 2131362479;
            
            public const int exitUntilCollapsed = 2131362480;
            
            public const int expand_activities_button = 2131362481;
            
            public const int expanded = 2131362482;
            
            public const int expanded_menu = 2131362483;
            
            public const int expenseIcon = 2131362484;
            
            public const int expenseIconButton = 2131362485;
            
            public const int expenseIconButtonSplit = 2131362486;
            
            public const int expenseIconFrame = 2131362487;
            
            public const int expenseIconSplit = 2131362488;
            
            public const int expenseViewIconRl = 2131362489;
            
            public const int expenseViewLl = 2131362490;
            
            public const int expenseViewParentRl = 2131362491;
            
            public const int expenses_refresher = 2131362492;
            
            public const int expensetitlelayout = 2131362493;
            
            public const int extra_space_view = 2131362494;
            
            public const int fade_animation_view = 2131362495;
            
            public const int feature_request_add_feature_thanks_msg = 2131362496;
            
            public const int feature_request_add_layout = 2131362497;
            
            public const int feature_request_comment_edittext_layout = 2131362498;
            
            public const int feature_request_comment_text_input_layout = 2131362499;
            
            public const int feature_request_email_disclaimer = 2131362500;
            
            public const int feature_request_email_disclaimer_layout = 2131362501;
            
            public const int feature_request_email_edittext_layout = 2131362502;
            
            public const int feature_request_email_text_input_layout = 2131362503;
            
            public const int feature_request_name_edittext_layout = 2131362504;
            
            public const int feature_request_name_email_layout = 2131362505;
            
            public const int feature_request_name_text_input_layout = 2131362506;
            
            public const int feature_requests_add_comment_email_error = 2131362507;
            
            public const int feature_requests_comment_text_underline = 2131362508;
            
            public const int feature_requests_email_text_underline = 2131362509;
            
            public const int feature_requests_name_text_underline = 2131362510;
            
            public const int features_request_list = 2131362511;
            
            public const int features_request_status_change_txt_layout = 2131362512;
            
            public const int feedback = 2131362513;
            
            public const int fill = 2131362514;
            
            public const int fillCenter = 2131362515;
            
            public const int fillEnd = 2131362516;
            
            public const int fillStart = 2131362517;
            
            public const int fill_horizontal = 2131362518;
            
            public const int fill_vertical = 2131362519;
            
            public const int filled = 2131362520;
            
            public const int finder_description = 2131362521;
            
            public const int finder_message = 2131362522;
            
            public const int finder_overlay = 2131362523;
            
            public const int finder_title = 2131362524;
            
            public const int firstBottomInfo = 2131362525;
            
            public const int firstLineWarning = 2131362526;
            
            public const int fitCenter = 2131362527;
            
            public const int fitEnd = 2131362528;
            
            public const int fitStart = 2131362529;
            
            public const int @fixed = 2131362530;
            
            public const int flashBtn = 2131362531;
            
            public const int flashButton = 2131362532;
            
            public const int flashButtonIcon = 2131362533;
            
            public const int flashButtonText = 2131362534;
            
            public const int flashView = 2131362535;
            
            public const int flash_icon = 2131362536;
            
            public const int flash_text_view = 2131362537;
            
            public const int flex_end = 2131362538;
            
            public const int flex_start = 2131362539;
            
            public const int floating_bubble = 2131362540;
            
            public const int fname = 2131362541;
            
            public const int footerIcon = 2131362542;
            
            public const int footerImageView = 2131362543;
            
            public const int footerLayout = 2131362544;
            
            public const int forever = 2131362545;
            
            public const int forgotLabel = 2131362546;
            
            public const int fragmentContainer = 2131362547;
            
            public const int fragment_container = 2131362548;
            
            public const int fragment_container_view_tag = 2131362549;
            
            public const int front = 2131362550;
            
            public const int full_seperator = 2131362551;
            
            public const int genericTextCameraView = 2131362552;
            
            public const int ghost_view = 2131362553;
            
            public const int ghost_view_holder = 2131362554;
            
            public const int gone = 2131362555;
            
            public const int google_icon = 2131362556;
            
            public const int group_divider = 2131362557;
            
            public const int groups = 2131362558;
            
            public const int halfRoundedDialogBackground = 2131362559;
            
            public const int half_seperator = 2131362560;
            
            public const int headerFrameLayout = 2131362561;
            
            public const int headerLayout = 2131362562;
            
            public const int headerShadowLayout = 2131362563;
            
            public const int header_policy_alert_layout = 2131362564;
            
            public const int headerbgColorView = 2131362565;
            
            public const int headerimage = 2131362566;
            
            public const int headerlayout = 2131362567;
            
            public const int headertext = 2131362568;
            
            public const int hicCameraView = 2131362569;
            
            public const int hidden = 2131362570;
            
            public const int hint = 2131362571;
            
            public const int hintTextView = 2131362572;
            
            public const int histortFragment = 2131362573;
            
            public const int home = 2131362574;
            
            public const int homeAsUp = 2131362575;
            
            public const int horizontal = 2131362576;
            
            public const int horizontalScrollView = 2131362577;
            
            public const int hybrid = 2131362578;
            
            public const int ib_bottomsheet_arrow_layout = 2131362579;
            
            public const int ib_btn_fr_vote = 2131362580;
            
            public const int ib_bug_attachment_collapsed_photo_library_icon = 2131362581;
            
            public const int ib_bug_attachment_collapsed_screenshot_icon = 2131362582;
            
            public const int ib_bug_attachment_collapsed_video_icon = 2131362583;
            
            public const int ib_bug_repro_step_delete = 2131362584;
            
            public const int ib_bug_repro_step_details = 2131362585;
            
            public const int ib_bug_repro_step_screenshot = 2131362586;
            
            public const int ib_bug_repro_step_sub_title = 2131362587;
            
            public const int ib_bug_repro_step_title = 2131362588;
            
            public const int ib_bug_screenshot_separator = 2131362589;
            
            public const int ib_bug_scroll_view = 2131362590;
            
            public const int ib_bug_videorecording_separator = 2131362591;
            
            public const int ib_completed_features = 2131362592;
            
            public const int ib_core_img_onboarding = 2131362593;
            
            public const int ib_core_lyt_onboarding_pager_fragment = 2131362594;
            
            public const int ib_core_onboarding_container = 2131362595;
            
            public const int ib_core_onboarding_done = 2131362596;
            
            public const int ib_core_onboarding_viewpager = 2131362597;
            
            public const int ib_core_onboarding_viewpager_indicator = 2131362598;
            
            public const int ib_core_tv_subtitle = 2131362599;
            
            public const int ib_core_tv_title = 2131362600;
            
            public const int ib_dialog_container = 2131362601;
            
            public const int ib_empty_state_action = 2131362602;
            
            public const int ib_empty_state_icon = 2131362603;
            
            public const int ib_empty_state_stub = 2131362604;
            
            public const int ib_empty_state_text = 2131362605;
            
            public const int ib_feature_request_toolbar_vote_action_layout = 2131362606;
            
            public const int ib_features_request_comment_count = 2131362607;
            
            public const int ib_features_request_list = 2131362608;
            
            public const int ib_fr_details_no_comments_icon = 2131362609;
            
            public const int ib_fr_details_no_comments_layout = 2131362610;
            
            public const int ib_fr_details_no_comments_tv = 2131362611;
            
            public const int ib_fr_details_title = 2131362612;
            
            public const int ib_fr_search_cancel = 2131362613;
            
            public const int ib_fr_search_delete = 2131362614;
            
            public const int ib_fr_search_field = 2131362615;
            
            public const int ib_fr_search_layout = 2131362616;
            
            public const int ib_fr_search_progressbar = 2131362617;
            
            public const int ib_fr_search_text = 2131362618;
            
            public const int ib_fr_toolbar_main = 2131362619;
            
            public const int ib_fr_tv_feature_details_desc = 2131362620;
            
            public const int ib_fragment_container = 2131362621;
            
            public const int ib_loadmore_progressbar = 2131362622;
            
            public const int ib_ptr_header_progressbar = 2131362623;
            
            public const int ib_ratingbar = 2131362624;
            
            public const int ib_success_layout = 2131362625;
            
            public const int ib_toolbar_action_btns_layout = 2131362626;
            
            public const int ib_toolbar_vote_count = 2131362627;
            
            public const int ib_toolbar_vote_icon = 2131362628;
            
            public const int ib_txt_feature_request_date = 2131362629;
            
            public const int ib_txt_feature_request_owner = 2131362630;
            
            public const int ib_welcome_survey_take_survey = 2131362631;
            
            public const int ib_welcome_survey_text = 2131362632;
            
            public const int ib_welcome_survey_title = 2131362633;
            
            public const int icon = 2131362634;
            
            public const int iconAppLogo = 2131362635;
            
            public const int icon_blur = 2131362636;
            
            public const int icon_brush = 2131362637;
            
            public const int icon_brush_layout = 2131362638;
            
            public const int icon_frame = 2131362639;
            
            public const int icon_group = 2131362640;
            
            public const int icon_magnify = 2131362641;
            
            public const int icon_only = 2131362642;
            
            public const int icon_undo = 2131362643;
            
            public const int iconimg = 2131362644;
            
            public const int id_card_bottom_peek_view = 2131362645;
            
            public const int id_card_bottom_sheet = 2131362646;
            
            public const int id_card_bottom_sheet_peek_arrow = 2131362647;
            
            public const int id_card_clear_button = 2131362648;
            
            public const int id_card_confidence_view = 2131362649;
            
            public const int id_card_field_confidence = 2131362650;
            
            public const int id_card_field_confidence_image = 2131362651;
            
            public const int id_card_field_confidence_layout = 2131362652;
            
            public const int id_card_field_image = 2131362653;
            
            public const int id_card_field_item = 2131362654;
            
            public const int id_card_field_type = 2131362655;
            
            public const int id_card_field_value = 2131362656;
            
            public const int id_card_fields_count = 2131362657;
            
            public const int id_card_submit_button = 2131362658;
            
            public const int id_card_toast_view = 2131362659;
            
            public const int id_card_vertical_recycler_view = 2131362660;
            
            public const int idcardCameraView = 2131362661;
            
            public const int idcardListView = 2131362662;
            
            public const int ifRoom = 2131362663;
            
            public const int image = 2131362664;
            
            public const int imageView = 2131362665;
            
            public const int image_dravavex_logo = 2131362666;
            
            public const int imageslayout = 2131362667;
            
            public const int imgAddAccount = 2131362668;
            
            public const int imgAddExpense = 2131362669;
            
            public const int imgAddManually = 2131362670;
            
            public const int imgAddReceipt = 2131362671;
            
            public const int imgBackground = 2131362672;
            
            public const int imgCategotyIcon = 2131362673;
            
            public const int imgClear = 2131362674;
            
            public const int imgConfirmButton = 2131362675;
            
            public const int imgCreateReport = 2131362676;
            
            public const int imgCreditCard = 2131362677;
            
            public const int imgCreditCardLayout = 2131362678;
            
            public const int imgCropButton = 2131362679;
            
            public const int imgCropMenu = 2131362680;
            
            public const int imgEditAmount = 2131362681;
            
            public const int imgError = 2131362682;
            
            public const int imgExpenseCategory = 2131362683;
            
            public const int imgIcon = 2131362684;
            
            public const int imgLayout = 2131362685;
            
            public const int imgRotateButton = 2131362686;
            
            public const int imgRotateMenu = 2131362687;
            
            public const int imgSaveButton = 2131362688;
            
            public const int imgScanButton = 2131362689;
            
            public const int imgSlideUpdown = 2131362690;
            
            public const int imgSortActions = 2131362691;
            
            public const int imgSplitExpense = 2131362692;
            
            public const int imgSwitchAccount = 2131362693;
            
            public const int img_error_state = 2131362694;
            
            public const int img_map = 2131362695;
            
            public const int img_next = 2131362696;
            
            public const int indicatorlayout = 2131362697;
            
            public const int info = 2131362698;
            
            public const int infoLable1 = 2131362699;
            
            public const int infoLable2 = 2131362700;
            
            public const int infoText = 2131362701;
            
            public const int info_bottom_bar = 2131362702;
            
            public const int inner_policy_alert_layout = 2131362703;
            
            public const int input_description = 2131362704;
            
            public const int input_email = 2131362705;
            
            public const int input_layout_container = 2131362706;
            
            public const int input_layout_description = 2131362707;
            
            public const int input_layout_description_container = 2131362708;
            
            public const int input_layout_title = 2131362709;
            
            public const int input_name = 2131362710;
            
            public const int input_title = 2131362711;
            
            public const int dravavex = 2131362712;
            
            public const int dravavex_add_attachment = 2131362713;
            
            public const int dravavex_add_attachment_icon = 2131362714;
            
            public const int dravavex_add_attachment_label = 2131362715;
            
            public const int dravavex_annotation_actions_container = 2131362716;
            
            public const int dravavex_annotation_image = 2131362717;
            
            public const int dravavex_annotation_image_border = 2131362718;
            
            public const int dravavex_annotation_image_container = 2131362719;
            
            public const int dravavex_announcement_dialog_container = 2131362720;
            
            public const int dravavex_announcement_features_grid_view = 2131362721;
            
            public const int dravavex_announcement_title = 2131362722;
            
            public const int dravavex_attach_gallery_image = 2131362723;
            
            public const int dravavex_attach_gallery_image_icon = 2131362724;
            
            public const int dravavex_attach_gallery_image_label = 2131362725;
            
            public const int dravavex_attach_gallery_image_text = 2131362726;
            
            public const int dravavex_attach_gallery_image_view = 2131362727;
            
            public const int dravavex_attach_screenshot = 2131362728;
            
            public const int dravavex_attach_screenshot_icon = 2131362729;
            
            public const int dravavex_attach_screenshot_image_view = 2131362730;
            
            public const int dravavex_attach_screenshot_label = 2131362731;
            
            public const int dravavex_attach_screenshot_text = 2131362732;
            
            public const int dravavex_attach_video = 2131362733;
            
            public const int dravavex_attach_video_icon = 2131362734;
            
            public const int dravavex_attach_video_image_view = 2131362735;
            
            public const int dravavex_attach_video_label = 2131362736;
            
            public const int dravavex_attach_video_text = 2131362737;
            
            public const int dravavex_attachemnt_thumb_background = 2131362738;
            
            public const int dravavex_attachment_bottom_sheet = 2131362739;
            
            public const int dravavex_attachment_img_item = 2131362740;
            
            public const int dravavex_attachment_progress_bar = 2131362741;
            
            public const int dravavex_attachment_video_item = 2131362742;
            
            public const int dravavex_attachments_actions_bottom_sheet = 2131362743;
            
            public const int dravavex_attachments_bottom_sheet_dim_view = 2131362744;
            
            public const int dravavex_audio_attachment = 2131362745;
            
            public const int dravavex_audio_attachment_progress_bar = 2131362746;
            
            public const int dravavex_bk_record_audio = 2131362747;
            
            public const int dravavex_btn_attach = 2131362748;
            
            public const int dravavex_btn_image_edit_attachment = 2131362749;
            
            public const int dravavex_btn_play_audio = 2131362750;
            
            public const int dravavex_btn_play_video = 2131362751;
            
            public const int dravavex_btn_record_audio = 2131362752;
            
            public const int dravavex_btn_remove_attachment = 2131362753;
            
            public const int dravavex_btn_remove_attachment_circle = 2131362754;
            
            public const int dravavex_btn_send = 2131362755;
            
            public const int dravavex_btn_submit = 2131362756;
            
            public const int dravavex_btn_toolbar_left = 2131362757;
            
            public const int dravavex_btn_toolbar_right = 2131362758;
            
            public const int dravavex_btn_video_play_attachment = 2131362759;
            
            public const int dravavex_bugreporting_annotaion_done = 2131362760;
            
            public const int dravavex_bugreporting_next = 2131362761;
            
            public const int dravavex_bugreporting_send = 2131362762;
            
            public const int dravavex_chats_list_icon = 2131362763;
            
            public const int dravavex_chats_list_icon_container = 2131362764;
            
            public const int dravavex_color_picker = 2131362765;
            
            public const int dravavex_content = 2131362766;
            
            public const int dravavex_conversation_item = 2131362767;
            
            public const int dravavex_decor_view = 2131362768;
            
            public const int dravavex_dialog_survey_container = 2131362769;
            
            public const int dravavex_disclaimer_details = 2131362770;
            
            public const int dravavex_disclaimer_list = 2131362771;
            
            public const int dravavex_edit_text_answer = 2131362772;
            
            public const int dravavex_edit_text_email = 2131362773;
            
            public const int dravavex_edit_text_message = 2131362774;
            
            public const int dravavex_edit_text_new_message = 2131362775;
            
            public const int dravavex_edit_text_phone = 2131362776;
            
            public const int dravavex_edittext = 2131362777;
            
            public const int dravavex_edittext_error = 2131362778;
            
            public const int dravavex_edittext_separator = 2131362779;
            
            public const int dravavex_extra_field = 2131362780;
            
            public const int dravavex_extra_screenshot_button = 2131362781;
            
            public const int dravavex_fab_expand_menu_button = 2131362782;
            
            public const int dravavex_fab_label = 2131362783;
            
            public const int dravavex_feature_details_comments_list = 2131362784;
            
            public const int dravavex_feature_feature_details_comment = 2131362785;
            
            public const int dravavex_feature_request_admin_comment_layout = 2131362786;
            
            public const int dravavex_feature_request_new_status = 2131362787;
            
            public const int dravavex_feature_request_new_status_date = 2131362788;
            
            public const int dravavex_feature_requests_comment_avatar = 2131362789;
            
            public const int dravavex_feature_requests_comment_date = 2131362790;
            
            public const int dravavex_feature_requests_comment_username = 2131362791;
            
            public const int dravavex_floating_button = 2131362792;
            
            public const int dravavex_fragment_container = 2131362793;
            
            public const int dravavex_fragment_title = 2131362794;
            
            public const int dravavex_ic_survey_close = 2131362795;
            
            public const int dravavex_image_button_phone_info = 2131362796;
            
            public const int dravavex_img_attachment = 2131362797;
            
            public const int dravavex_img_audio_attachment = 2131362798;
            
            public const int dravavex_img_message_sender = 2131362799;
            
            public const int dravavex_img_record_audio = 2131362800;
            
            public const int dravavex_img_thanks = 2131362801;
            
            public const int dravavex_img_video_attachment = 2131362802;
            
            public const int dravavex_in_app_notification = 2131362803;
            
            public const int dravavex_intro_dialog = 2131362804;
            
            public const int dravavex_lst_chats = 2131362805;
            
            public const int dravavex_lst_messages = 2131362806;
            
            public const int dravavex_lyt_attachments_list = 2131362807;
            
            public const int dravavex_main_prompt_container = 2131362808;
            
            public const int dravavex_message_actions_container = 2131362809;
            
            public const int dravavex_message_sender_avatar = 2131362810;
            
            public const int dravavex_new_message_container = 2131362811;
            
            public const int dravavex_notification_count = 2131362812;
            
            public const int dravavex_notification_layout = 2131362813;
            
            public const int dravavex_pbi_container = 2131362814;
            
            public const int dravavex_pbi_footer = 2131362815;
            
            public const int dravavex_prompt_option_container = 2131362816;
            
            public const int dravavex_prompt_option_description = 2131362817;
            
            public const int dravavex_prompt_option_icon = 2131362818;
            
            public const int dravavex_prompt_option_title = 2131362819;
            
            public const int dravavex_prompt_options_list_view = 2131362820;
            
            public const int dravavex_recording_audio_dialog_container = 2131362821;
            
            public const int dravavex_success_dialog_container = 2131362822;
            
            public const int dravavex_survey_dialog_container = 2131362823;
            
            public const int dravavex_survey_mcq_grid_view = 2131362824;
            
            public const int dravavex_survey_nps_layout = 2131362825;
            
            public const int dravavex_survey_pager = 2131362826;
            
            public const int dravavex_text_view_disclaimer = 2131362827;
            
            public const int dravavex_text_view_question = 2131362828;
            
            public const int dravavex_text_view_repro_steps_disclaimer = 2131362829;
            
            public const int dravavex_toolbar = 2131362830;
            
            public const int dravavex_txt_attachment_length = 2131362831;
            
            public const int dravavex_txt_feature_request_comment_count = 2131362832;
            
            public const int dravavex_txt_feature_request_comment_icon = 2131362833;
            
            public const int dravavex_txt_feature_request_completed = 2131362834;
            
            public const int dravavex_txt_feature_request_completed_goto_arrow = 2131362835;
            
            public const int dravavex_txt_feature_request_date = 2131362836;
            
            public const int dravavex_txt_feature_request_status = 2131362837;
            
            public const int dravavex_txt_feature_request_title = 2131362838;
            
            public const int dravavex_txt_feature_request_vote_count = 2131362839;
            
            public const int dravavex_txt_feature_request_vote_icon = 2131362840;
            
            public const int dravavex_txt_feature_request_vote_txt = 2131362841;
            
            public const int dravavex_txt_message_body = 2131362842;
            
            public const int dravavex_txt_message_sender = 2131362843;
            
            public const int dravavex_txt_message_snippet = 2131362844;
            
            public const int dravavex_txt_message_time = 2131362845;
            
            public const int dravavex_txt_recording_title = 2131362846;
            
            public const int dravavex_txt_success_note = 2131362847;
            
            public const int dravavex_txt_timer = 2131362848;
            
            public const int dravavex_unread_messages_count = 2131362849;
            
            public const int dravavex_video_attachment = 2131362850;
            
            public const int dravavex_video_attachment_progress_bar = 2131362851;
            
            public const int dravavex_video_mute_button = 2131362852;
            
            public const int dravavex_video_stop_button = 2131362853;
            
            public const int dravavex_view_separator = 2131362854;
            
            public const int dravavex_viewstub_phone = 2131362855;
            
            public const int dravavex_vus_empty_label = 2131362856;
            
            public const int dravavex_vus_list = 2131362857;
            
            public const int dravavex_vus_list_container = 2131362858;
            
            public const int dravavex_vus_list_header = 2131362859;
            
            public const int invisible = 2131362860;
            
            public const int italic = 2131362861;
            
            public const int item_touch_helper_previous_elevation = 2131362862;
            
            public const int journeyDistance = 2131362863;
            
            public const int journeyFromRoute = 2131362864;
            
            public const int journeyFromTitle = 2131362865;
            
            public const int journeyTitle = 2131362866;
            
            public const int journeyToRoute = 2131362867;
            
            public const int journeyToTitle = 2131362868;
            
            public const int labeled = 2131362869;
            
            public const int languageIcon = 2131362870;
            
            public const int languageName = 2131362871;
            
            public const int largeLabel = 2131362872;
            
            public const int layout = 2131362873;
            
            public const int layout1 = 2131362874;
            
            public const int layout2 = 2131362875;
            
            public const int layoutCalendar = 2131362876;
            
            public const int layout_map = 2131362877;
            
            public const int layout_next = 2131362878;
            
            public const int layout_title_container = 2131362879;
            
            public const int lblDeleteMenu = 2131362880;
            
            public const int lblForgotPin = 2131362881;
            
            public const int lblLeftMenu = 2131362882;
            
            public const int lblOR = 2131362883;
            
            public const int lblPageTitle = 2131362884;
            
            public const int lblReplaceMenu = 2131362885;
            
            public const int lblTitle = 2131362886;
            
            public const int lblTitleInfo = 2131362887;
            
            public const int lblUserName = 2131362888;
            
            public const int left = 2131362889;
            
            public const int leftButton = 2131362890;
            
            public const int leftIcon = 2131362891;
            
            public const int leftLine = 2131362892;
            
            public const int light = 2131362893;
            
            public const int line1 = 2131362894;
            
            public const int line3 = 2131362895;
            
            public const int line_border_bg = 2131362896;
            
            public const int linearLayout = 2131362897;
            
            public const int list = 2131362898;
            
            public const int listMode = 2131362899;
            
            public const int listView = 2131362900;
            
            public const int list_item = 2131362901;
            
            public const int list_parent_layout = 2131362902;
            
            public const int lname = 2131362903;
            
            public const int loader = 2131362904;
            
            public const int location_SC = 2131362905;
            
            public const int location_alpha = 2131362906;
            
            public const int location_icon = 2131362907;
            
            public const int location_layout = 2131362908;
            
            public const int location_text = 2131362909;
            
            public const int location_text_layout = 2131362910;
            
            public const int location_title = 2131362911;
            
            public const int lockImageView = 2131362912;
            
            public const int loggedInAs_textview = 2131362913;
            
            public const int loggedInUsername_textview = 2131362914;
            
            public const int login = 2131362915;
            
            public const int loginAsCompanyLabel = 2131362916;
            
            public const int loginAsCompanyLayout = 2131362917;
            
            public const int loginAsUserLabel = 2131362918;
            
            public const int loginAsUserLayout = 2131362919;
            
            public const int loginButton = 2131362920;
            
            public const int loginHeaderLabel = 2131362921;
            
            public const int loginImage = 2131362922;
            
            public const int loginView = 2131362923;
            
            public const int loginViewSubTitle = 2131362924;
            
            public const int loginViewTitle = 2131362925;
            
            public const int logo_imageview = 2131362926;
            
            public const int logo_layout = 2131362927;
            
            public const int lookupItemFlexboxLayout = 2131362928;
            
            public const int lytSortActions = 2131362929;
            
            public const int magnifier = 2131362930;
            
            public const int magnify = 2131362931;
            
            public const int mailboxIcon = 2131362932;
            
            public const int main_content_layout = 2131362933;
            
            public const int main_layout = 2131362934;
            
            public const int mainlayout = 2131362935;
            
            public const int malertTitle = 2131362936;
            
            public const int manImage = 2131362937;
            
            public const int markPrivateBtn = 2131362938;
            
            public const int markPrivateImg = 2131362939;
            
            public const int markPrivateLbl = 2131362940;
            
            public const int markPrivateRl = 2131362941;
            
            public const int masked = 2131362942;
            
            public const int mcq_item = 2131362943;
            
            public const int mdeputyAccountLayout = 2131362944;
            
            public const int media_actions = 2131362945;
            
            public const int menu_close_imagview = 2131362946;
            
            public const int menu_textview = 2131362947;
            
            public const int message = 2131362948;
            
            public const int middle = 2131362949;
            
            public const int mini = 2131362950;
            
            public const int mixed = 2131362951;
            
            public const int mobileIcon = 2131362952;
            
            public const int mr_art = 2131362953;
            
            public const int mr_cast_checkbox = 2131362954;
            
            public const int mr_cast_close_button = 2131362955;
            
            public const int mr_cast_divider = 2131362956;
            
            public const int mr_cast_group_icon = 2131362957;
            
            public const int mr_cast_group_name = 2131362958;
            
            public const int mr_cast_group_progress_bar = 2131362959;
            
            public const int mr_cast_header_name = 2131362960;
            
            public const int mr_cast_list = 2131362961;
            
            public const int mr_cast_meta_art = 2131362962;
            
            public const int mr_cast_meta_background = 2131362963;
            
            public const int mr_cast_meta_black_scrim = 2131362964;
            
            public const int mr_cast_meta_subtitle = 2131362965;
            
            public const int mr_cast_meta_title = 2131362966;
            
            public const int mr_cast_mute_button = 2131362967;
            
            public const int mr_cast_route_icon = 2131362968;
            
            public const int mr_cast_route_name = 2131362969;
            
            public const int mr_cast_route_progress_bar = 2131362970;
            
            public const int mr_cast_stop_button = 2131362971;
            
            public const int mr_cast_volume_layout = 2131362972;
            
            public const int mr_cast_volume_slider = 2131362973;
            
            public const int mr_chooser_list = 2131362974;
            
            public const int mr_chooser_route_desc = 2131362975;
            
            public const int mr_chooser_route_icon = 2131362976;
            
            public const int mr_chooser_route_name = 2131362977;
            
            public const int mr_chooser_title = 2131362978;
            
            public const int mr_close = 2131362979;
            
            public const int mr_control_divider = 2131362980;
            
            public const int mr_control_playback_ctrl = 2131362981;
            
            public const int mr_control_subtitle = 2131362982;
            
            public const int mr_control_title = 2131362983;
            
            public const int mr_control_title_container = 2131362984;
            
            public const int mr_custom_control = 2131362985;
            
            public const int mr_default_control = 2131362986;
            
            public const int mr_dialog_area = 2131362987;
            
            public const int mr_expandable_area = 2131362988;
            
            public const int mr_group_expand_collapse = 2131362989;
            
            public const int mr_group_volume_route_name = 2131362990;
            
            public const int mr_media_main_control = 2131362991;
            
            public const int mr_name = 2131362992;
            
            public const int mr_picker_close_button = 2131362993;
            
            public const int mr_picker_header_name = 2131362994;
            
            public const int mr_picker_list = 2131362995;
            
            public const int mr_picker_route_icon = 2131362996;
            
            public const int mr_picker_route_name = 2131362997;
            
            public const int mr_picker_route_progress_bar = 2131362998;
            
            public const int mr_playback_control = 2131362999;
            
            public const int mr_title_bar = 2131363000;
            
            public const int mr_volume_control = 2131363001;
            
            public const int mr_volume_group_list = 2131363002;
            
            public const int mr_volume_item_icon = 2131363003;
            
            public const int mr_volume_slider = 2131363004;
            
            public const int mrzCameraView = 2131363005;
            
            public const int mrz_nfc_appbar = 2131363006;
            
            public const int mrz_nfc_document_finder = 2131363007;
            
            public const int mrz_nfc_image = 2131363008;
            
            public const int mrz_nfc_layout = 2131363009;
            
            public const int mrz_nfc_passport_dates = 2131363010;
            
            public const int mrz_nfc_passport_number = 2131363011;
            
            public const int mrz_nfc_passport_title = 2131363012;
            
            public const int mrz_nfc_progressbar = 2131363013;
            
            public const int mrz_nfc_retry_button = 2131363014;
            
            public const int mrz_nfc_scan_tag = 2131363015;
            
            public const int mrz_nfc_toolbar = 2131363016;
            
            public const int mtrl_child_content_container = 2131363017;
            
            public const int mtrl_internal_children_alpha_tag = 2131363018;
            
            public const int multiPageBtn = 2131363019;
            
            public const int multi_page_icon = 2131363020;
            
            public const int multi_page_text = 2131363021;
            
            public const int multipleObjectsDetectorRootView = 2131363022;
            
            public const int multipleObjectsDetectorView = 2131363023;
            
            public const int multiply = 2131363024;
            
            public const int name_text_input_layout = 2131363025;
            
            public const int name_underline = 2131363026;
            
            public const int nav_LogoImage_View = 2131363027;
            
            public const int nav_Logo_Layout = 2131363028;
            
            public const int nav_deputylabel_footer = 2131363029;
            
            public const int nav_deputylabel_text = 2131363030;
            
            public const int nav_footer_icon = 2131363031;
            
            public const int nav_header_Image_layout = 2131363032;
            
            public const int nav_header_layout = 2131363033;
            
            public const int nav_item_Arrow = 2131363034;
            
            public const int nav_item_Layout = 2131363035;
            
            public const int nav_item_icon = 2131363036;
            
            public const int nav_item_text = 2131363037;
            
            public const int nav_list_view = 2131363038;
            
            public const int nav_logoutbutton_footer = 2131363039;
            
            public const int nav_logoutbutton_text = 2131363040;
            
            public const int nav_view = 2131363041;
            
            public const int navigationButton = 2131363042;
            
            public const int navigationMenuItemBackground = 2131363043;
            
            public const int navigation_header_container = 2131363044;
            
            public const int negativeButton = 2131363045;
            
            public const int neutralButton = 2131363046;
            
            public const int never = 2131363047;
            
            public const int new_feature_description = 2131363048;
            
            public const int new_feature_img = 2131363049;
            
            public const int new_feature_item = 2131363050;
            
            public const int new_feature_title = 2131363051;
            
            public const int next = 2131363052;
            
            public const int nextButton = 2131363053;
            
            public const int nextCountText = 2131363054;
            
            public const int nextImage = 2131363055;
            
            public const int nextLL = 2131363056;
            
            public const int nextText = 2131363057;
            
            public const int next_month = 2131363058;
            
            public const int nfcPassportView = 2131363059;
            
            public const int none = 2131363060;
            
            public const int normal = 2131363061;
            
            public const int notification_background = 2131363062;
            
            public const int notification_main_column = 2131363063;
            
            public const int notification_main_column_container = 2131363064;
            
            public const int nowrap = 2131363065;
            
            public const int off = 2131363066;
            
            public const int on = 2131363067;
            
            public const int outline = 2131363068;
            
            public const int packed = 2131363069;
            
            public const int pager = 2131363070;
            
            public const int parallax = 2131363071;
            
            public const int parent = 2131363072;
            
            public const int parentPanel = 2131363073;
            
            public const int parentView = 2131363074;
            
            public const int parent_matrix = 2131363075;
            
            public const int parenttitlelayout = 2131363076;
            
            public const int passwordButton = 2131363077;
            
            public const int passwordLabel = 2131363078;
            
            public const int pause = 2131363079;
            
            public const int percent = 2131363080;
            
            public const int photo_library = 2131363081;
            
            public const int picker_item = 2131363082;
            
            public const int pin = 2131363083;
            
            public const int play = 2131363084;
            
            public const int plus = 2131363085;
            
            public const int plus_attach = 2131363086;
            
            public const int policyIcon = 2131363087;
            
            public const int policyIconSplit = 2131363088;
            
            public const int policyIconSplitItem = 2131363089;
            
            public const int policy_alert_icon = 2131363090;
            
            public const int policy_alert_label = 2131363091;
            
            public const int policy_alert_layout = 2131363092;
            
            public const int policy_alert_tip = 2131363093;
            
            public const int polygonView = 2131363094;
            
            public const int popUpLayout = 2131363095;
            
            public const int positiveButton = 2131363096;
            
            public const int previous_month = 2131363097;
            
            public const int progress = 2131363098;
            
            public const int progressBar = 2131363099;
            
            public const int progressDialogLayout = 2131363100;
            
            public const int progressLayout = 2131363101;
            
            public const int progressMessage = 2131363102;
            
            public const int progressView = 2131363103;
            
            public const int progress_circular = 2131363104;
            
            public const int progress_horizontal = 2131363105;
            
            public const int progressbar = 2131363106;
            
            public const int ptr_classic_header_rotate_view = 2131363107;
            
            public const int ptr_classic_header_rotate_view_header_text = 2131363108;
            
            public const int ptr_header_refreshing_title = 2131363109;
            
            public const int quantity_editText = 2131363110;
            
            public const int quantity_layout = 2131363111;
            
            public const int quantity_title = 2131363112;
            
            public const int radio = 2131363113;
            
            public const int receiptContainer = 2131363114;
            
            public const int receiptsContainer = 2131363115;
            
            public const int rectangle = 2131363116;
            
            public const int recycler_view = 2131363117;
            
            public const int rejectImage = 2131363118;
            
            public const int rejectText = 2131363119;
            
            public const int rejectionIcon = 2131363120;
            
            public const int relativeLayout = 2131363121;
            
            public const int relativeLayout_new_feature = 2131363122;
            
            public const int replyButton = 2131363123;
            
            public const int reports_refresher = 2131363124;
            
            public const int reset = 2131363125;
            
            public const int right = 2131363126;
            
            public const int rightButton = 2131363127;
            
            public const int rightLine = 2131363128;
            
            public const int right_icon = 2131363129;
            
            public const int right_side = 2131363130;
            
            public const int rootLayout = 2131363131;
            
            public const int rootView = 2131363132;
            
            public const int root_layout = 2131363133;
            
            public const int rootlayout = 2131363134;
            
            public const int rotate = 2131363135;
            
            public const int roundedCornerLogin = 2131363136;
            
            public const int roundedCornerLoginShadow = 2131363137;
            
            public const int roundedDialogBackground = 2131363138;
            
            public const int row = 2131363139;
            
            public const int row_reverse = 2131363140;
            
            public const int satellite = 2131363141;
            
            public const int saveBtn = 2131363142;
            
            public const int saveButton = 2131363143;
            
            public const int saveImage = 2131363144;
            
            public const int saveLL = 2131363145;
            
            public const int saveLaterText = 2131363146;
            
            public const int saveText = 2131363147;
            
            public const int save_non_transition_alpha = 2131363148;
            
            public const int save_overlay_view = 2131363149;
            
            public const int scStatusIcon = 2131363150;
            
            public const int scanbotCameraView = 2131363151;
            
            public const int scanbotEditImageView = 2131363152;
            
            public const int scanbotMagnifierView = 2131363153;
            
            public const int scanbotPolygonView = 2131363154;
            
            public const int scanbot_barcode_delete_icon = 2131363155;
            
            public const int scanbot_barcode_image = 2131363156;
            
            public const int scanbot_barcode_outer_layout = 2131363157;
            
            public const int scanbot_barcode_progress = 2131363158;
            
            public const int scanbot_barcode_subtitle = 2131363159;
            
            public const int scanbot_barcode_title = 2131363160;
            
            public const int scanbot_sdk_view_toast_text = 2131363161;
            
            public const int screen = 2131363162;
            
            public const int scroll = 2131363163;
            
            public const int scrollIndicatorDown = 2131363164;
            
            public const int scrollIndicatorUp = 2131363165;
            
            public const int scrollView = 2131363166;
            
            public const int scrollable = 2131363167;
            
            public const int search_badge = 2131363168;
            
            public const int search_bar = 2131363169;
            
            public const int search_button = 2131363170;
            
            public const int search_close_btn = 2131363171;
            
            public const int search_edit_frame = 2131363172;
            
            public const int search_go_btn = 2131363173;
            
            public const int search_mag_icon = 2131363174;
            
            public const int search_plate = 2131363175;
            
            public const int search_src_text = 2131363176;
            
            public const int search_voice_btn = 2131363177;
            
            public const int secondBottomInfo = 2131363178;
            
            public const int secondLineWarning = 2131363179;
            
            public const int seekBar = 2131363180;
            
            public const int seekbar = 2131363181;
            
            public const int seekbar_value = 2131363182;
            
            public const int segment_details_fragment_container = 2131363183;
            
            public const int select_dialog_listview = 2131363184;
            
            public const int selected = 2131363185;
            
            public const int selectedText = 2131363186;
            
            public const int selector_img = 2131363187;
            
            public const int send = 2131363188;
            
            public const int senderAvatarImageView = 2131363189;
            
            public const int senderMessageTextView = 2131363190;
            
            public const int senderNameTextView = 2131363191;
            
            public const int separator = 2131363192;
            
            public const int shapeSuggestionsLayout = 2131363193;
            
            public const int shortcut = 2131363194;
            
            public const int showCustom = 2131363195;
            
            public const int showHome = 2131363196;
            
            public const int showTitle = 2131363197;
            
            public const int shutterBtn = 2131363198;
            
            public const int shutterButton = 2131363199;
            
            public const int simpleRipple = 2131363200;
            
            public const int sliding_layout = 2131363201;
            
            public const int smallLabel = 2131363202;
            
            public const int snackbar_action = 2131363203;
            
            public const int snackbar_text = 2131363204;
            
            public const int snap = 2131363205;
            
            public const int snapMargins = 2131363206;
            
            public const int sortBy_recentlyUpdated = 2131363207;
            
            public const int sortBy_topRated = 2131363208;
            
            public const int sortingActionsLayoutRoot = 2131363209;
            
            public const int space_around = 2131363210;
            
            public const int space_between = 2131363211;
            
            public const int space_evenly = 2131363212;
            
            public const int spacer = 2131363213;
            
            public const int spendcater_expenses_refresher = 2131363214;
            
            public const int spinner = 2131363215;
            
            public const int splitBtn = 2131363216;
            
            public const int splitButton = 2131363217;
            
            public const int splitImage = 2131363218;
            
            public const int splitImg = 2131363219;
            
            public const int splitLbl = 2131363220;
            
            public const int splitRl = 2131363221;
            
            public const int split_action_bar = 2131363222;
            
            public const int spread = 2131363223;
            
            public const int spread_inside = 2131363224;
            
            public const int src_atop = 2131363225;
            
            public const int src_in = 2131363226;
            
            public const int src_over = 2131363227;
            
            public const int standard = 2131363228;
            
            public const int start = 2131363229;
            
            public const int startup_massage = 2131363230;
            
            public const int status_bar_latest_event_content = 2131363231;
            
            public const int step_preview = 2131363232;
            
            public const int step_preview_container = 2131363233;
            
            public const int step_preview_prgressbar = 2131363234;
            
            public const int stop = 2131363235;
            
            public const int stretch = 2131363236;
            
            public const int submenuarrow = 2131363237;
            
            public const int submit_area = 2131363238;
            
            public const int survey = 2131363239;
            
            public const int survey_activity_container = 2131363240;
            
            public const int survey_mcq_fade = 2131363241;
            
            public const int survey_nps_question_header = 2131363242;
            
            public const int survey_nps_text = 2131363243;
            
            public const int survey_optional_answer_textview = 2131363244;
            
            public const int survey_partial_close_btn = 2131363245;
            
            public const int survey_shadow = 2131363246;
            
            public const int survey_step_progressbar = 2131363247;
            
            public const int swipeRefreshLayout = 2131363248;
            
            public const int switchWidget = 2131363249;
            
            public const int tabDots = 2131363250;
            
            public const int tabMode = 2131363251;
            
            public const int tab_layout = 2131363252;
            
            public const int tabsContainer = 2131363253;
            
            public const int tag_accessibility_actions = 2131363254;
            
            public const int tag_accessibility_clickable_spans = 2131363255;
            
            public const int tag_accessibility_heading = 2131363256;
            
            public const int tag_accessibility_pane_title = 2131363257;
            
            public const int tag_screen_reader_focusable = 2131363258;
            
            public const int tag_transition_group = 2131363259;
            
            public const int tag_unhandled_key_event_manager = 2131363260;
            
            public const int tag_unhandled_key_listeners = 2131363261;
            
            public const int takePictureAutoBtn = 2131363262;
            
            public const int takePictureManualBtn = 2131363263;
            
            public const int take_picture_auto_inner = 2131363264;
            
            public const int take_picture_auto_outer = 2131363265;
            
            public const int take_picture_manual = 2131363266;
            
            public const int talk_to_us = 2131363267;
            
            public const int taxiImage = 2131363268;
            
            public const int terrain = 2131363269;
            
            public const int text = 2131363270;
            
            public const int text1 = 2131363271;
            
            public const int text2 = 2131363272;
            
            public const int textSpacerNoButtons = 2131363273;
            
            public const int textSpacerNoTitle = 2131363274;
            
            public const int textStart = 2131363275;
            
            public const int textView = 2131363276;
            
            public const int textView1 = 2131363277;
            
            public const int textView10 = 2131363278;
            
            public const int textView11 = 2131363279;
            
            public const int textView12 = 2131363280;
            
            public const int textView13 = 2131363281;
            
            public const int textView14 = 2131363282;
            
            public const int textView15 = 2131363283;
            
            public const int textView16 = 2131363284;
            
            public const int textView17 = 2131363285;
            
            public const int textView18 = 2131363286;
            
            public const int textView19 = 2131363287;
            
            public const int textView2 = 2131363288;
            
            public const int textView20 = 2131363289;
            
            public const int textView21 = 2131363290;
            
            public const int textView22 = 2131363291;
            
            public const int textView23 = 2131363292;
            
            public const int textView3 = 2131363293;
            
            public const int textView4 = 2131363294;
            
            public const int textView5 = 2131363295;
            
            public const int textView6 = 2131363296;
            
            public const int textView7 = 2131363297;
            
            public const int textView8 = 2131363298;
            
            public const int textView9 = 2131363299;
            
            public const int text_input_password_toggle = 2131363300;
            
            public const int text_view_pb = 2131363301;
            
            public const int textinput_counter = 2131363302;
            
            public const int textinput_error = 2131363303;
            
            public const int textinput_helper_text = 2131363304;
            
            public const int tick = 2131363305;
            
            public const int tickIcon = 2131363306;
            
            public const int time = 2131363307;
            
            public const int time_text = 2131363308;
            
            public const int time_title = 2131363309;
            
            public const int title = 2131363310;
            
            public const int titleDividerNoCustom = 2131363311;
            
            public const int titleView1 = 2131363312;
            
            public const int titleView2 = 2131363313;
            
            public const int title_template = 2131363314;
            
            public const int title_underline = 2131363315;
            
            public const int titlelayout = 2131363316;
            
            public const int toastLayout = 2131363317;
            
            public const int top = 2131363318;
            
            public const int topExtraInfo = 2131363319;
            
            public const int topLeft = 2131363320;
            
            public const int topMenuLayout = 2131363321;
            
            public const int topPanel = 2131363322;
            
            public const int topReportRejectionView = 2131363323;
            
            public const int topRight = 2131363324;
            
            public const int topToolbar = 2131363325;
            
            public const int top_bar = 2131363326;
            
            public const int touch_outside = 2131363327;
            
            public const int transition_current_scene = 2131363328;
            
            public const int transition_layout_save = 2131363329;
            
            public const int transition_position = 2131363330;
            
            public const int transition_scene_layoutid_cache = 2131363331;
            
            public const int transition_transform = 2131363332;
            
            public const int tvKey = 2131363333;
            
            public const int tvMessage = 2131363334;
            
            public const int tvValue = 2131363335;
            
            public const int tv_add_comment = 2131363336;
            
            public const int txtAccountBlock = 2131363337;
            
            public const int txtAddAccount = 2131363338;
            
            public const int txtAddExpense = 2131363339;
            
            public const int txtAddManually = 2131363340;
            
            public const int txtAddReceipt = 2131363341;
            
            public const int txtAmount = 2131363342;
            
            public const int txtBottomHint = 2131363343;
            
            public const int txtBottomHintLayout = 2131363344;
            
            public const int txtCategory = 2131363345;
            
            public const int txtCategotyDescription = 2131363346;
            
            public const int txtConfirmButton = 2131363347;
            
            public const int txtCreateReport = 2131363348;
            
            public const int txtCurrency = 2131363349;
            
            public const int txtDescription = 2131363350;
            
            public const int txtDiscription = 2131363351;
            
            public const int txtError = 2131363352;
            
            public const int txtExpenseTitle = 2131363353;
            
            public const int txtFileName = 2131363354;
            
            public const int txtForgotPass = 2131363355;
            
            public const int txtForgotPassword = 2131363356;
            
            public const int txtLogin = 2131363357;
            
            public const int txtMessage = 2131363358;
            
            public const int txtPassword = 2131363359;
            
            public const int txtSaveButton = 2131363360;
            
            public const int txtScanButton = 2131363361;
            
            public const int txtSplitExpense = 2131363362;
            
            public const int txtSubTitle = 2131363363;
            
            public const int txtSwitchAccount = 2131363364;
            
            public const int txtTitle = 2131363365;
            
            public const int txtUsername = 2131363366;
            
            public const int txtViewEmail = 2131363367;
            
            public const int txtViewForgotPassword = 2131363368;
            
            public const int txtViewPassword = 2131363369;
            
            public const int txtViewUsername = 2131363370;
            
            public const int txtViewUsernameEmail = 2131363371;
            
            public const int txt_error_state_sub_title = 2131363372;
            
            public const int txt_error_state_title = 2131363373;
            
            public const int txt_rate_us_question = 2131363374;
            
            public const int txt_rate_us_title = 2131363375;
            
            public const int txt_thanks_title = 2131363376;
            
            public const int txtdeputyAccount = 2131363377;
            
            public const int ui1 = 2131363378;
            
            public const int ui10 = 2131363379;
            
            public const int ui11 = 2131363380;
            
            public const int ui12 = 2131363381;
            
            public const int ui13 = 2131363382;
            
            public const int ui2 = 2131363383;
            
            public const int ui3 = 2131363384;
            
            public const int ui4 = 2131363385;
            
            public const int ui5 = 2131363386;
            
            public const int ui6 = 2131363387;
            
            public const int ui7 = 2131363388;
            
            public const int ui8 = 2131363389;
            
            public const int ui9 = 2131363390;
            
            public const int @unchecked = 2131363391;
            
            public const int under = 2131363392;
            
            public const int undo = 2131363393;
            
            public const int uniform = 2131363394;
            
            public const int unlabeled = 2131363395;
            
            public const int up = 2131363396;
            
            public const int useLogo = 2131363397;
            
            public const int userGuidanceTextView = 2131363398;
            
            public const int usernameErrorLabel = 2131363399;
            
            public const int usernameLabel = 2131363400;
            
            public const int value = 2131363401;
            
            public const int vat_layout = 2131363402;
            
            public const int vat_text = 2131363403;
            
            public const int vat_title = 2131363404;
            
            public const int vehicle_layout = 2131363405;
            
            public const int vehicle_text = 2131363406;
            
            public const int vehicle_title = 2131363407;
            
            public const int vertical = 2131363408;
            
            public const int video = 2131363409;
            
            public const int video_view = 2131363410;
            
            public const int view_offset_helper = 2131363411;
            
            public const int visible = 2131363412;
            
            public const int visible_removing_fragment_view_tag = 2131363413;
            
            public const int volume_item_container = 2131363414;
            
            public const int webView = 2131363415;
            
            public const int wide = 2131363416;
            
            public const int withText = 2131363417;
            
            public const int wordbox_preview = 2131363418;
            
            public const int workflowCameraView = 2131363419;
            
            public const int wrap = 2131363420;
            
            public const int wrap_content = 2131363421;
            
            public const int wrap_reverse = 2131363422;
            
            public const int year_change = 2131363423;
        }
    }
}
#pragma warning restore 1591
