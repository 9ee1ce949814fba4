/*
 * Button codes, 1 and 2, carried by the mouse callbacks of _ICVVideoEvents.
 */
namespace CVClientControlLib
{
    public enum MouseButtons
    {
        CVV_MB_LEFT = 1,
        CVV_MB_RIGHT = 2
    }
}
