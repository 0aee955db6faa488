/*
 * Groups the integer ids of an invoice row; all constructors start IdMagazynu at 1 and other ids
 * at 0, while GuidWWZ stays null until set.
 */
namespace BaseClasses
{
	public class CNumeryId
	{
		#region Constructors

		public CNumeryId()
		{
			IdWZ = 0;
			IdWWZ = 0;
			IdMaterialu = 0;
			IdZlecenia = 0;
			IdMagazynu = 1;
		}

		public CNumeryId(int idWZ, int idWWZ)
		{
			IdWZ = idWZ;
			IdWWZ = idWWZ;
			IdMaterialu = 0;
			IdMagazynu = 1;
		}
		public CNumeryId(int idWZ, int idWWZ, int idMaterialu)
		{
			IdWZ = idWZ;
			IdWWZ = idWWZ;
			IdMaterialu = idMaterialu;
			IdMagazynu = 1;
		}
		#endregion

		#region Properties
		public string GuidWWZ { get; set; }

		public int IdMagazynu { get; set; }

		public int IdMaterialu { get; set; }

		public int IdWWZ { get; set; }

		public int IdWZ { get; set; }

		public int IdZlecenia { get; set; }

		/// <summary>
		/// True when IdMaterialu, IdWZ or IdWWZ is positive; IdZlecenia and IdMagazynu are ignored,
		/// so a fresh instance is false.
		/// </summary>
		public bool Niepusty { get { return this.IdMaterialu > 0 || this.IdWZ > 0 || this.IdWWZ > 0; } }

		#endregion
	}
}
