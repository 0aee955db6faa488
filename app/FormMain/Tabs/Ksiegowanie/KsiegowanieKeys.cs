namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// The type code of the VAT-register entries kept only for control, which the EDI++ address
    /// check leaves out.
    /// </summary>
    internal static class TypDokumentuSprzedazyVAT
    {
        internal const string WKontrolnych = "WK";
    }

    internal static class TypDokumentuZakupuVAT
    {
        internal const string WKontrolnych = "WK";
    }
}

namespace FormMain.Tabs.Ksiegowanie
{
    /// <summary>
    /// A value and an exception handed back together from a background export.
    /// </summary>
    internal class Couple<T1, T2>
    {
        public Couple(T1 item1, T2 item2) { Item1 = item1; Item2 = item2; }
        public T1 Item1 { get; }
        public T2 Item2 { get; }
    }

    internal class Checked<TValue, TException> where TValue : class where TException : System.Exception
    {
        private readonly TValue value;
        private readonly TException exception;

        public Checked(TValue value, TException exception) { this.value = value; this.exception = exception; }
        public TValue ValueOrNull() => value;
        public TException ExceptionOrNull() => exception;
    }

    /// <summary>
    /// Where the purchase register remembers the folder of its last export.
    /// </summary>
    internal static class RegistrySi
    {
        internal const string PathToSaveExports = "PathToSaveExports";
    }
}
