/*
 * Recognises barcode-scanner input that arrives as keystrokes and hands each decoded code on.
 * ProcessKey collects digits, uppercase letters and spaces into a 32-char buffer, and clears it
 * whenever keys are more than 100 ms apart, which separates a fast scanner burst from manual
 * typing. A code ends either at the configured suffix key after a prefix key, or when the timer
 * fires 150 ms after the last key. The string is then tried as EAN-13, UPC or EAN-8, then as a
 * registered document identifier, then as Code 128, and a match goes to a registered callback or
 * to the BarCodeResolved event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonClasses.Enums;
using CommonClasses.Interfaces;
using BaseClasses;
using BaseClasses.Interfaces.Functional;

namespace CommonClasses.BarCode
{
    /// <summary>
    /// Implementacja interfejsu <see cref="IBarCodeResolver" />.
    /// Wykrywaj?ca kody kreskowe dla poszczególnych wzorców kodów kreskowych.
    /// </summary>
    public class BarCodeResolver : IBarCodeResolver
    {
        /// <summary>
        /// Registrations in the order RegisterForCode added them; lookups take the first matching
        /// entry, so earlier registrations win and nothing is ever removed.
        /// </summary>
        private readonly List<BarCodeSetup> list = new List<BarCodeSetup>();

        /// <summary>
        /// Time of the previous key; ProcessKey compares the current time against it to tell a
        /// scanner burst from typing.
        /// </summary>
        private DateTime barCodeStartDate;

        /// <summary>
        /// Timer wykorzystywany do w??czania i wy??czania nas?uchu kodów kreskowych. Dzi?ki temu zdarzenia klawiatury 
        /// nie s? zawsze obs?ugiwane. Co za tym idzie lista bazowa nie jest zasy?cana zb?dnymi danymi.
        /// </summary>
        private Timer barcodeTimer;

        /// <summary>
        /// MainForm - jezeli BarcodeResolver jest wywo?any z MainForm, to informacje tutaj s? wy?wietlane.
        /// </summary>
        private readonly IMainForm mainForm;

        /// <summary>
        /// Count of valid chars at the start of dataBuffor; TryAddValue keeps it below the buffer
        /// length by dropping the oldest char when the buffer fills.
        /// </summary>
        private int dataLength;

        /// <summary>
        /// Set once the prefix key is seen; while it is true every key is swallowed, and only the
        /// suffix key finishes the code.
        /// </summary>
        private bool isPrefix;

        private bool isSuffix;

        /// <summary>
        /// Backing delegates for the explicit event accessors below; they stay null until someone
        /// subscribes, hence the null checks before raising.
        /// </summary>
        private EventHandler<BarCodeEventArgs> barCodeUnknownEvent;

        private EventHandler<BarCodeEventArgs> barCodeResolvedEvent;

        /// <summary>
        /// Buffor na code kreskowy wpisywany z klawiatury.
        /// </summary>
        private char[] dataBuffor = new char[32];

        /// <summary>
        /// With no main form, status messages are skipped. This is a Windows Forms timer, so its
        /// Tick runs on the message-pumping thread that also delivers key events, and ProcessKey
        /// and the tick handler do not overlap.
        /// </summary>
        public BarCodeResolver(IMainForm mainForm = null)
        {
            barcodeTimer = new Timer();
            // 150 ms of silence ends a code on the path without a suffix; this is longer than the
            // 100 ms gap that ProcessKey treats as the start of new input.
            barcodeTimer.Interval = 150;
            barcodeTimer.Tick += BarCodeTimer_Tick;

            this.mainForm = mainForm;

            barCodeStartDate = DateTime.Now;

            // Clear also stops the timer and zeroes the buffer, so the resolver starts idle.
            Clear();

        }

        /// <summary>
        /// Timeout path for scanners that send no prefix or suffix; stopping the timer first makes
        /// each tick one-shot. Input shorter than 5 chars is ignored and left in the buffer, and
        /// the next key after a pause longer than 100 ms clears it.
        /// </summary>
        private void BarCodeTimer_Tick(object sender, EventArgs e)
        {
            barcodeTimer.Stop();

            if (dataLength >= 5)
            {
                var barCode = new string(dataBuffor, 0, dataLength);

                if (TryResolveStandardBarCode(barCode))
                {
                    Clear();
                    return;
                }

                if (TryResolveDocumentIdentifierBarCode(barCode))
                {
                    Clear();
                    return;
                }

                // Code 128 is tried here without checking its result and the buffer is cleared
                // anyway, so on this path no unknown-code event is raised.
                if (CCommonSettings.BarCodeEnabledCode128)
                {
                    ResolveCode128BarCode(barCode);
                    Clear();
                    return;
                }
            }
        }

        /// <summary>
        /// Must be fed every KeyDown of the hosting form. Example: keys 5 ms apart accumulate in
        /// one code, but if 120 ms pass before the next key, the buffer and prefix state are reset
        /// first and that key starts a new code.
        /// </summary>
        public void ProcessKey(KeyEventArgs e)
        {
            if ((DateTime.Now - barCodeStartDate).TotalMilliseconds > 100)
            {
                Clear();
            }

            barCodeStartDate = DateTime.Now;

            // A configured key of 0 turns prefix detection off; the prefix key itself is
            // suppressed so it does not reach the focused control.
            if (!isPrefix && CCommonSettings.BarCodePrefixKey != 0 && e.KeyCode == CCommonSettings.BarCodePrefixKey)
            {
                Clear();
                isPrefix = true;
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // In prefix mode every key is suppressed, including the code chars that fall through
            // below to be buffered.
            if (isPrefix)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (CCommonSettings.BarCodeSuffixKey != 0 && e.KeyCode == CCommonSettings.BarCodeSuffixKey)
                {
                    barcodeTimer.Stop();

                    isSuffix = true;
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Unlike the timer path, this path has no 5-char minimum; the buffer holds
                    // whatever arrived between prefix and suffix.
                    var barCode = new string(dataBuffor, 0, dataLength);

                    // Wykonaj przypadki standardowe.
                    if (TryResolveStandardBarCode(barCode))
                    {
                        Clear();
                        return;
                    }

                    if (TryResolveDocumentIdentifierBarCode(barCode))
                    {
                        Clear();
                        return;
                    }

                    // Code 128 accepts only strings longer than 10 chars; anything shorter falls
                    // through to the unknown-code event.
                    if (CCommonSettings.BarCodeEnabledCode128 && ResolveCode128BarCode(barCode))
                    {
                        Clear();
                        return;
                    }


                    // Jezeli nie mozna zdefiniowac kodu, to wywolaj zdarzenie nieznanego kodu kreskowego.
                    if (barCodeUnknownEvent != null)
                    {
                        // Only the code is set, not the type. State is not cleared here, so the
                        // prefix flag stays set until a pause longer than 100 ms resets it.
                        var args = new BarCodeEventArgs();
                        args.SetBarCode(barCode);

                        barCodeUnknownEvent(this, args);
                    }

                    return;
                }
            }

            // Stopping and then starting the timer restarts the 150 ms countdown, so the tick
            // fires only after the last key of a burst.
            barcodeTimer.Stop();

            // KeyValue is the virtual-key code: letter keys give the uppercase letter whatever the
            // Shift state, top-row digits give the digit char, and 32 is space. Other keys, such
            // as numpad digits whose codes are not digit chars, are not buffered but still restart
            // the timer.
            if (char.IsDigit((char)e.KeyValue) || char.IsUpper((char)e.KeyValue) || e.KeyValue == 32)
            {
                TryAddValue((char)e.KeyValue);
            }

            barcodeTimer.Start();
        }

        /// <summary>
        /// Overload for code types that need no prefix or suffix; both are stored as null.
        /// </summary>
        public void RegisterForCode(BarCodeType acceptedCodeType, Action<string> callBackDelegate, string message = null)
        {
            RegisterForCode(acceptedCodeType, null, null, callBackDelegate, message);
        }

        /// <summary>
        /// Prefix and suffix are read only for DocumentIdentifier entries; the message is shown on
        /// the main form when this entry's callback runs.
        /// </summary>
        public void RegisterForCode(BarCodeType acceptedCodeType, string codePrefix, string codeSuffix, Action<string> callBackDelegate, string message = null)
        {
            list.Add(
                new BarCodeSetup
                {
                    BarCodeType = acceptedCodeType,
                    CodePrefix = codePrefix,
                    CodeSuffix = codeSuffix,
                    CallBackDelegate = callBackDelegate,
                    Message = message
                });
        }

        public event EventHandler<BarCodeEventArgs> BarCodeUnknown
        {
            add => barCodeUnknownEvent += value;
            remove => barCodeUnknownEvent -= value;
        }

        public event EventHandler<BarCodeEventArgs> BarCodeResolved
        {
            add => barCodeResolvedEvent += value;
            remove => barCodeResolvedEvent -= value;
        }

        /// <summary>
        /// Dodanie wpisanego kodu do zmiennej tymczasowej. Jezeli zmienna zape?niona jest w 100%,
        /// to pozbywamy si? pierwszego znaku i dodajemy nowy.
        /// </summary>
        /// <param name="value">Dodawana warto??.</param>
        private void TryAddValue(char value)
        {
            // Only letters, digits and space are stored; any other char is dropped without effect.
            if (char.IsLetterOrDigit(value) || value == ' ')
            {
                dataBuffor[dataLength] = value;

                dataLength++;

                // Je?tortazo tymczasowa zmienna zape?niona jest w 100%, to usuwamy pierwszy znak
                if (dataLength == dataBuffor.Length)
                {
                    // When the buffer reaches 32 chars, ShiftLeft(-1) moves chars 1..31 down to
                    // 0..30 and the length drops to 31, so the buffer keeps the 31 most recent
                    // chars.
                    ShiftLeft(-1);
                    dataLength--;
                }
            }
        }

        /// <summary>
        /// Czysc zmienne
        /// </summary>
        private void Clear()
        {
            for (int i = 0; i < dataBuffor.Length; i++)
            {
                dataBuffor[i] = '\0';
            }

            dataLength = 0;

            isPrefix = false;
            isSuffix = false;
            // Stopping the timer keeps a pending tick from resolving data that has just been
            // discarded.
            barcodeTimer.Stop();
        }

        private void ExecuteCallback(BarCodeType codeType, string code)
        {
            // The first registration for this type, or for BarCodeType.All, wins, and only that
            // one callback runs. With no registration, the code and its type go out through
            // BarCodeResolved instead.
            var setup = list.Where(e => e.BarCodeType == codeType || e.BarCodeType == BarCodeType.All).FirstOrDefault();
            if (setup != null)
            {
                WriteLine(setup.Message);
                setup.CallBackDelegate(code);
            }
            else
            {
                if (barCodeResolvedEvent != null)
                {
                    var args = new BarCodeEventArgs();
                    args.SetBarCode(code);
                    args.SetBarCodeType(codeType);

                    barCodeResolvedEvent(this, args);
                }
            }
        }

        /// <summary>
        /// Sumowanie kolejnych wyrazów w podanej tablicy.
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        private bool Check(string barcode)
        {
            // Left-padding to 14 puts the check digit at index 13 for every length, and the digit
            // just before it always gets weight 3.
            string sample = barcode.PadLeft(14, '0');
            // Example: 4006381333931 pads to 04006381333931; the even positions 0..12 weighted by
            // 3 give 69, the odd positions give 20, and the sum is 89.
            int sum = ((new int[13]).Select((e, k) => (sample[k] - '0') * (k % 2 == 0 ? 3 : 1))).ToArray().Sum();
            // Continuing the example, (10 - 9) % 10 = 1 matches the last digit; the outer % 10
            // maps a sum ending in 0 to check digit 0.
            return (10 - (sum % 10)) % 10 == int.Parse(sample[13].ToString());
        }

        /// <summary>
        /// Sprawdzanie czy podany code pasuje do wzorca dla ka?dego kodu.
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        private bool TryResolveStandardBarCode(string barCode)
        {
            // S? dost?pne tylko jakies przypadki - reszta b?dzie zwracana jako nieznana
            if (IsEan13(barCode))
            {
                // The length tests (13 for EAN-13; 6 or 12 for UPC; 8 for EAN-8) do not overlap,
                // so the order of these branches never changes which type is reported.
                ExecuteCallback(BarCodeType.EAN13, barCode);

                return true;
            }

            if (IsUpc(barCode))
            {
                ExecuteCallback(BarCodeType.UPC, barCode);

                return true;
            }

            if (IsEan8(barCode))
            {
                ExecuteCallback(BarCodeType.EAN8, barCode);

                return true;
            }

            return false;
        }

        private bool ResolveCode128BarCode(string barCode)
        {
            // Length is the only test: any string of 11 or more chars, digits or not, counts as
            // Code 128, while 10 chars is rejected.
            if (barCode.Length > 10)
            {
                ExecuteCallback(BarCodeType.Code128, barCode);
                return true;
            }

            return false;
        }

        private bool IsEan13(string barCode)
        {
            if (barCode.Length == 13 &&
                barCode.All(e => char.IsDigit(e)))
            {
                return Check(barCode);
            }

            return false;
        }

        private bool IsEan8(string barCode)
        {
            if (barCode.Length == 8 &&
                barCode.All(e => char.IsDigit(e)))
            {
                return Check(barCode);
            }

            return false;
        }

        private bool IsUpc(string barCode)
        {
            // A 6-digit code is padded and checked with the same weighting as the 12-digit form.
            if (barCode.Length == 6 &&
                barCode.All(e => char.IsDigit(e)))
            {
                return Check(barCode);
            }
            else if (barCode.Length == 12 && barCode.All(e => char.IsDigit(e)))
            {
                return Check(barCode);
            }

            return false;
        }

        /// <summary>
        /// Sprawdzanie czy kod pasuje do wzorca konstruowanego na podstawie prefiksu i sufiksu
        /// zarejestrowanych dla identyfikatora dokumentu.
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        private bool TryResolveDocumentIdentifierBarCode(string barCode)
        {
            if (string.IsNullOrWhiteSpace(barCode))
            {
                return false;
            }

            // A document identifier is exactly 5 digits between the registered prefix and suffix.
            var codeLength = 5;

            for (int i = 0; i < list.Count; i++)
            {
                var setup = list[i];

                if (setup.BarCodeType == BarCodeType.DocumentIdentifier)
                {
                    // Only the first occurrence of the prefix is examined. Example: with prefix
                    // DOK and suffix X, DOK12345X gives prefix index 0, suffix index 8, and length
                    // 8 - 0 - 3 = 5, so the code is 12345.
                    var indexOfPrefix = barCode.IndexOf(setup.CodePrefix);
                    if (indexOfPrefix >= 0)
                    {
                        // The suffix is searched only after the prefix; if it is missing, IndexOf
                        // returns -1, the length becomes negative, and this entry is skipped.
                        var suffix = barCode.IndexOf(setup.CodeSuffix, indexOfPrefix + setup.CodePrefix.Length);
                        var length = suffix - indexOfPrefix - setup.CodePrefix.Length;
                        if (length == codeLength)
                        {
                            var code = barCode.Substring(indexOfPrefix + setup.CodePrefix.Length, codeLength);
                            if (code.All(e => char.IsDigit(e)))
                            {
                                // The buffer is cleared before the callback runs, and the callers
                                // clear it again after this returns true.
                                Clear();

                                WriteLine(setup.Message);
                                setup.CallBackDelegate(code);

                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Przesuwanie znaków w prawo lub w lewo.
        /// </summary>
        /// <param name="shift">Ilo?? pozycji o ile znaki maja byc przesuni?te.</param>
        private void ShiftLeft(int shift)
        {
            // With shift = -1 the loop runs Length - 1 times, copying each char from i + 1 to i;
            // the last slot keeps its old value, which lies beyond dataLength.
            for (int i = 0; i < dataBuffor.Length + shift; i++)
            {
                dataBuffor[i] = dataBuffor[i - shift];
            }
        }

        /// <summary>
        /// Wyświetlanie informacji o wyniku odczytu w oknie głównym.
        /// </summary>
        /// <param name="message">Wyświetlana wiadomość.</param>
        private void WriteLine(string message)
        {
            // A message is shown only when a main form was given and the text is not blank.
            if (mainForm != null)
            {
                if (!string.IsNullOrWhiteSpace(message))
                {
                    mainForm.ShowStatusMessage(message);
                }
            }
        }
    }
}
