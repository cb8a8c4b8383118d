/*
 * Names four pin modes with explicit values 0 to 3, so reordering members keeps the numbers.
 */
namespace TaldeBex.POS
{
    public enum PinType
    {
        MembershipNoAsPin = 0,
        MembershipNoAsToken = 1,
        CardNoAsToken = 2,
        BarcodeAsToken = 3,
    }
}
