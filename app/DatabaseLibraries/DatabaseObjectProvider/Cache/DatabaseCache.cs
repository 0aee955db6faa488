/*
 * Builds read-only reference lists (cash registers, warehouses, currencies, bank accounts,
 * dictionary values, tax procedure codes and similar) from the database on first use and keeps
 * them in memory for the rest of the process. Each list property follows the same pattern: if its
 * backing field is null it reads rows through a data-access object or a CBDDictionary, maps each
 * DataRow to an entity, stores the list in the field and returns that same instance on every later
 * call. Reload sets every backing field back to null, so the next read of any property queries the
 * database again, and then raises CacheReloaded. A single shared instance is reached through the
 * static Cache property.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.GrupyKontrahentow;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.KategorieTowarów;
using DatabaseLibraries.DatabaseObjectProvider.Kasa;
using DatabaseLibraries.DatabaseObjectProvider.KontaBankowe;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.Waluty;
using DatabaseLibraries.DatabaseObjectProvider.WartoscSlownika;
using DatabaseLibraries.NavisionObjects;
using EventArgs = System.EventArgs;
using EventHandler = System.EventHandler;
using Int32 = System.Int32;
using IDisposable = System.IDisposable;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
using String = System.String;
using Boolean = System.Boolean;
using DatabaseLibraries.DatabaseObjectProvider.Flagi;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.Magazyn;
using DatabaseLibraries.DatabaseObjectProvider.Material;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
    /// <summary>
    /// Holds one lazily filled list per kind of reference data. Each getter returns the cached List
    /// itself rather than a copy, so a caller that adds or removes items changes what every other
    /// caller sees until the next Reload.
    /// </summary>
    public class DatabaseCache : IDatabaseCache
    {
        /// <summary>
        /// Backing field of the shared instance. It is created on the first read of Cache and is
        /// never replaced, not even by Reload.
        /// </summary>
        private static DatabaseCache cache;
        private List<IOpisBanku> opisyBankow;
        private List<IFlaga> _flagi;
        private List<IKasa> _kasy;
        private List<IMagazyn> _magazyny;
        private List<IMagazyn> _wszystkieMagazyny;
        private List<ISzablonWydruku> _szablonyWydrukow;
        private List<IWaluta> _waluty;
        private List<IPodmiot> _podmioty;
        private List<IKontoBankowe> _konta;
        private List<ISlownik> _formaty;
        private List<ISlownik> _formyPlatnosci;
        private List<ISlownik> _grupyTowarow;
        private List<ISlownik> _grupyUslug;
        private List<ISlownik> _jednostki;
        private List<ISlownik> _oznaczeniaKodowe;
        private List<ISlownik> _kodyGTU;
        private List<IKodProceduryPodatkowej> _kodyProcedurPodatkowych;
        private List<IRodzajCeny> _rodzajeCen;
        private List<IKategoria> _kategorieTowarow;
        private List<IGrupaKontrahenta> _grupyKontrahentow;

        public static DatabaseCache Cache
        {
            get
            {
                // The instance is created only when none exists yet. Every later read returns that
                // same object, so all consumers share the lists it holds.
                if (cache == null)
                    cache = new DatabaseCache();

                return cache;
            }
        }

        /// <summary>
        /// Raised at the end of Reload so listeners can re-read lists they hold. It is declared as
        /// a public delegate field rather than an event, so outside code can also assign or invoke
        /// it directly.
        /// </summary>
        public System.EventHandler<EventArgs> CacheReloaded;

        /// <summary>
        ///     Lista z klasami reprezentującymi flagi w bazie
        /// </summary>
        public List<IFlaga> Flagi
        {
            get
            {
                // Unlike most getters here, the field stays null until the whole query succeeds.
                // If reading throws, the next call simply tries again.
                if (_flagi == null)
                {
                    using (var navBDFlagi = new NavBDFlagi())
                    {
                        // Every row of the table returned by FirstPage is mapped with
                        // Flaga.LoadFromRow, and ToList materializes the result before the
                        // data-access object is disposed at the end of the using block.
                        _flagi =
                            navBDFlagi.FirstPage().Rows.Cast<DataRow>().Select(row => Flaga.LoadFromRow(row)).ToList();
                    }
                }

                return _flagi;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi kasy z bazy
        /// </summary>
        public List<IKasa> Kasy
        {
            get
            {
                if (_kasy == null)
                {
                    // The field is assigned before any row is read. If the query throws, the empty
                    // or partly filled list stays cached and is returned on later calls until
                    // Reload clears it.
                    _kasy = new List<IKasa>();

                    using (var navBDKasy = new NavBDKasa())
                    {
                        DataTable kasy = navBDKasy.FirstPage();
                        // Builds one CKasa per row. The identifier is converted with ToInt and the
                        // name with DataGettingHelper.ToString.
                        for (int i = 0; i < kasy.Rows.Count; i++)
                        {
                            IKasa kasa = new CKasa();
                            kasa.Id = kasy.Rows[i][m.a(1087660832)].ToInt();
                            kasa.Nazwa = DataGettingHelper.ToString(kasy.Rows[i][m.a(1087433967)]);
                            _kasy.Add(kasa);
                        }
                    }
                }

                return _kasy;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi magazyny z bazy
        /// </summary>
        public List<IMagazyn> Magazyny
        {
            get
            {
                if (_magazyny == null)
                {
                    _magazyny = new List<IMagazyn>();

                    // Both false arguments are what separate this list from WszystkieMagazyny,
                    // which passes true as the second argument to the same constructor. Each row
                    // is then turned into an entity by CMagazyn.UtworzDokument.
                    using (var navBDMagazyny = new NavBDMagazyn(false, false))
                    {
                        foreach (DataRow magazyn in navBDMagazyny.FirstPage().Rows)
                        {
                            _magazyny.Add(BaseClasses.Database.CMagazyn.UtworzDokument(magazyn));
                        }
                    }

                }

                return _magazyny;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi szablony wydruków
        /// </summary>
        public List<ISzablonWydruku> SzablonyWydrukow
        {
            get
            {
                if (_szablonyWydrukow == null)
                {
                    _szablonyWydrukow = new List<ISzablonWydruku>();
                    // No data-access object is disposed here, because the descriptions come from a
                    // static call that receives an empty string and false.
                    _szablonyWydrukow.AddRange(NavBDSzablonyWydrukow.DajOpisySzablonow(string.Empty, false));
                }

                return _szablonyWydrukow;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi waluty
        /// </summary>
        public List<IWaluta> Waluty
        {
            get
            {
                if (_waluty == null)
                {
                    // The list is filled in two steps, first from the database rows and then with
                    // a default symbol if it is missing, so both steps must stay inside this null
                    // check.
                    _waluty = new List<IWaluta>();
                    using (var navBDWaluty = new NavBDWaluty())
                    {
                        foreach (DataRow waluta in navBDWaluty.FirstPage().Rows)
                        {
                            // Only rows whose flag column converts to true become currencies, and
                            // each currency carries only its Symbol.
                            if (waluta[m.a(1087699806)].ToBool())
                            {
                                var walutaObiekt = new CWaluta
                                {
                                    Symbol = DataGettingHelper.ToString(waluta[m.a(1087430983)])
                                };

                                _waluty.Add(walutaObiekt);
                            }
                        }
                    }

                    // If no loaded currency has the default symbol, one is inserted at index 0.
                    // For example, loaded symbols [A, B] become [default, A, B]. If the symbol is
                    // already present, it keeps its position from the database and is not added
                    // twice.
                    if (_waluty.All(istniejaca => istniejaca.Symbol != m.a(1087420251)))
                        _waluty.Insert(0, new CWaluta() { Symbol = m.a(1087420251) });
                }


                return _waluty;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi konta bankowe
        /// </summary>
        public List<IKontoBankowe> Konta
        {
            get
            {
                if (_konta == null)
                {
                    _konta = new List<IKontoBankowe>();

                    using (var navBDKonta = new NavBDKontaBankowe())
                    {
                        // Each bank account row is turned into an entity by
                        // CKontoBankowe.UtworzDokument, in the order the table returns the rows.
                        foreach (DataRow konto in navBDKonta.FirstPage().Rows)
                        {
                            _konta.Add(CKontoBankowe.UtworzDokument(konto));
                        }
                    }
                }

                return _konta;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi opisy bankow
        /// </summary>
        public List<IOpisBanku> OpisyBankow
        {
            get
            {
                if (opisyBankow == null)
                {
                    opisyBankow = new List<IOpisBanku>();

                    using (var navBDOpisy = new NavBDOpisyBankow())
                    {
                        foreach (DataRow opis in navBDOpisy.FirstPage().Rows)
                        {
                            // The backing field here lacks the underscore prefix used by the other
                            // fields. Reload still clears it along with the rest.
                            opisyBankow.Add(COpisBanku.UtworzDokument(opis));
                        }
                    }
                }

                return opisyBankow;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi podmioty z bazy
        /// </summary>
        public List<IPodmiot> Podmioty
        {
            get
            {
                if (_podmioty == null)
                {
                    _podmioty = new List<IPodmiot>();

                    using (var navPodmioty = new NavBDPodmioty())
                    {
                        foreach (DataRow row in navPodmioty.FirstPage().Rows)
                        {
                            // The entity is created first and then fills itself from the row
                            // through LoadFromRow before being added.
                            var c = new CPodmiot();
                            c.LoadFromRow(row);
                            _podmioty.Add(c);
                        }
                    }
                }

                return _podmioty;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi rodzaje cen z bazy
        /// </summary>
        public List<IRodzajCeny> RodzajeCen
        {
            get
            {
                if (_rodzajeCen == null)
                {
                    _rodzajeCen = new List<IRodzajCeny>();

                    using (NavBDMaterialyRodzajeCen navisionRodzajeCen = new NavBDMaterialyRodzajeCen())
                    {
                        // Unlike the other lists that come from data-access objects, price kinds
                        // are read through AllDataTable instead of FirstPage.
                        foreach (DataRow row in navisionRodzajeCen.AllDataTable().Rows)
                        {
                            var rodzajCeny = new BaseClasses.Database.RodzajCeny();
                            rodzajCeny.LoadFromRow(row);
                            _rodzajeCen.Add(rodzajCeny);
                        }
                    }
                }

                return _rodzajeCen;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi formami płatności
        /// </summary>
        public List<ISlownik> FormyPlatnosci
        {
            get
            {
                if (_formyPlatnosci == null)
                {
                    _formyPlatnosci = new List<ISlownik>();

                    // The dictionary is built with a table key, the list of columns to read, the
                    // column used for names, and a trailing flag. The same column is then used
                    // both for display name and value.
                    var slownikFormyPlatnosci = new CBDDictionary(m.a(1087434527),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433941) },
                        m.a(1087433889),
                        true);

                    // Each row becomes a CWartoscSlownika whose Nazwa and Wartosc both come from
                    // the same column and whose Widoczny comes from the visibility column. The
                    // results are sorted by Nazwa with the default string comparer before being
                    // added, so the list order does not depend on the order of the database rows.
                    var lista = from DataRow row in slownikFormyPlatnosci.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true)
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _formyPlatnosci.AddRange(lista);
                }

                return _formyPlatnosci;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi jednostkami
        /// </summary>
        public List<ISlownik> Jednostki
        {
            get
            {
                if (_jednostki == null)
                {
                    _jednostki = new List<ISlownik>();

                    // Follows the same column set, mapping and sorting as FormyPlatnosci. Only the
                    // table key passed to CBDDictionary differs.
                    var slownikJednostki = new CBDDictionary(m.a(1087434550),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433941) },
                        m.a(1087433889),
                        true);

                    var lista = from DataRow row in slownikJednostki.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true)
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _jednostki.AddRange(lista);
                }

                return _jednostki;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi formatami
        /// </summary>
        public List<ISlownik> Formaty
        {
            get
            {
                if (_formaty == null)
                {
                    _formaty = new List<ISlownik>();

                    // Follows the same column set, mapping and sorting as FormyPlatnosci. Only the
                    // table key passed to CBDDictionary differs.
                    var slownikFormaty = new CBDDictionary(m.a(1087434529),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433941) },
                        m.a(1087433889),
                        true);

                    var lista = from DataRow row in slownikFormaty.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true)
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _formaty.AddRange(lista);
                }

                return _formaty;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi oznaczeniami kodowymi
        /// </summary>
        public List<ISlownik> OznaczeniaKodowe
        {
            get
            {
                if (_oznaczeniaKodowe == null)
                {
                    _oznaczeniaKodowe = new List<ISlownik>();

                    // Follows the same column set, mapping and sorting as FormyPlatnosci. Only the
                    // table key passed to CBDDictionary differs.
                    var slownikOznaczeniaKodoweKasowe = new CBDDictionary(m.a(1087434587),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433941) },
                        m.a(1087433889),
                        true);

                    var lista = from DataRow row in slownikOznaczeniaKodoweKasowe.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true)
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _oznaczeniaKodowe.AddRange(lista);
                }

                return _oznaczeniaKodowe;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi kodami GTU
        /// </summary>
        public List<ISlownik> KodyGTU
        {
            get
            {
                if (_kodyGTU == null)
                {
                    _kodyGTU = new List<ISlownik>();

                    // Requests one column more than the plain dictionaries so that each value can
                    // carry a description in Opis.
                    var slownikKodyGTU = new CBDDictionary(m.a(1087434621),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433924), m.a(1087433941) },
                        m.a(1087433889),
                        true);

                    // Unlike the other dictionary lists, rows come from GetTableForEdit rather
                    // than GetTableForView.
                    var lista = from DataRow row in slownikKodyGTU.GetTableForEdit().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Opis = DataGettingHelper.ToString(row[m.a(1087433924)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true)
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _kodyGTU.AddRange(lista);
                }

                return _kodyGTU;
            }
        } 
        
        
        /// <summary>
        ///     Lista kodów procedur podatkowych
        /// </summary>
        public List<IKodProceduryPodatkowej> KodyProcedurPodatkowych
        {
            get
            {
                if (_kodyProcedurPodatkowych == null)
                {
                    _kodyProcedurPodatkowych = new List<IKodProceduryPodatkowej>();

                    // Requests two further columns beyond those used by KodyGTU. These fill the
                    // validity range of each code.
                    var kodyProcedurPodatkowych = new CBDDictionary(m.a(1087434645),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087433924), m.a(1087433941), m.a(1087433931), m.a(1087433981)},
                        m.a(1087433889),
                        true);

                    var lista = from DataRow row in kodyProcedurPodatkowych.GetTableForView().Rows
                                select new BaseClasses.Database.KodProceduryPodatkowej
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Opis = DataGettingHelper.ToString(row[m.a(1087433924)]),
                                    Widoczny = (bool)row[m.a(1087433941)].ToBool(true),
                                    WaznyOd = row[m.a(1087433931)].ToNullableDateTime(),
                                    WaznyDo = row[m.a(1087433981)].ToNullableDateTime()
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _kodyProcedurPodatkowych.AddRange(lista);
                }

                return _kodyProcedurPodatkowych;
            }
        } 
        
        /// <summary>
        ///     Lista ze słownikami będącymi grupami towarowymi
        /// </summary>
        public List<ISlownik> GrupyTowarow
        {
            get
            {
                if (_grupyTowarow == null)
                {
                    _grupyTowarow = new List<ISlownik>();

                    // Passes false as the last CBDDictionary argument and reads a different value
                    // column from the plain dictionaries. There is no visibility column.
                    var slownikGrupyTowarowe = new CBDDictionary(m.a(1087434636),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087731206) },
                        m.a(1087433889),
                        false);

                    var lista = from DataRow row in slownikGrupyTowarowe.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    // Here the display name and the value come from different
                                    // columns. Widoczny is always set to true because no
                                    // visibility column is requested.
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087731206)]),
                                    Widoczny = true
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _grupyTowarow.AddRange(lista);
                }

                return _grupyTowarow;
            }
        }

        /// <summary>
        ///     Lista ze słownikami będącymi grupami usług
        /// </summary>
        public List<ISlownik> GrupyUslug
        {
            get
            {
                if (_grupyUslug == null)
                {
                    _grupyUslug = new List<ISlownik>();

                    // Built exactly like GrupyTowarow, including the separate value column and
                    // Widoczny always true. Only the table key differs.
                    var slownikGrupyUslug = new CBDDictionary(m.a(1087434662),
                        new[] { m.a(1087649225), m.a(1087433889), m.a(1087731206) },
                        m.a(1087433889),
                        false);

                    var lista = from DataRow row in slownikGrupyUslug.GetTableForView().Rows
                                select new CWartoscSlownika
                                {
                                    Nazwa = DataGettingHelper.ToString(row[m.a(1087433889)]),
                                    Wartosc = DataGettingHelper.ToString(row[m.a(1087731206)]),
                                    Widoczny = true
                                }
                        into tempSlownik
                                orderby tempSlownik.Nazwa
                                select tempSlownik;

                    _grupyUslug.AddRange(lista);
                }

                return _grupyUslug;
            }
        }

        /// <summary>
        ///     Lista z klasami reprezentującymi wszystkie magazyny z bazy
        /// </summary>
        public List<IMagazyn> WszystkieMagazyny
        {
            get
            {
                if (_wszystkieMagazyny == null)
                {
                    _wszystkieMagazyny = new List<IMagazyn>();

                    // Passing true as the second argument is the only difference from Magazyny.
                    // The two lists are cached separately and can hold different warehouses.
                    using (var navMagazyn = new NavBDMagazyn(false, true))
                    {
                        foreach (DataRow magazyn in navMagazyn.FirstPage().Rows)
                        {
                            _wszystkieMagazyny.Add(BaseClasses.Database.CMagazyn.UtworzDokument(magazyn));
                        }
                    }
                   
                }

                return _wszystkieMagazyny;
            }
        }

        public List<IKategoria> KategorieTowarow
        {
            get
            {
                if (_kategorieTowarow == null)
                {
                    var kategorie = KategoriaTowaruHelper.DajWszystkieKategorie();
                    // The categories are cast to IKategoria and sorted by Sciezka before caching.
                    // The field is assigned only after the whole call succeeds.
                    _kategorieTowarow = kategorie.Cast<IKategoria>().OrderBy(kategoria => kategoria.Sciezka).ToList();
                }

                return _kategorieTowarow;
            }
        }

        /// <summary>
        /// Lista grup kontrahentów załadowana z bazy
        /// </summary>
        public List<IGrupaKontrahenta> GrupyKontrahentow
        {
            get
            {
                if (_grupyKontrahentow == null)
                {
                    _grupyKontrahentow = new List<IGrupaKontrahenta>();

                    // Groups are loaded by GrupaKontrahenta.WczytajGrupy with false and copied
                    // into a new list, which becomes the cached instance.
                    _grupyKontrahentow.AddRange(GrupaKontrahenta.WczytajGrupy(false));
                }

                return _grupyKontrahentow;
            }
        }

        /// <summary>
        ///     Resetowanie listy danych pobranych z bazy
        /// </summary>
        public void Reload()
        {
            // Nulling each field makes the matching getter query the database again on its next
            // read. Lists already handed out keep their old contents and are not refreshed. A list
            // field left out of this method would keep returning stale data after a reload.
            _flagi = null;
            _kasy = null;
            _konta = null;
            opisyBankow = null;
            _magazyny = null;
            _podmioty = null;
            _szablonyWydrukow = null;
            _waluty = null;
            _formaty = null;
            _formyPlatnosci = null;
            _grupyTowarow = null;
            _grupyUslug = null;
            _jednostki = null;
            _oznaczeniaKodowe = null;
            _wszystkieMagazyny = null;
            _rodzajeCen = null;
            _kodyGTU = null;
            _kodyProcedurPodatkowych = null;
            _kategorieTowarow = null;
            _grupyKontrahentow = null;

            // The null check is needed because the delegate field is null while nothing is
            // attached. Handlers run only after every field has been cleared, so any list they
            // read is rebuilt with fresh data.
            if (CacheReloaded != null)
                CacheReloaded(this, EventArgs.Empty);
        }
    }
}
