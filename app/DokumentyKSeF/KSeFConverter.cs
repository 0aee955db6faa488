/*
 * Builds a KSeF document-model Faktura from a sales invoice loaded from the database.
 * ToFakturaKSeF is the public entry point. It reads the invoice header, line items and per-rate
 * VAT totals, and loads the issuing entity and, when one is set, a separate recipient. It then
 * fills the header, parties, summary fields, payment, rows and footer in that order. The private
 * helpers each map one part: party identification, address, payment and procedure markers. The
 * class declares no fields, so one instance can convert any number of invoices.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dalbeno.Ksef.DocumentModel.Models;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;

namespace DokumentyKSeF
{
	public class KSeFConverter
	{
		/// <summary>
		/// The header timestamp comes from DateTime.Now at call time, so two conversions of the
		/// same invoice differ in DataWytworzeniaFa.
		/// </summary>
		public Dalbeno.Ksef.DocumentModel.Models.Faktura ToFakturaKSeF(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura fakturaSprzedazy)
		{
			CFakturaSprzedazy faktura = fakturaSprzedazy.Dokument;
			List<PozycjaFaktury> pozycje = fakturaSprzedazy.Pozycje;
			List<COpisStawki> licznikStawek = fakturaSprzedazy.Licznik.StawkiVAT.ToList();
			// A missing issuing-entity record falls back to an empty CPodmiot, so the address,
			// e-mail and register reads below get default values instead of dereferencing null.
			CPodmiot podmiot =
				DatabaseLibraries.DatabaseObjectProvider.Podmiot.Podmiot.WczytajPodmiot(faktura.IDPodmiotu)?.Dokument
				?? new CPodmiot();
			Dalbeno.Ksef.DocumentModel.Models.Faktura faktura1 = new Dalbeno.Ksef.DocumentModel.Models.Faktura()
			{
				Naglowek =
							new TNaglowek() { DataWytworzeniaFa = DateTime.Now, SystemInfo = "DALBENO" },
				Podmiot1 = new FakturaPodmiot1()
				{
					DaneIdentyfikacyjne = CreatePodmiot1(faktura, podmiot),
					Email = podmiot.Email,
					PrefiksPodatnika = podmiot.NipKraj.AsEnumOrNull<TKodyKrajowUE>(),
					Adres = CreateAdres(podmiot),
					Telefon1 = podmiot.Telefon
				},
				Podmiot2 = new FakturaPodmiot2()
				{
					DaneIdentyfikacyjne =
						CreatePodmiot((INabywca)faktura, fakturaSprzedazy.Kontrahent),
					Email = fakturaSprzedazy.Kontrahent.Email1,
					PrefiksNabywcy = fakturaSprzedazy.Kontrahent.NipKraj.AsEnumOrNull<TKodyKrajowUE>(),
					Adres = CreateAdres(fakturaSprzedazy.Kontrahent),
					Telefon1 = fakturaSprzedazy.Kontrahent.Telefon,
					Telefon2 = fakturaSprzedazy.Kontrahent.TelefonKomorkowy
				}
			};
			// A third party is added only when the invoice names a separate recipient. Its
			// identification comes from the invoice's own Odbiorca fields through the IOdbiorca
			// overload of CreatePodmiot, while contact and address data come from the loaded
			// record.
			if (faktura.IDOdbiorcy != null)
			{
				// As with the issuer, a missing recipient record is replaced by an empty
				// CKontrahent.
				CKontrahent odbiorca = DatabaseLibraries.DatabaseObjectProvider.Kontrahenci.Kontrahent.WczytajOdbiorce(faktura.IDOdbiorcy)?.Dokument ?? new CKontrahent();
				faktura1.Podmiot3.Add(new FakturaPodmiot3()
				{
					Rola = TRolaPodmiotu3.Item2,
					DaneIdentyfikacyjne = CreatePodmiot((IOdbiorca)faktura, odbiorca),
					Email = odbiorca.Email1,
					Adres = CreateAdres(odbiorca),
					Telefon1 = odbiorca.Telefon,
					Telefon2 = odbiorca.TelefonKomorkowy
				});
			}

            // Each lookup includes !oss, so under OSS every rate variable is null: all P_13_x and
            // P_14_x fields stay empty and P_19 is Item2. Otherwise the first counter entry with
            // that StawkaVat is used. For example, an entry with rate 23, WartoscNetto 100 and
            // KwotaVat 23 fills P_13_1 = 100 and P_14_1 = 23.
            var oss = faktura.ProceduraOSS;
            var stawka23 = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 23);
            var stawka8 = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 8);
            var stawka5 = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 5);
            var stawka0 = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 0);
            // The values 253, 251 and 254 are matched the same way as the percentages and bound to
            // stawkaZW, stawkaNP and stawkaNPUE.
            var stawkaZW = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 253);
            var stawkaNP = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 251);
            var stawkaNPUE = licznikStawek.FirstOrDefault(x => !oss && x.StawkaVat == 254);

            // The currency is resolved with TKodWaluty.PLN passed as the default. P_6 is emitted
            // only when the sale date differs from the issue date. The annotation flags compare
            // Oznaczenie, upper-cased, against fixed strings, so only one of P_16, P_17 and P_18
            // can be Item1. P_19 is Item1 exactly when a stawkaZW entry was found.
            faktura1.Fa = new FakturaFa()
            {
                KodWaluty =
							faktura.WalutaSymbol
								.AsEnumOrDefault(TKodWaluty.PLN),
                P_1 = faktura.DataWystawienia,
                P_1M = faktura.MiejsceWystawienia,
                P_2 = faktura.NrDokumentu,
                P_6 = faktura.DataSprzedazy != faktura.DataWystawienia
								? faktura.DataSprzedazy : (DateTime?)null,
                P_13_1 = stawka23?.WartoscNetto,
                P_13_2 = stawka8?.WartoscNetto,
                P_13_3 = stawka5?.WartoscNetto,
                P_13_4 = stawkaNP?.WartoscNetto,
                P_13_5 = stawkaNPUE?.WartoscNetto,
                P_13_6 = stawka0?.WartoscNetto,
                P_13_7 = stawkaZW?.WartoscNetto,
                P_14_1 = stawka23?.KwotaVat,
                P_14_2 = stawka8?.KwotaVat,
                P_14_3 = stawka5?.KwotaVat,
                P_14_4 = stawkaNP?.KwotaVat,
                P_14_1W = stawka23?.KwotaVATPLN,
                P_14_2W = stawka8?.KwotaVATPLN,
                P_14_3W = stawka5?.KwotaVATPLN,
                P_14_4W = stawkaNP?.KwotaVATPLN,
                P_15 = faktura.WartoscBrutto,

                RodzajFaktury = TRodzajFaktury.VAT,
                Platnosc = CreatePlatnosc(faktura),
                FaWiersze = new FakturaFaFaWiersze
                {
                    LiczbaWierszyFaktury =
							pozycje.Count.ToString(CultureInfo.InvariantCulture)
                },
                Adnotacje =
							new FakturaFaAdnotacje()
                    {
                        P_16 =
									faktura.Oznaczenie.ToUpperInvariant()
									== "METODA KASOWA"
										? TWybor1_2.Item1
										: TWybor1_2.Item2,
                        P_17 =
									faktura.Oznaczenie.ToUpperInvariant()
									== "SAMOFAKTUROWANIE"
										? TWybor1_2.Item1
										: TWybor1_2.Item2,
                        P_18 =
									faktura.Oznaczenie.ToUpperInvariant()
									== "ODWROTNE OBCIĄŻENIE"
										? TWybor1_2.Item1
										: TWybor1_2.Item2,
                        P_18A =
									faktura.SplitPayment
										? TWybor1_2.Item1 : TWybor1_2.Item2,
                        P_19 = stawkaZW != null ? TWybor1_2.Item1 : TWybor1_2.Item2,
                        P_22 = TWybor1_2.Item2,
                        P_23 = TWybor1_2.Item2,
                        P_PMarzy = TWybor1_2.Item2
                    }
            };
            // Under OSS the KwotaVat of all counter entries is summed into P_14_5; for example,
            // entries of 19 and 4.20 give 23.20.
            if (oss)
            {
                faktura1.Fa.P_14_5 = fakturaSprzedazy.Licznik.StawkiVAT.Sum(x => x.KwotaVat);
            }

		    {
                // Row numbers start at 1 and are post-incremented, so three items get NrWierszaFa
                // "1", "2" and "3" in list order.
                var idx = 1;
                foreach (PozycjaFaktury pozycja in pozycje)
				{
					// KursWaluty is set whenever the currency symbol is anything other than the
					// exact string "PLN". Outside OSS, the row's VAT code is mapped through
					// AsStawkaPodatku and CreateProceduraFa. Under OSS both stay null and the raw
					// VAT value goes to P_12_XII. Gross price and value are filled only when the
					// invoice is computed from gross prices. Every row gets the same Procedura,
					// derived from the invoice-level JPK codes.
					faktura1.Fa.FaWiersze.FaWiersz.Add(
						new FakturaFaFaWierszeFaWiersz()
						{
							CN = pozycja.KodCN,
							GTU = pozycja.KodGTU.AsEnumOrNull<TGTU>(),
							KursWaluty = faktura.WalutaSymbol != "PLN" ? faktura.WalutaKurs : (decimal?)null,
							NrWierszaFa = idx++
								.ToString(CultureInfo.InvariantCulture),
							PKWiU = pozycja.KodPKWiU,
							P_7 = pozycja.NazwaTowaru,
							P_8A = pozycja.Jednostka,
							P_8B = pozycja.Ilosc,
							P_9A = pozycja.CenaNettoPoRabacie,
							P_9B = faktura.LiczOdCenBrutto
								? pozycja.CenaBruttoPoRabacie : (decimal?)null,
							P_11 = pozycja.WartoscNettoPoRabacie,
							P_11A = faktura.LiczOdCenBrutto
								? pozycja.WartoscBruttoPoRabacie : (decimal?)null,
							P_12 = !oss ? pozycja.VAT.AsStawkaPodatku() : (TStawkaPodatku?)null,
							P_12_Procedura = !oss ? CreateProceduraFa(pozycja) : (TProceduraFa?)null,
							Procedura = CreateOznaczenieProcedury(fakturaSprzedazy.Dokument),
                            P_12_XII = oss ? pozycja.VAT : (decimal?)null
						});
				}
            }

            // Exactly one total is filled, driven by the same LiczOdCenBrutto flag that decided
            // whether rows carry P_11A. The net row sum goes to WartoscWierszyFaktury1 and the
            // gross row sum to WartoscWierszyFaktury2.
            if (!faktura.LiczOdCenBrutto)
            {
                faktura1.Fa.FaWiersze.WartoscWierszyFaktury1 = faktura1.Fa.FaWiersze.FaWiersz.Sum(x => x.P_11);
            }
            else
            {
                faktura1.Fa.FaWiersze.WartoscWierszyFaktury2 = faktura1.Fa.FaWiersze.FaWiersz.Sum(x => x.P_11A);
            }

            // Notes that are empty or whitespace only are not added to the footer.
            if (!string.IsNullOrWhiteSpace(faktura.Informacje))
            {
                faktura1.Stopka.Informacje.Add(new FakturaStopkaInformacje()
                {
                    StopkaFaktury = faktura.Informacje
                });
            }
            
            // Each register number present becomes its own Rejestry entry, so an issuer with both
            // REGON and KRS yields two entries.
            if (!string.IsNullOrWhiteSpace(podmiot.Regon))
            {
                faktura1.Stopka.Rejestry.Add(new FakturaStopkaRejestry()
                {
                    REGON = podmiot.Regon,
                });
            }

            if (!string.IsNullOrWhiteSpace(podmiot.NumerBDO))
            {
                faktura1.Stopka.Rejestry.Add(new FakturaStopkaRejestry()
                {
                    BDO = podmiot.NumerBDO,
                });
            }

            if (!string.IsNullOrWhiteSpace(podmiot.NumerKRS))
            {
                faktura1.Stopka.Rejestry.Add(new FakturaStopkaRejestry()
                {
                    KRS = podmiot.NumerKRS,
                });
            }

            return faktura1;
		}

		/// <summary>
		/// Splits the JPK procedure codes on commas and spaces and returns the first token that
		/// equals, case-sensitively, one of the listed enum names. Tokens are checked in order, so
		/// token order decides the result: "TT_D, IED" splits into "TT_D", "" and "IED" and returns
		/// TT_D. Empty tokens match nothing, and a string with no listed name returns null.
		/// </summary>
		private TOznaczenieProcedury? CreateOznaczenieProcedury(CFakturaSprzedazy faktura)
		{
            foreach (var item in faktura.JpkKodyProcedur.Split(',',' '))
            {
                if (item == TOznaczenieProcedury.WSTO_EE.ToString()) return TOznaczenieProcedury.WSTO_EE;
                if (item == TOznaczenieProcedury.IED.ToString()) return TOznaczenieProcedury.IED;
                if (item == TOznaczenieProcedury.TT_WNTR.ToString()) return TOznaczenieProcedury.TT_WNTR;
                if (item == TOznaczenieProcedury.TT_WELINT.ToString()) return TOznaczenieProcedury.TT_WELINT;
                if (item == TOznaczenieProcedury.TT_D.ToString()) return TOznaczenieProcedury.TT_D;
                if (item == TOznaczenieProcedury.D_1.ToString()) return TOznaczenieProcedury.D_1;
                if (item == TOznaczenieProcedury.MR_AR.ToString())return TOznaczenieProcedury.MR_AR;
                if (item == TOznaczenieProcedury.MR_TP.ToString()) return TOznaczenieProcedury.MR_TP;
            }

            return null;
		}

		/// <summary>
		/// The payment form is derived from the payment-method text; when it maps to Item8, that
		/// text is also kept as the description.
		/// </summary>
		private static FakturaFaPlatnosc CreatePlatnosc(CFakturaSprzedazy faktura)
		{
			FakturaFaPlatnosc platnosc = new FakturaFaPlatnosc()
			{
				Forma = faktura.SposobZaplaty.AsFormaPlatnosciEx()
			};
			if (platnosc.Forma == TFormaPlatnosciEx.Item8)
			{
				platnosc.OpisPlatnosci = faktura.SposobZaplaty;
			}
			// Only StanZaplaty values 0, 2, 4 and 5 are mapped; any other value leaves
			// StanyZaplaty unset.
			if (faktura.StanZaplaty == 0)
			{
				platnosc.StanyZaplaty = Zaplata.Item3;
			}
            else if (faktura.StanZaplaty == 2)
            {
                platnosc.StanyZaplaty = Zaplata.Item2;
            }
            else if (faktura.StanZaplaty == 4 || faktura.StanZaplaty == 5)
            {
                platnosc.StanyZaplaty = Zaplata.Item1;
            }

			// One due date is added in every case, even for an invoice already paid.
			platnosc.TerminyPlatnosci.Add(new FakturaFaPlatnoscTerminyPlatnosci()
			{
				TerminPlatnosci = faktura.DataTerminZaplaty
			});
			// A zero or negative remaining amount marks the invoice as paid, with the issue date
			// as the payment date. Any positive remainder clears both fields.
			if (faktura.PozostaloDoZaplaty <= Decimal.Zero)
			{
				platnosc.Zaplacono = TWybor1.Item1;
				platnosc.DataZaplaty = faktura.DataWystawienia;
			}
			else
			{
				platnosc.Zaplacono = null;
				platnosc.DataZaplaty = null;
			}

			// An account is written only when a number exists. IsPolishBank picks the domestic or
			// the foreign account field, and only the foreign variant carries the SWIFT code.
			if (!string.IsNullOrEmpty(faktura.RachunekNumerKonta))
			{
				if (IsPolishBank(faktura.RachunekSWIFT))
				{
					platnosc.RachunekBankowy.Add(
						new TRachunekBankowy()
						{
							NrRBPL = faktura.RachunekNumerKonta,
							NazwaBanku = faktura.RachunekNazwaBanku
						});
				}
				else
				{
					platnosc.RachunekBankowy.Add(
						new TRachunekBankowy()
						{
							NrRBZagr = faktura.RachunekNumerKonta,
							SWIFT = faktura.RachunekSWIFT,
							NazwaBanku = faktura.RachunekNazwaBanku
						});
				}
			}
			return platnosc;
		}

		/// <summary>
		/// A null SWIFT, or one of six characters or fewer, counts as domestic. Longer codes count
		/// as domestic when characters five and six read PL in any case: "ABCDPLPW" gives true, and
		/// "ABCDDEFF" gives false.
		/// </summary>
		private static bool IsPolishBank(string swift)
			=> !(swift?.Length > 6) || swift.Substring(4, 2).ToUpper() == "PL";

		/// <summary>
		/// The seller NIP and name come from the invoice itself, not the loaded entity. The
		/// entity's first name and surname are used only when the invoice carries no seller name.
		/// </summary>
		private static TPodmiot1 CreatePodmiot1(CFakturaSprzedazy faktura, CPodmiot podmiot)
		{
			TPodmiot1 podmiot1 = new TPodmiot1()
			{
				NIP = faktura.SprzedawcaNIP.AsPolishNipOrNull(),
				PelnaNazwa = faktura.SprzedawcaNazwa
			};
			if (String.IsNullOrEmpty(faktura.SprzedawcaNazwa))
			{
				podmiot1.ImiePierwsze = podmiot.Imie;
				podmiot1.Nazwisko = podmiot.Nazwisko;
			}
			return podmiot1;
		}

		/// <summary>
		/// Both CreateAdres overloads copy the same fields. The country code is derived from the
		/// NIP country prefix, with PL as the default.
		/// </summary>
		private static TAdres_2 CreateAdres(CKontrahent kontrahent)
			=> new TAdres_2()
			{
                KodKraju = kontrahent.NipKraj.AsEnumOrDefault(TKodKraju.PL),
				GLN = kontrahent.NumerGLN,
				KodPocztowy = kontrahent.Kod,
				Miejscowosc = kontrahent.Miejscowosc,
				NrDomu = kontrahent.NrDomu,
				NrLokalu = kontrahent.NrMieszkania,
				Ulica = kontrahent.Ulica
			};

		private static TAdres_2 CreateAdres(CPodmiot podmiot)
			=> new TAdres_2()
			{
				KodKraju = podmiot.NipKraj.AsEnumOrDefault(TKodKraju.PL),
				GLN = podmiot.NumerGLN,
				KodPocztowy = podmiot.Kod,
				Miejscowosc = podmiot.Miejscowosc,
				NrDomu = podmiot.NrDomu,
				NrLokalu = podmiot.NrMieszkania,
				Ulica = podmiot.Ulica
			};

		/// <summary>
		/// Checks exact codes first: 0, 255, 254 and 251 each have their own result. Any remaining
		/// value above 0 and below 99 then yields MR_AR. Everything else, for example 99 or 253,
		/// returns null.
		/// </summary>
		private TProceduraFa? CreateProceduraFa(PozycjaFaktury pozycjaFaktury)
		{
			if (pozycjaFaktury.VAT == 0)
			{
				return TProceduraFa.WSTO_EE;
			}
			if (pozycjaFaktury.VAT == 255)
			{
				return TProceduraFa.IED;
			}
			if(pozycjaFaktury.VAT == 254)
			{
				return TProceduraFa.D_1;
			}
			if(pozycjaFaktury.VAT == 251)
			{
				return TProceduraFa.D_2;
			}
			if(pozycjaFaktury.VAT > 0 && pozycjaFaktury.VAT < 99)
			{
				return TProceduraFa.MR_AR;
			}
			return null;
		}

		/// <summary>
		/// An empty buyer NIP sets BrakID. A value that AsPolishNipOrNull accepts goes to NIP, and
		/// any other value is copied unchanged into NrID. The full name is always taken from the
		/// invoice's buyer fields.
		/// </summary>
		private TPodmiot CreatePodmiot(INabywca nabywca, CKontrahent nabywcaKontrahent)
		{
			TPodmiot tPodmiot = new TPodmiot();
			if (String.IsNullOrEmpty(nabywca.NabywcaNIP))
			{
				tPodmiot.BrakID = TWybor1.Item1;
			}
			else
			{
				string polskiNip = nabywca.NabywcaNIP.AsPolishNipOrNull();
				if (polskiNip != null)
				{
					tPodmiot.NIP = polskiNip;
				}
				else
				{
					tPodmiot.NrID = nabywca.NabywcaNIP;
				}
			}

			tPodmiot.PelnaNazwa = nabywca.NabywcaNazwa;

			return tPodmiot;
		}

		/// <summary>
		/// Applies the same rules as the buyer overload to the invoice's recipient fields.
		/// </summary>
		private TPodmiot CreatePodmiot(IOdbiorca odbiorca, CKontrahent odbiorcaKontrahent)
		{
			TPodmiot tPodmiot = new TPodmiot();
			if (String.IsNullOrEmpty(odbiorca.OdbiorcaNIP))
			{
				tPodmiot.BrakID = TWybor1.Item1;
			}
			else
			{
				string polskiNip = odbiorca.OdbiorcaNIP.AsPolishNipOrNull();
				if(polskiNip != null)
				{
					tPodmiot.NIP = polskiNip;
				}
				else
				{
					tPodmiot.NrID = odbiorca.OdbiorcaNIP;
				}
			}
			tPodmiot.PelnaNazwa = odbiorca.OdbiorcaNazwa;

			return tPodmiot;
		}
	}
}
