/*
 * View modes for SetViewOption and GetViewOption, implicitly numbered 0 and 1.
 */
namespace CVClientControlLib
{
    public enum ViewOptions
    {
        VIEW_STRETCH_TO_FIT,
        VIEW_LETTERBOX
    }
}
