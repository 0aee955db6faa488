/*
 * Loads and saves attachments in two steps. Metadata goes through NavBDZalaczniki rows converted
 * by CZalacznik, and file bytes go through NavBDZalacznikiPliki keyed by the attachment's Guid.
 * Each navigator is opened and disposed per step, so the metadata write finishes before the file
 * write starts and the two are not grouped. Single saves reload their result; batch saves do not.
 */
using System;
using System.Collections.Generic;

namespace DatabaseLibraries.DatabaseObjectProvider.Zalaczniki
{
	public class Zalacznik
	{
		#region Fields

		CZalacznik _dokument;

		#endregion Fields

		#region Properties

		public CZalacznik Dokument
		{
			get { return _dokument; }
			set { _dokument = value; }
		}

		#endregion Properties

		#region Static Methods

		/// <summary>
		/// Wraps the given object itself, not a copy, so the caller's CZalacznik also receives the
		/// loaded Plik.
		/// </summary>
		public static Zalacznik WczytajPlik(CZalacznik zalacznik)
		{
			Zalacznik result = new Zalacznik();
			result.Dokument = zalacznik;
			using (NavBDZalacznikiPliki navRead = new NavBDZalacznikiPliki())
				result.Dokument.Plik = navRead.GetFile(result.Dokument.Guid);

			return result;
		}

		public static Zalacznik WczytajZalacznik(int idZalacznika)
		{
			Zalacznik result = new Zalacznik();
			using (NavBDZalaczniki nav = new NavBDZalaczniki())
			{
				var row = nav.DajZalacznik(idZalacznika);

				result.Dokument = CZalacznik.UtworzDokument(row);
			}

			using (NavBDZalacznikiPliki navRead = new NavBDZalacznikiPliki())
				result.Dokument.Plik = navRead.GetFile(result.Dokument.Guid);

			return result;
		}

		public static Zalacznik WczytajZalacznik(Guid guidZalacznika)
		{
			Zalacznik result = new Zalacznik();
			using (NavBDZalaczniki nav = new NavBDZalaczniki())
			{
				var row = nav.DajZalacznik(guidZalacznika);

				result.Dokument = CZalacznik.UtworzDokument(row);
			}

			using (NavBDZalacznikiPliki navRead = new NavBDZalacznikiPliki())
				result.Dokument.Plik = navRead.GetFile(result.Dokument.Guid);

			return result;
		}

		public static Zalacznik ZapiszZalacznik(Zalacznik zalacznik)
		{
			Zalacznik result;
			// ID above zero marks a stored record. For example, ID 15 takes the update branch,
			// while -1 (a new CZalacznik) or 0 creates a row under the object's Guid.
			if (zalacznik.Dokument.ID > 0)
			{   // Aktualizacja rekordu w bazie jezeli to nie jest nowy rekord
				using (NavBDZalaczniki nav = new NavBDZalaczniki())
				{
					var row = nav.DajZalacznik(zalacznik.Dokument.ID);
					CZalacznik.WriteRow(zalacznik.Dokument, row);
					nav.UpdateData();
				}

				// The file is written even when Plik is null or empty, unlike ZapiszZalaczniki
				// with updateEmptyFiles false.
				using (NavBDZalacznikiPliki navWrite = new NavBDZalacznikiPliki())
					navWrite.SetFile(zalacznik.Dokument.Guid, zalacznik.Dokument.Plik);

				result = WczytajZalacznik(zalacznik.Dokument.ID);
			}
			else
			{   // dodanie rekordu jeżeli to jest rekord nowy
				using (NavBDZalaczniki nav = new NavBDZalaczniki())
				{
					var row = nav.UtworzNowyZalacznik(zalacznik.Dokument.Guid);
					CZalacznik.WriteRow(zalacznik.Dokument, row);
					nav.UpdateData();
				}

				using (NavBDZalacznikiPliki navWrite = new NavBDZalacznikiPliki())
					navWrite.SetFile(zalacznik.Dokument.Guid, zalacznik.Dokument.Plik);

				// The new row's ID is not on the passed object, so the record is reloaded by Guid.
				// Both branches return a fresh Zalacznik, not the argument.
				result = WczytajZalacznik(zalacznik.Dokument.Guid);
			}

			return result;
		}

		/// <summary>
		/// Pozwala na zapis kolekcji załączników
		/// </summary>
		/// <param name="zalaczniki"></param>
		public static void ZapiszZalaczniki(IEnumerable<CZalacznik> zalaczniki, bool updateEmptyFiles)
		{
			// Nothing here reloads the objects, so items that were just inserted still carry ID -1
			// afterwards.
			foreach (var z in zalaczniki)
			{
				using (NavBDZalaczniki nav = new NavBDZalaczniki())
				{
					var row = z.ID > 0 ? nav.DajZalacznik(z.ID) : nav.UtworzNowyZalacznik(z.Guid);
					CZalacznik.WriteRow(z, row);
					nav.UpdateData();
				}

				// && binds tighter than ||. With updateEmptyFiles false, only a non-null,
				// non-empty Plik is written, so a save that changes only metadata leaves the
				// stored file untouched.
				if (updateEmptyFiles || z.Plik != null && z.Plik.Length > 0)
				{
					using (NavBDZalacznikiPliki navWrite = new NavBDZalacznikiPliki())
						navWrite.SetFile(z.Guid, z.Plik);
				}
			}
		}

		#endregion Static Methods
	}
}
