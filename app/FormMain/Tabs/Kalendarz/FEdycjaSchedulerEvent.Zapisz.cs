// Saving of FEdycjaSchedulerEvent through 039's SchedulerEvent.
namespace FormMain.Tabs.Kalendarz
{
    public partial class FEdycjaSchedulerEvent
    {
        partial void Zapisz()
        {
            zdarzenie = DatabaseLibraries.DatabaseObjectProvider.SchedulerEvents.SchedulerEvent.ZapiszEvent(zdarzenie).Dokument;
        }
    }
}
