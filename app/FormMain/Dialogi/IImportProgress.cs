/*
 * Contract through which an import reports progress and checks BreakImportProcess to learn whether
 * it should stop.
 */
namespace FormMain.Dialogi
{
    public interface IImportProgress
    {
        int ProgressMax { get; set; }
        int ProgressCurrent { get; set; }
        string ProgressText { get; set; }

        bool BreakImportProcess { get; set; }

        void SetProgress(int max, int current, string text);
    }
}
