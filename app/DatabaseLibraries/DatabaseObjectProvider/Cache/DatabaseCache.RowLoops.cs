/*
 * Keeps lazily loaded, in-memory lists of reference data: flags, cash registers, warehouses, print
 * templates, currencies, entities, bank accounts, bank descriptions, price kinds, dictionary
 * values, product categories and contractor groups. Each property checks its backing field for
 * null. On the first read it queries the matching data source and stores the result, and later
 * reads return that same list instance. The dictionary properties build their lists from
 * CBDDictionary rows and order them by Nazwa. Reload sets every backing field to null and raises
 * CacheReloaded, so each list is queried again on its next read. The static Cache property hands
 * out one shared instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Flagi;
using DatabaseLibraries.DatabaseObjectProvider.GrupyKontrahentow;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kasa;
using DatabaseLibraries.DatabaseObjectProvider.KontaBankowe;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DatabaseLibraries.DatabaseObjectProvider.WartoscSlownika;
using DatabaseLibraries.DatabaseObjectProvider.Waluty;

namespace DatabaseLibraries.DatabaseObjectProvider.Cache
{
	public class DatabaseCache : IDatabaseCache
	{
		#region Settings

		/// <summary>
		/// Shared instance behind Cache. It is created on first access and is never replaced, so
		/// Reload empties its lists but keeps the object. The public constructor still lets callers
		/// make separate instances, each with its own lists.
		/// </summary>
		private static DatabaseCache _cache;

		/// <summary>
		/// Each list field uses null to mean "not loaded yet". Its property fills it on first read,
		/// and Reload resets it to null.
		/// </summary>
		private List<IOpisBanku> _allBankInformation;
		private List<IFlaga> _flagi;
		private List<IKasa> _kasy;
		private List<IMagazyn> _magazyny;
		private List<IMagazyn> _magazynyWszystkie;
		private List<ISzablonWydruku> _szablonyWydrukow;
		private List<IWaluta> _waluty;
		private List<IPodmiot> _podmioty;
		private List<IKontoBankowe> _konta;

		private List<ISlownik> _formyPlatnosci;
		private List<ISlownik> _jednostki;
		private List<ISlownik> _formaty;
		private List<ISlownik> _oznaczeniaKodowe;
		private List<ISlownik> _kodyGTU;
		private List<IKodProceduryPodatkowej> _kodyProceduryPodatkowej;
		private List<ISlownik> _grupyTowarow;
		private List<ISlownik> _grupyUslug;
		private List<IRodzajCeny> _rodzajeCen;
		private List<IKategoria> _kategorieTowarow;
		private List<IGrupaKontrahenta> _grupyKontrahentow;

		public DatabaseCache()
		{
		}

		public static DatabaseCache Cache
		{
			get
			{
				// The instance is created lazily on the first read of Cache rather than when the
				// type is initialised.
				if (null == _cache)
				{
					_cache = new DatabaseCache();
				}

				return _cache;
			}
		}

		#endregion

		#region Properties

		public List<IFlaga> Flagi
		{
			get
			{
				if (null == _flagi)
				{
					using (NavBDFlagi flag = new NavBDFlagi())
					{
						// Only the rows of the table returned by FirstPage are used. Each row is
						// mapped to an IFlaga through Flaga.LoadFromRow, and the helper object is
						// disposed once the list is built.
						_flagi = flag.FirstPage().Rows.Cast<DataRow>().Select<DataRow, IFlaga>(Flaga.LoadFromRow).ToList();
					}
				}

				return _flagi;
			}
		}

		public List<IKasa> Kasy
		{
			get
			{
				if (null == _kasy)
				{
					// The empty list is assigned before the query runs. If reading rows throws,
					// later reads return whatever was added so far, and no new query is made until
					// Reload clears the field.
					_kasy = new List<IKasa>();

					using (NavBDKasa kasa = new NavBDKasa())
					{
						DataTable dt = kasa.FirstPage();
					
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							IKasa tmp = new CKasa();
						
							// Only Id and Nazwa are filled, read through DataGettingHelper from
							// the columns keyed by the m.a values. No other CKasa members are set.
							tmp.Id = DataGettingHelper.ToInt(dt.Rows[i][m.a(-602199621)]);
							tmp.Nazwa = DataGettingHelper.ToString(dt.Rows[i][m.a(-601904205)]);

							_kasy.Add(tmp);
						}
					}
				}

				return _kasy;
			}
		}

		public List<IMagazyn> Magazyny
		{
			get
			{
				if (null == _magazyny)
				{
					_magazyny = new List<IMagazyn>();

					// The (false, false) arguments make this list differ from WszystkieMagazyny,
					// which passes (false, true). The two lists are queried and cached separately.
					using (NavBDMagazyn laDBMagazyn = new NavBDMagazyn(false, false))
					{
						foreach (DataRow drrValue in laDBMagazyn.FirstPage().Rows)
						{
							_magazyny.Add(CMagazyn.UtworzDokument(drrValue));
						}
					}
				}

				return _magazyny;
			}
		}

		public List<ISzablonWydruku> SzablonyWydrukow
		{
			get
			{
				if (null == _szablonyWydrukow)
				{
					_szablonyWydrukow = new List<ISzablonWydruku>();
					// Filled once from DajOpisySzablonow(string.Empty, false). The result is
					// copied into a new list rather than stored as returned.
					_szablonyWydrukow.AddRange(NavBDSzablonyWydrukow.DajOpisySzablonow(string.Empty, false));
				}

				return _szablonyWydrukow;
			}
		}

		public List<IWaluta> Waluty
		{
			get
			{
				if (null == _waluty)
				{
					_waluty = new List<IWaluta>();

					using (NavBDWaluty laDBWaluta = new NavBDWaluty())
					{
						foreach (DataRow drrValue in laDBWaluta.FirstPage().Rows)
						{
							// A row is kept only when the column keyed by m.a(-602164795) converts
							// to true. Each kept currency gets only its Symbol set.
							if (DataGettingHelper.ToBool(drrValue[m.a(-602164795)]))
							{
								IWaluta laWaluta = new CWaluta { Symbol = (DataGettingHelper.ToString(drrValue[m.a(-601902821)])) };
								_waluty.Add(laWaluta);
							}
						}
					}

					// A currency with symbol m.a(-601947361) is guaranteed to be in the list. If
					// none was loaded, one is inserted at index 0; if it was loaded, it stays
					// where the query put it. For example, loaded symbols [A, B] become [that
					// symbol, A, B], while [A, that symbol] stays unchanged.
					if (_waluty.All(a => a.Symbol != m.a(-601947361)))
					{
						_waluty.Insert(0, new CWaluta { Symbol = m.a(-601947361) });
					}
				}
			
				return _waluty;
			}
		}

		public List<IKontoBankowe> Konta
		{
			get
			{
				if (null == _konta)
				{
					_konta = new List<IKontoBankowe>();

					using (NavBDKontaBankowe laDBKontaBankowe = new NavBDKontaBankowe())
					{
						foreach (DataRow drrValue in laDBKontaBankowe.FirstPage().Rows)
						{
							// Each row becomes one account through CKontoBankowe.UtworzDokument,
							// in the order the rows come from FirstPage.
							_konta.Add(CKontoBankowe.UtworzDokument(drrValue));
						}
					}
				}

				return _konta;
			}
		}

		public List<IOpisBanku> OpisyBankow
		{
			get
			{
				if (null == _allBankInformation)
				{
					_allBankInformation = new List<IOpisBanku>();

					using (NavBDOpisyBankow laDBBankAccount = new NavBDOpisyBankow())
					{
						foreach (DataRow drrValue in laDBBankAccount.FirstPage().Rows)
						{
							// Each row becomes one bank description through
							// COpisBanku.UtworzDokument. The list therefore holds one entry per
							// row of FirstPage.
							_allBankInformation.Add(COpisBanku.UtworzDokument(drrValue));
						}
					}
				}

				return _allBankInformation;
			}
		}

		public List<IPodmiot> Podmioty
		{
			get
			{
				if (null == _podmioty)
				{
					_podmioty = new List<IPodmiot>();

					using (NavBDPodmioty day = new NavBDPodmioty())
					{
						foreach (DataRow drrValue in day.FirstPage().Rows)
						{
							// A new CPodmiot is filled in place by LoadFromRow before it is added,
							// so each row gives exactly one entity.
							CPodmiot lcKontrahent = new CPodmiot();
							lcKontrahent.LoadFromRow(drrValue);

							_podmioty.Add(lcKontrahent);
						}
					}
				}

				return _podmioty;
			}
		}

		public List<IRodzajCeny> RodzajeCen
		{
			get
			{
				if (null == _rodzajeCen)
				{
					_rodzajeCen = new List<IRodzajCeny>();

					using (NavBDMaterialyRodzajeCen day = new NavBDMaterialyRodzajeCen())
					{
						// Unlike the other loaders, this one reads AllDataTable instead of
						// FirstPage.
						foreach (DataRow drrValue in day.AllDataTable().Rows)
						{
							RodzajCeny lcRodzajCeny = new RodzajCeny();
							lcRodzajCeny.LoadFromRow(drrValue);
							_rodzajeCen.Add(lcRodzajCeny);
						}
					}
				}

				return _rodzajeCen;
			}
		}

		#region Slowniki

		/// <summary>
		/// Pobiera wartości słownika: Formy płatności
		/// </summary>
		public List<ISlownik> FormyPlatnosci => _formyPlatnosci
			?? (_formyPlatnosci = new CBDDictionary(m.a(-601904189), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904251) }, m.a(-601904015), true)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Jednostki miar
		/// </summary>
		public List<ISlownik> Jednostki => _jednostki
			?? (_jednostki = new CBDDictionary(m.a(-601904152), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904251) }, m.a(-601904015), true)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Formaty
		/// </summary>
		public List<ISlownik> Formaty => _formaty
			?? (_formaty = new CBDDictionary(m.a(-601904143), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904251) }, m.a(-601904015), true)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Oznaczenia kodowe
		/// </summary>
		public List<ISlownik> OznaczeniaKodowe => _oznaczeniaKodowe
			?? (_oznaczeniaKodowe = new CBDDictionary(m.a(-601904353), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904251) }, m.a(-601904015), true)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Kody GTU
		/// </summary>
		public List<ISlownik> KodyGTU => _kodyGTU
			?? (_kodyGTU = new CBDDictionary(m.a(-601904323), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904230), m.a(-601904251) }, m.a(-601904015), true)
				.GetTableForEdit().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Opis = DataGettingHelper.ToString(rw[m.a(-601904230)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Kody Procedur Podatkowych
		/// </summary>
		public List<IKodProceduryPodatkowej> KodyProcedurPodatkowych => _kodyProceduryPodatkowej
			?? (_kodyProceduryPodatkowej = new CBDDictionary(m.a(-601904315), new[] { m.a(-602177710), m.a(-601904015), m.a(-601904230), m.a(-601904251), m.a(-601904209), m.a(-601904195) }, m.a(-601904015), true)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new KodProceduryPodatkowej
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Opis = DataGettingHelper.ToString(rw[m.a(-601904230)]),
						Widoczny = DataGettingHelper.ToBool(rw[m.a(-601904251)], true),
						WaznyOd = DataGettingHelper.ToNullableDateTime(rw[m.a(-601904209)]),
						WaznyDo = DataGettingHelper.ToNullableDateTime(rw[m.a(-601904195)]),
					})
				.OrderBy(a => a.Nazwa)
				.Cast<IKodProceduryPodatkowej>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Grupy towarów
		/// </summary>
		public List<ISlownik> GrupyTowarow => _grupyTowarow
			?? (_grupyTowarow = new CBDDictionary(m.a(-601904302), new[] { m.a(-602177710), m.a(-601904015), m.a(-602260323) }, m.a(-601904015), false)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-602260323)]),
						Widoczny = true,
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		/// <summary>
		/// Pobiera wartości słownika: Grupy usług
		/// </summary>
		public List<ISlownik> GrupyUslug => _grupyUslug
			?? (_grupyUslug = new CBDDictionary(m.a(-601904264), new[] { m.a(-602177710), m.a(-601904015), m.a(-602260323) }, m.a(-601904015), false)
				.GetTableForView().Rows
				.OfType<DataRow>()
				.Select(
					rw => new CWartoscSlownika
					{
						Nazwa = DataGettingHelper.ToString(rw[m.a(-601904015)]),
						Wartosc = DataGettingHelper.ToString(rw[m.a(-602260323)]),
						Widoczny = true,
					})
				.OrderBy(a => a.Nazwa)
				.Cast<ISlownik>()
				.ToList());

		#endregion

		/// <summary>
		/// Loaded like Magazyny, but the second constructor argument is true. Reload clears both
		/// lists, and each is queried again independently.
		/// </summary>
		public List<IMagazyn> WszystkieMagazyny
		{
			get
			{
				if (null == _magazynyWszystkie)
				{
					_magazynyWszystkie = new List<IMagazyn>();

					using (NavBDMagazyn laDBMagazyn = new NavBDMagazyn(false, true))
					{
						foreach (DataRow drrValue in laDBMagazyn.FirstPage().Rows)
						{
							_magazynyWszystkie.Add(CMagazyn.UtworzDokument(drrValue));
						}
					}
				}

				return _magazynyWszystkie;
			}
		}

		public List<IKategoria> KategorieTowarow
		{
			get
			{
				// The categories from KategoriaTowaruHelper are cast to IKategoria and sorted
				// ascending by Sciezka before they are cached.
				return _kategorieTowarow ?? (_kategorieTowarow = KategoriaTowaruHelper.DajWszystkieKategorie().Cast<IKategoria>().OrderBy(a => a.Sciezka).ToList());
			}
		}

		public List<IGrupaKontrahenta> GrupyKontrahentow
		{
			get
			{
				if (null == _grupyKontrahentow)
				{
					_grupyKontrahentow = new List<IGrupaKontrahenta>();
					// WczytajGrupy(false) supplies the groups, which are copied into the cached
					// list only while the field is null.
					_grupyKontrahentow.AddRange(GrupaKontrahenta.WczytajGrupy(false));
				}

				return _grupyKontrahentow;
			}
		}

		#endregion

		#region interface

		/// <summary>
		/// Loads nothing itself: it only nulls every backing field, so each property queries again
		/// on its next read. Callers that kept a list from an earlier read still hold the old
		/// contents.
		/// </summary>
		public void Reload()
		{
			_flagi = null;
			_kasy = null;
			_konta = null;
			_allBankInformation = null;
			_magazyny = null;
			_podmioty = null;
			_szablonyWydrukow = null;
			_waluty = null;
			_formaty = null;
			_jednostki = null;
			_formyPlatnosci = null;
			_grupyTowarow = null;
			_grupyUslug = null;
			_oznaczeniaKodowe = null;
			_magazynyWszystkie = null;
			_rodzajeCen = null;
			_kodyGTU = null;
			_kodyProceduryPodatkowej = null;
			_kategorieTowarow = null;
			_grupyKontrahentow = null;

			// Raised only after all fields are cleared, so a handler that reads a property gets
			// freshly queried data. When nothing is subscribed, the null-conditional call does
			// nothing.
			CacheReloaded?.Invoke(this, System.EventArgs.Empty);
		}

		#endregion

		#region events
		/// <summary>
		/// Handlers receive this cache as the sender and EventArgs.Empty as the arguments. It is
		/// invoked only from Reload.
		/// </summary>
		public System.EventHandler<System.EventArgs> CacheReloaded;
        #endregion
    }
}
