/*
 * Names the four positions of an IPv4 address, first through fourth.
 */
namespace SMPCustomControls.IPAddressControl
{
    public enum Octet
    {
        First,
        Second,
        Third,
        Fourth,
    }
}
