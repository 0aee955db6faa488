/*
 * Static shortcuts to the local-user settings store: each call opens a VirtualRegistry on
 * RegistryLocation.LocalUser with no branch, so keys are used exactly as passed. That
 * VirtualRegistry shares the one static local-user FileStorage and its Dispose does nothing, so
 * values set here stay in memory until that store is saved. The form methods keep a form's bounds
 * and maximized flag under \FormPosition\<formKeyName>\.
 */
using System.Windows.Forms;
using System.Drawing;
using BaseClasses.Helpers;

namespace Registry
{
    
    public static class RegistryHelper
    {
        public static void FormPositionRestore(Form form, string formKeyName, Rectangle? defaultBounds = null)
        {
            using (var reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // FormPositionSave writes Maximized as 1 or 0, and GetBool treats a non-zero int
                // as true; a maximized form is only maximized and its bounds are left alone.
                if (!reg.GetBool(string.Format(@"\FormPosition\{0}\Maximized", formKeyName), false))
                {
                    form.StartPosition = FormStartPosition.Manual;

                    Rectangle bounds;

                    int x = form.Left;
                    int y = form.Top;
                    int width = form.Width;
                    int height = form.Height;

                    // A saved Left value alone decides whether a position was stored; without it,
                    // a given defaultBounds is used as is.
                    var keyExists = reg.KeyExists(string.Format(@"\FormPosition\{0}\Left", formKeyName));
                    if (!keyExists && defaultBounds != null)
                    {
                        bounds = defaultBounds.Value;
                    }
                    else
                    {
                        if (!keyExists)
                        {
                            // With no saved position the form is centered on the primary working
                            // area, e.g. 1920x1040 and an 800x600 form give x = 560, y = 220.
                            x = (Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2;
                            y = (Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2;
                        }
                        // Each saved field overrides its default on its own, so missing Width or
                        // Height keeps the form's current size.
                        x = reg.GetInt(string.Format(@"\FormPosition\{0}\Left", formKeyName), x);
                        y = reg.GetInt(string.Format(@"\FormPosition\{0}\Top", formKeyName), y);
                        width = reg.GetInt(string.Format(@"\FormPosition\{0}\Width", formKeyName), width);
                        height = reg.GetInt(string.Format(@"\FormPosition\{0}\Height", formKeyName), height);
                        bounds = new Rectangle(x, y, width, height);
                    }

                    // Bounds from either branch pass through GlobalHelper.CorrectFormPosition
                    // before being applied.
                    bounds = GlobalHelper.CorrectFormPosition(bounds);

                    form.Bounds = bounds;
                }
                else
                    form.WindowState = FormWindowState.Maximized;
            }
        }

        public static void FormPositionSave(Form form, string formKeyName)
        {
            using(VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                // A minimized form saves nothing, and a maximized one writes only the flag, so the
                // last normal bounds stay stored for the next restore.
                if (form.WindowState == FormWindowState.Normal)
                {
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Left", formKeyName), form.Left);
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Top", formKeyName), form.Top);
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Width", formKeyName), form.Width);
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Height", formKeyName), form.Height);
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Maximized", formKeyName), 0);
                }
                else if(form.WindowState == FormWindowState.Maximized)
                {
                    reg.SetInt(string.Format(@"\FormPosition\{0}\Maximized", formKeyName), 1);
                }
            }
        }

        public static bool GetBool(string key, bool defaultValue)
        {
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                return reg.GetBool(key, defaultValue);
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws if the stored value is text that is not a number.
        /// </summary>
        public static int GetInt(string key, int defaultValue)
        {
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                return reg.GetInt(key, defaultValue);
            }
        }

        public static string GetString(string key, string defaultValue)
        {
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                return reg.GetString(key, defaultValue);
            }
        }

        public static void SetInt(string key, int value)
        {
            using (var reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                reg.SetInt(key, value);
            }
        }

        public static void SetString(string key, string value)
        {
            using (var reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                reg.SetString(key, value);
            }
        }

        /// <summary>
        /// Установить бул значение
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetBool(string key, bool value)
        {
            // Stored as the int 1 or 0, which GetBool maps back and GetInt also reads.
            using (VirtualRegistry reg = new VirtualRegistry(RegistryLocation.LocalUser))
            {
                reg.SetBool(key, value);
            }
        }
    }
}
