namespace BaseClasses
{
    /// <summary>
    /// Texts of the questions that the base forms ask.
    /// </summary>
    public static class Title
    {
        public const string AskSaveBeforeClose = "Czy zapisać zmiany przed zamknięciem?";
    }
}
