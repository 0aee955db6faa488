/*
 * Flags for which sign-in methods a mail domain allows.
 */
namespace DialogsMenu.Helpers
{
    public class DostepneMetodyAutoryzacji
    {
	    public bool UserPass { get; set; }
	    public bool GoogleToken { get; set; }
	    public bool MsToken { get; set; }
    }
}
