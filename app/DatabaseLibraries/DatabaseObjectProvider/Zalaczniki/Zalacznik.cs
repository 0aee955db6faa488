/*
 * Loads and saves attachments across two stores: metadata rows through NavBDZalaczniki and file
 * bytes through NavBDZalacznikiPliki, both keyed by the attachment Guid. Each read fetches the
 * metadata first and then the content by that Guid. Each save writes the metadata before any
 * content.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Zalaczniki
{
	public class Zalacznik
	{
		CZalacznik _zalacznik;


		public Zalacznik()
		{
		}


		public CZalacznik Dokument
		{
			get
			{
				return _zalacznik;
			}
			set
			{
				_zalacznik = value;
			}
		}


		/// <summary>
		/// The passed object itself gets its Plik filled in, so the caller's instance changes too.
		/// </summary>
		public static Zalacznik WczytajPlik(CZalacznik zalacznik)
		{
			var e = new Zalacznik();
			e.Dokument = zalacznik;
			using ( var nav = new NavBDZalacznikiPliki() )
				e.Dokument.Plik = nav.GetFile(e.Dokument.Guid);
			return e;
		}

		public static Zalacznik WczytajZalacznik(Int32 idZalacznika)
		{
			var e = new Zalacznik();
			using ( var nav = new NavBDZalaczniki() )
			{
				DataRow _zalacznik = nav.DajZalacznik(idZalacznika);
				e.Dokument = CZalacznik.UtworzDokument(_zalacznik);
			}
			using ( var nav = new NavBDZalacznikiPliki() )
				e.Dokument.Plik = nav.GetFile(e.Dokument.Guid);
			return e;
		}

		public static Zalacznik WczytajZalacznik(Guid guidZalacznika)
		{
			var e = new Zalacznik();
			using ( var nav = new NavBDZalaczniki() )
			{
				DataRow _zalacznik = nav.DajZalacznik(guidZalacznika);
				e.Dokument = CZalacznik.UtworzDokument(_zalacznik);
			}
			using ( var nav = new NavBDZalacznikiPliki() )
				e.Dokument.Plik = nav.GetFile(e.Dokument.Guid);
			return e;
		}

		/// <summary>
		/// An ID above zero updates the existing row; otherwise a new row is created under the
		/// object's Guid. The content is always written, even when Plik is null or empty. For new
		/// records, reloading by Guid is what brings back the stored state.
		/// </summary>
		public static Zalacznik ZapiszZalacznik(Zalacznik zalacznik)
		{
			if (zalacznik.Dokument.ID > 0)
				using ( var nav = new NavBDZalaczniki() )
				{
					DataRow row = nav.DajZalacznik(zalacznik.Dokument.ID);
					CZalacznik.WriteRow(zalacznik.Dokument, row);
					nav.UpdateData();
				}
			else
				using ( var nav = new NavBDZalaczniki() )
				{
					DataRow row = nav.UtworzNowyZalacznik(zalacznik.Dokument.Guid);
					CZalacznik.WriteRow(zalacznik.Dokument, row);
					nav.UpdateData();
				}
			using ( var nav = new NavBDZalacznikiPliki() )
				nav.SetFile(zalacznik.Dokument.Guid, zalacznik.Dokument.Plik);

			if ( zalacznik.Dokument.ID > 0 )
				return Zalacznik.WczytajZalacznik(zalacznik.Dokument.ID);
			else
				return Zalacznik.WczytajZalacznik(zalacznik.Dokument.Guid);
			
		}

		/// <summary>
		/// Each attachment is saved on its own connection and is not reloaded afterwards. With
		/// updateEmptyFiles false, a null or zero-length Plik leaves the stored content untouched;
		/// with true, it overwrites that content.
		/// </summary>
		public static void ZapiszZalaczniki(IEnumerable<CZalacznik> zalaczniki, bool updateEmptyFiles)
		{
			foreach ( var z in zalaczniki )
			{
				using ( var nav = new NavBDZalaczniki() )
				{
					var row = z.ID > 0 ? nav.DajZalacznik(z.ID) : nav.UtworzNowyZalacznik(z.Guid);
					CZalacznik.WriteRow(z, row);
					nav.UpdateData();
				}
				if ( updateEmptyFiles || ( z.Plik != null && z.Plik.Length != 0 ) )
				{
					using ( var nav2 = new NavBDZalacznikiPliki() )
						nav2.SetFile(z.Guid, z.Plik);
				}
			}
		}
	}
}
