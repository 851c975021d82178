namespace Galrolia.Core.Business
{
    /// <summary>Whether a part of a form is shown.</summary>
    public enum VisibilityEnum
    {
        HIDE,
        SHOW,
        Mandatory,
    }

    /// <summary>Whether a value must be given.</summary>
    public enum PermissionEnum
    {
        Optional,
        Required,
        MANDATORY = Required,
    }

    /// <summary>Unit of mileage distances.</summary>
    public enum MileageUnitEnum
    {
        KM,
        MI,
    }

    public static class MileageUnitEnumExtensions
    {
        /// <summary>The unit as shown after a distance.</summary>
        public static string GetString(this MileageUnitEnum unit)
        {
            return unit == MileageUnitEnum.MI ? "mi" : "km";
        }
    }
}
