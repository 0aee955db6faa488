/*
 * Presents a priced invoice row's warehouse identifiers through INumeryIdMagazynowe, reading and
 * writing straight through to the row's NumeryId object, so changes made here land on the wrapped
 * row.
 */
using BaseClasses.Interfaces.Entities;

namespace BaseClasses
{
    public class NumeryMagazynowe : INumeryIdMagazynowe
    {
        private readonly CWierszWycenyFaktury wierszFaktury;

        public NumeryMagazynowe(CWierszWycenyFaktury wierszFaktury)
        {
            this.wierszFaktury = wierszFaktury;
        }

        /// <summary>
        /// Each access dereferences NumeryId again rather than holding a copy.
        /// </summary>
        public int IdWWZ { get => wierszFaktury.NumeryId.IdWWZ; set => wierszFaktury.NumeryId.IdWWZ = value; }
        public int IdWZ { get => wierszFaktury.NumeryId.IdWZ; set => wierszFaktury.NumeryId.IdWZ = value; }
        public int IdMagazynu { get => wierszFaktury.NumeryId.IdMagazynu; set => wierszFaktury.NumeryId.IdMagazynu = value; }
        public int IdMaterialu { get => wierszFaktury.NumeryId.IdMaterialu; set => wierszFaktury.NumeryId.IdMaterialu = value; }
    }
}
