/*
 * Maps the MaileZalaczniki table, whose IdMaila column holds the owning mail's Guid. DajZalaczniki
 * returns every attachment of one mail. KompresujZalacznikiMaili zips the stored attachment bytes
 * and marks each one as compressed, in the same batch loop that NavBDMaile uses for mail bodies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
	public class NavBDMaileZalaczniki : BaseNavigable
	{
		public NavBDMaileZalaczniki()
			: base("MaileZalaczniki", "IdZalacznika", string.Empty)
		{
			// The default page holds 10 rows; DajZalaczniki raises this, and the static compressor
			// lowers it.
			PageSize = 10;

			AddColumn("IdZalacznika", SqlDbType.Int, false, null, null);
			AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("IdMaila", SqlDbType.UniqueIdentifier, false, null, null);
			AddColumn("Nazwa", SqlDbType.NVarChar, false, null, null);
			AddColumn("ZawartoscZalacznika", SqlDbType.VarBinary, false, null, null);
			AddColumn("Ukryty", SqlDbType.Bit, false, null, null);
			AddColumn("Skompresowane", SqlDbType.Bit, false, null, null);
		}

		public DataSet DajZalaczniki(Guid guidMaila)
		{
			// Raising PageSize lets all attachments of the mail come back on one page. The new
			// size stays on this instance for any later calls.
			PageSize = int.MaxValue;
			SetFilter("IdMaila = @Guid");

			SetUserParameter("@Guid", guidMaila);

			return FirstPage().DataSet;
		}

		/// <summary>
		///     Pobiera stare załączniki z maili i kompresuje je, zaś potem zapisuje w bazie.
		/// </summary>
		public static void KompresujZalacznikiMaili()
		{
			using (var nav = new NavBDMaileZalaczniki())
			{
				// Each pass loads and compresses a single attachment, so only one attachment's
				// bytes are held at a time. Setting Skompresowane = 1 removes the row from the
				// permanent filter, so the next FirstPage returns the next attachment, and an
				// empty page ends the loop.
				nav.PageSize = 1;
				nav.SetPermanentUserFilter("ZawartoscZalacznika IS NOT NULL AND (Skompresowane IS NULL OR Skompresowane != 1)");

				var nadalSaStareMaile = true;
				while (nadalSaStareMaile)
				{
					var mail = nav.FirstPage("IdZalacznika", CommonClasses.Interfaces.SortingDirection.Ascending);
					if (mail.Rows.Count > 0)
					{
						foreach (DataRow row in mail.Rows)
						{
							var zalacznik = DataGettingHelper.ToByteArray(row["ZawartoscZalacznika"]);

							var compressed = ZipHelper.ZipToBytes(zalacznik);
							row["ZawartoscZalacznika"] = compressed;
							row["Skompresowane"] = 1;
						}

						nav.UpdateData(mail.DataSet);
					}
					else
					{
						nadalSaStareMaile = false;
					}

					Thread.Sleep(TimeSpan.FromSeconds(2));
				}
			}
		}
	}
}
