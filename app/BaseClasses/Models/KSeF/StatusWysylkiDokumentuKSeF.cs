/*
 * Lists document sending states for KSeF with explicit values 0 to 5; Pending is 0 and therefore
 * the default.
 */
namespace BaseClasses.Models.KSeF
{
    public enum StatusWysylkiDokumentuKSeF
    {
        Pending = 0,
        Sending = 1,
        Sent = 2,
        Idle = 3,
        Duplicate = 4,
        Error = 5,
    }
}
