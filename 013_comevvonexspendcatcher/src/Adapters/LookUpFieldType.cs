/*
 * Distinguishes the two lookup field kinds: vehicle and vehicle category.
 */
namespace com.evvonex.spendcatcher.Adapters
{
    public enum LookUpFieldType
    {
        TYPE_VEHICLE,
        TYPE_VEHICLE_CATEGORY
    }
}
