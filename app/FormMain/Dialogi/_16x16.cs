using System.Drawing;

/// <summary>
/// The 16x16 icon resource the bank-statement CSV mapping dialog reads (not in the first commit): blank
/// placeholders.
/// </summary>
internal static class _16x16
{
    internal static Image bullet_pencil_16x16 => new Bitmap(16, 16);

    internal static Image draw_freehand_16x16 => new Bitmap(16, 16);

    internal static Image calendar_day_16x16 => new Bitmap(16, 16);

    internal static Image calendar_edit_16x16 => new Bitmap(16, 16);
}
