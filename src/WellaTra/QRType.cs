/*
 * Internal QR code purpose, Login (0) or Pay (1).
 */
namespace WellaTra
{
    internal enum QRType
    {
        Login,
        Pay
    }
}
