/*
 * Holds three integer constants: a sweep angle, a minimum height and a minimum width.
 */
namespace WinControls
{
    public class GroupBoxConstants
    {
        public const int SweepAngle = 90;
        public const int MinControlHeight = 32;
        public const int MinControlWidth = 96;

    }
}
