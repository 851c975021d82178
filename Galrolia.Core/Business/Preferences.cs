using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The company's and the employee's settings, as the server sends them with the profile
    /// (LoggedUser.RefreshCacheAsync); also reached as LoggedUser.Instance.Preferences.
    /// A new setting is a property here with the server's name, and a value in the seed.
    /// </summary>
    public partial class Preferences
    {
        public enum CommutingVisibilityEnum
        {
            Disabled,
            DONT_SHOW,
            EDITABLE,
        }

        public enum MILCommutingToggleEnum
        {
            NOT_EDITABLE,
            CHECKED_AND_EDITABLE,
        }

        public enum MOBOCRActivatedEnum
        {
            OCR_Disabled,
            OCR_Enabled,
        }

        public static Preferences Instance { get; private set; } = new Preferences();

        /// <summary>Forgets every setting (signed out).</summary>
        internal static void Reset()
        {
            float sensitivity = Instance.AutoSnapSensitivity;
            Instance = new Preferences { AutoSnapSensitivity = sensitivity };
        }

        /// <summary>
        /// Replaces the settings by those the server sent (those it did not send take their
        /// defaults); the device's own settings stay.
        /// </summary>
        internal static void Load(JObject settings)
        {
            var loaded = new Preferences { AutoSnapSensitivity = Instance.AutoSnapSensitivity };
            if (settings != null)
            {
                JsonConvert.PopulateObject(settings.ToString(), loaded, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
            }
            Instance = loaded;
        }

        #region Employee and company

        public string EmployeeName { get; set; }
        public string EmployeeLogin { get; set; }
        public int EmployeeLanguageID { get; set; }
        /// <summary>The company's name.</summary>
        public string FldCustomerName { get; set; }
        public string LogoURL { get; set; }
        /// <summary>The company's colours: the first three are primary, secondary, tertiary.</summary>
        public List<HexColor> HexColors { get; set; }
        /// <summary>True when the app should rebuild its styles from <see cref="HexColors"/>.</summary>
        public bool UpdateStyles { get; set; }
        /// <summary>The user only approves (no expenses of their own).</summary>
        public bool ApprovalOnly { get; set; }

        #endregion

        #region Permissions

        public bool CanCreateTransaction { get; set; }
        public bool CanCreateOdometer { get; set; }
        public bool CanApproveReports { get; set; }
        public bool CanApproveTravel { get; set; }
        public bool IsSAFTEnable { get; set; }
        public bool IsSpendCatcherEmailEnabled { get; set; }

        #endregion

        #region Feature switches

        public bool OCREnabled { get; set; }
        public bool OCRMailToTrx { get; set; }
        public MOBOCRActivatedEnum MOBOCRActivated { get; set; }
        public bool EnableDravaVexReportingTool { get; set; }
        public bool ShouldHideSplitDetails { get; set; }

        #endregion

        #region Expense, report and mileage settings

        public VisibilityEnum ITEEnableItemAttachment { get; set; } = VisibilityEnum.SHOW;
        /// <summary>Card type name preselected as payment method ("Empty" for none).</summary>
        public string EXPFavouritePaymentMethod { get; set; }
        public int REPMaxNbrExpenses { get; set; }
        public bool REPAddXMLSummary { get; set; }
        public PermissionEnum REPApprovalRejectionComment { get; set; } = PermissionEnum.Optional;
        /// <summary>Mileage form version, e.g. "V5".</summary>
        public string MILTemplate { get; set; } = string.Empty;
        public MileageUnitEnum MilUnit { get; set; }
        public CommutingVisibilityEnum MILCommutingEditable_V5 { get; set; }
        public CommutingVisibilityEnum MILCommutingEditableDistance { get; set; }
        public MILCommutingToggleEnum MILCommutingToggleEditable_V5 { get; set; }
        public bool MILCommutingDefaultValueOneWay_V5 { get; set; }
        public bool IsCommutingToggleSwitchEnabled { get; set; }
        public bool IsOneWaySwitchEnabled { get; set; }
        public bool IsReducedAllowance { get; set; }
        /// <summary>Card transactions may be placed in a state or city, not only a country.</summary>
        public bool IsExtraCountry { get; set; }

        #endregion

        #region Links

        public string MOBMobileUserHelp { get; set; }
        public string MOBPrivacyPolicyLink { get; set; }
        /// <summary>The company address receipts can be e-mailed to.</summary>
        public string EmailSpendCatcher { get; set; }

        #endregion

        /// <summary>Auto-snap sensitivity of the camera (0..1); a setting of this device, not of the server.</summary>
        [JsonIgnore]
        public float AutoSnapSensitivity { get; set; }
    }

    /// <summary>One company colour: its name and its "#rrggbb" value.</summary>
    public class HexColor
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
