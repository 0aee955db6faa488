/*
 * Holds one settable integer, Odstep, which is zero until assigned.
 */
namespace Wydruki.Dokumenty
{
    public class CStrona
    {
        int odstep = 0;
        public int Odstep
        {
            get { return odstep; }
            set { odstep = value; }
        }
    }
}
