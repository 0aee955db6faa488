/*
 * Covers a screen rectangle with a borderless FFadableForm in a single colour. FadeIn shows that
 * form without activating it and blends it in over 100 ms. FadeOut blends it out, hides it and
 * disposes it, so each instance serves one FadeIn–FadeOut pair. The static methods apply the same
 * 100 ms blend to any form's handle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DocumentManager.Helpers {
  public class FadingHelper {
    private readonly Form _popup;
    private readonly Control _owner;
    private readonly Rectangle _bounds;
    private readonly Color _color;

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern int AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

    [DllImport("user32.dll")]
    private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int wFlags);

    public FadingHelper(Control parentControl, Rectangle transitionBounds, Color transitionColor) {
      _owner = parentControl;
      _color = transitionColor;
      _bounds = transitionBounds;
      _popup = new FFadableForm {
        ShowInTaskbar = false,
        StartPosition = FormStartPosition.Manual,
        FormBorderStyle = FormBorderStyle.None,
        Bounds = _bounds,
        BackColor = _color
      };
    }

    /// <summary>
    ///   Blend effect
    /// </summary>
    public static void FadeInWindow(Form form) {
      AnimateWindow(form.Handle, 100, (int)(0x00080000 /* AW_BLEND */));
    }

    /// <summary>
    ///   Blend effect
    /// </summary>
    public static void FadeOutWindow(Form form) {
      AnimateWindow(form.Handle, 100, (int)(0x00080000 /* AW_BLEND */ | 0x00010000 /* AW_HIDE */));
    }

    public void FadeIn() {
      // NOMOVE and NOSIZE keep the Bounds set in the constructor, and NOACTIVATE leaves focus
      // where it was while the overlay is shown.
      SetWindowPos(_popup.Handle, _owner.Handle, 0, 0, 0, 0, 64 /* SWP_SHOWWINDOW */ | 16 /* SWP_NOACTIVATE */ | 2 /* SWP_NOMOVE */ | 1 /* SWP_NOSIZE */);
      AnimateWindow(_popup.Handle, 100, (int)(0x00080000 /* AW_BLEND */));
    }

    public void FadeOut() {
      AnimateWindow(_popup.Handle, 100, (int)(0x00080000 /* AW_BLEND */ | 0x00010000 /* AW_HIDE */));
      // Disposing after the hide releases the overlay form, so FadeIn cannot be called again on
      // this instance.
      _popup.Dispose();
    }
  }
}
