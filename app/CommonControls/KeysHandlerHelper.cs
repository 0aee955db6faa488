using System;
using System.Windows.Forms;

namespace CommonControls
{
    public static class KeysHandlerHelper
    {
        /// <summary>
        /// Sprawdza czy klikniety klawisz, jest klawiszem alfanumerycznym.
        /// </summary>
        /// <param name="selectAction">Akcja ktora jest wykonywana w przypadku wykrycia odpowiedniego klawisza</param>
        public static void HandleKey(KeyEventArgs e, Action<string> selectAction)
        {
            // Tests the key code, not the typed character, so letter keys and top-row digit keys
            // match. Any modifier, Shift included, skips this branch.
            if (((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z) || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)) && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                KeysConverter keysConverter = new KeysConverter();
                // Digit keys convert to names like "D5", and removing "D" leaves "5".
                string keyString = keysConverter.ConvertToString(e.KeyCode);
                if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                {
                    keyString = keyString.Replace("D", string.Empty);
                }
                selectAction.Invoke(keyString);
            }
            else if (e.Control && e.KeyCode == Keys.V && Clipboard.ContainsText())
            {
                e.SuppressKeyPress = true;
                // Content may have multiple lines; only the first one is used.
                string[] textValues = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (textValues.Length > 0)
                {
                    selectAction.Invoke(textValues[0]);
                }
            }
        }
    }
}
