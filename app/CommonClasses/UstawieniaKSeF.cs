/*
 * Holds the KSeF settings of each company in a list that the constructor creates empty, so
 * UstawieniaFirm is non-null on a fresh instance.
 */
using System.Collections.Generic;

namespace CommonClasses
{
    public class UstawieniaKSeF
    {
        public List<KSefUstawieniaFirmy> UstawieniaFirm;

        public UstawieniaKSeF()
        {
            UstawieniaFirm = new List<KSefUstawieniaFirmy>();
        }
    }
}
