/*
 * Maps one position row to an object and back. The row holds a Guid, the parent's Guid, eight
 * optional document identifiers, a document type, a name, two dates and three amounts.
 * UtworzDokument builds a fresh instance and fills it through LoadFromRow, and SaveToRow writes
 * the same columns in reverse, except ID, which is only ever read. Both methods are virtual, so a
 * subclass can override how columns are read or written while callers keep the same load and save
 * path. Wezwanie reads its positions through UtworzDokument and writes them through SaveToRow,
 * after setting GuidWezwania to its own Guid.
 */
using BaseClasses.Helpers;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Wezwania
{
    /// <summary>
    /// Klasa reprezentuje pozycję wezwania do zapłaty
    /// </summary>
    public class PozycjaWezwania
    {
        /// <summary>
        /// Own identity of the position, written to the GUID column on every save. Nothing in this
        /// class creates a new value; it comes either from LoadFromRow or from the caller.
        /// </summary>
        private Guid _guid;
        /// <summary>
        /// Guid of the owning header, stored in the GUIDWezwan column. Wezwanie.ZapiszWezwanie
        /// overwrites it with the header's Guid before each SaveToRow, so a value set here by hand
        /// does not survive a save through that method.
        /// </summary>
        private Guid _guidWezwania;

        /// <summary>
        /// Row identifier. LoadFromRow reads it from the ID column, but SaveToRow never writes it,
        /// so changing this property does not change the ID the row holds.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Optional links to other documents, each stored in a column whose name matches the
        /// property. On save each passes through DataGettingHelper.ToNullableDatabase instead of
        /// being assigned to the row directly.
        /// </summary>
        private int? _idFaktury;
        private int? _idFakturyMarza;
        private int? _idFakturyProforma;
        private int? _idFKoncowej;
        private int? _idFZaliczkowej;
        private int? _idKorekty;
        private int? _idRachunku;
        private int? _idZlecenia;

        /// <summary>
        /// Descriptive data and amounts, copied one to one from and to columns with the same names
        /// as their properties. The due date field backs the TerminPlatnosci property and column.
        /// </summary>
        private string _nazwaDokumentu;
        private DateTime _dataDokumentu;
        private DateTime _terminPlatosci;
        private decimal _wartoscDokumentu;
        private decimal _kwotaZaplaconaBrutto;
        private decimal _kwotaZaleglosciBrutto;

        /// <summary>
        /// Free string copied as is between the property and the TypDokumentu column; no check
        /// limits its values here.
        /// </summary>
        private string _typDokumentu;

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public PozycjaWezwania()
        {
        }


        public Guid Guid
        {
            get
            {
                return _guid;
            }

            set
            {
                _guid = value;
            }
        }

        public Guid GuidWezwania
        {
            get
            {
                return _guidWezwania;
            }

            set
            {
                _guidWezwania = value;
            }
        }

        public int? ID
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public int? IDFaktury
        {
            get
            {
                return _idFaktury;
            }

            set
            {
                _idFaktury = value;
            }
        }

        public int? IDFakturyMarza
        {
            get
            {
                return _idFakturyMarza;
            }

            set
            {
                _idFakturyMarza = value;
            }
        }

        public int? IDFakturyProforma
        {
            get
            {
                return _idFakturyProforma;
            }

            set
            {
                _idFakturyProforma = value;
            }
        }

        public int? IDFKoncowej
        {
            get
            {
                return _idFKoncowej;
            }

            set
            {
                _idFKoncowej = value;
            }
        }

        public int? IDFZaliczkowej
        {
            get
            {
                return _idFZaliczkowej;
            }

            set
            {
                _idFZaliczkowej = value;
            }
        }

        public int? IDKorekty
        {
            get
            {
                return _idKorekty;
            }

            set
            {
                _idKorekty = value;
            }
        }

        public int? IDRachunku
        {
            get
            {
                return _idRachunku;
            }

            set
            {
                _idRachunku = value;
            }
        }

        public int? IDZlecenia
        {
            get
            {
                return _idZlecenia;
            }

            set
            {
                _idZlecenia = value;
            }
        }

        public string NazwaDokumentu
        {
            get
            {
                return _nazwaDokumentu;
            }

            set
            {
                _nazwaDokumentu = value;
            }
        }

        public DateTime DataDokumentu
        {
            get
            {
                return _dataDokumentu;
            }

            set
            {
                _dataDokumentu = value;
            }
        }

        public DateTime TerminPlatnosci
        {
            get
            {
                return _terminPlatosci;
            }

            set
            {
                _terminPlatosci = value;
            }
        }

        public decimal WartoscDokumentu
        {
            get
            {
                return _wartoscDokumentu;
            }

            set
            {
                _wartoscDokumentu = value;
            }
        }

        public decimal KwotaZaleglosciBrutto
        {
            get
            {
                return _kwotaZaleglosciBrutto;
            }

            set
            {
                _kwotaZaleglosciBrutto = value;
            }
        }

        public decimal KwotaZaplaconaBrutto
        {
            get
            {
                return _kwotaZaplaconaBrutto;
            }

            set
            {
                _kwotaZaplaconaBrutto = value;
            }
        }

        public string TypDokumentu
        {
            get
            {
                return _typDokumentu;
            }

            set
            {
                _typDokumentu = value;
            }
        }

        /// <summary>Wczytaj pozycję wezwania z wiersza kolekcji</summary>
        /// <param name="row">Wiersz reprezentujący pozycję wezwania</param>
        /// <returns>Pozycja wezwania</returns>
        public static PozycjaWezwania UtworzDokument(DataRow row)
        {
            PozycjaWezwania pw = new PozycjaWezwania();
            // Filling through the virtual LoadFromRow lets an override run, but this factory
            // always creates the base type, so a subclass needs its own factory to get its own
            // instances.
            pw.LoadFromRow(row);
            return pw;
        }

        /// <summary>Wczytaj z wiersza kolekcji</summary>
        /// <param name="row">Wiersz kolekcji</param>
        public virtual void LoadFromRow(DataRow row)
        {
            // Every column below is read by name through the DataRow indexer, so a row missing any
            // of them makes the load throw before the object is returned. The identifiers use
            // ToNullableInt because their properties are int?.
            this.ID = DataGettingHelper.ToNullableInt(row["ID"]);
            this.Guid = DataGettingHelper.ToGuid(row["GUID"]);
            this.GuidWezwania = DataGettingHelper.ToGuid(row["GUIDWezwan"]);

            this.IDFaktury = DataGettingHelper.ToNullableInt(row["IDFaktury"]);
            this.IDFakturyMarza = DataGettingHelper.ToNullableInt(row["IDFakturyMarza"]);
            this.IDFakturyProforma = DataGettingHelper.ToNullableInt(row["IDFakturyProforma"]);
            this.IDKorekty = DataGettingHelper.ToNullableInt(row["IDKorekty"]);
            this.IDRachunku = DataGettingHelper.ToNullableInt(row["IDRachunku"]);
            this.IDZlecenia = DataGettingHelper.ToNullableInt(row["IDZlecenia"]);
            this.IDFZaliczkowej = DataGettingHelper.ToNullableInt(row["IDFZaliczkowej"]);
            this.IDFKoncowej = DataGettingHelper.ToNullableInt(row["IDFKoncowej"]);

            // The type and the name are read with the same ToString helper, so both follow the
            // same rule for empty or database-null cells.
            this.TypDokumentu = DataGettingHelper.ToString(row["TypDokumentu"]);

            this.NazwaDokumentu = DataGettingHelper.ToString(row["NazwaDokumentu"]);
            this.DataDokumentu = DataGettingHelper.ToDateTime(row["DataDokumentu"]);
            this.TerminPlatnosci = DataGettingHelper.ToDateTime(row["TerminPlatnosci"]);
            // The three amounts are read with 0 passed as the second argument to ToDecimal, while
            // both dates use ToDateTime with no such argument.
            this.WartoscDokumentu = DataGettingHelper.ToDecimal(row["WartoscDokumentu"], 0);

            this.KwotaZaplaconaBrutto = DataGettingHelper.ToDecimal(row["KwotaZaplaconaBrutto"], 0);
            this.KwotaZaleglosciBrutto = DataGettingHelper.ToDecimal(row["KwotaZaleglosciBrutto"], 0);
        }

        /// <summary>Zapisz do wiersza kolekcji</summary>
        /// <param name="row">Wiersz kolekcji</param>
        public virtual void SaveToRow(DataRow row)
        {
            // ID is not written here, so the row keeps whatever ID it already holds; on save only
            // GUID and GUIDWezwan tie the row to this position and its header.
            row["GUID"] = Guid;
            row["GUIDWezwan"] = GuidWezwania;

            // The nullable links go through ToNullableDatabase before reaching the row, whereas
            // the dates and amounts below are non-nullable and assigned directly.
            row["IDFaktury"] = DataGettingHelper.ToNullableDatabase(IDFaktury);
            row["IDFakturyMarza"] = DataGettingHelper.ToNullableDatabase(IDFakturyMarza);
            row["IDFakturyProforma"] = DataGettingHelper.ToNullableDatabase(IDFakturyProforma);
            row["IDKorekty"] = DataGettingHelper.ToNullableDatabase(IDKorekty);
            row["IDRachunku"] = DataGettingHelper.ToNullableDatabase(IDRachunku);
            row["IDZlecenia"] = DataGettingHelper.ToNullableDatabase(IDZlecenia);
            row["IDFZaliczkowej"] = DataGettingHelper.ToNullableDatabase(IDFZaliczkowej);
            row["IDFKoncowej"] = DataGettingHelper.ToNullableDatabase(IDFKoncowej);

            // The strings are assigned straight from the properties, with no helper in between.
            row["TypDokumentu"] = TypDokumentu;

            row["NazwaDokumentu"] = NazwaDokumentu;
            row["DataDokumentu"] = DataDokumentu;
            row["TerminPlatnosci"] = TerminPlatnosci;
            row["WartoscDokumentu"] = WartoscDokumentu;

            row["KwotaZaplaconaBrutto"] = KwotaZaplaconaBrutto;
            row["KwotaZaleglosciBrutto"] = KwotaZaleglosciBrutto;

            // Every save writes false into Aktywny, whatever the row held before, and LoadFromRow
            // never reads this column back.
            row["Aktywny"] = false;
        }
    }
}
