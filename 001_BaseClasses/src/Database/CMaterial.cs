using BaseClasses.Enums;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    /// <summary>
    /// A stock item (towar, materiał) with its purchase prices. Its Guid is kept as text, as the
    /// table stores it.
    /// </summary>
    public partial class CMaterial : IIdentifiableDocument
    {
        public int Id { get; set; }

        public string Guid { get; set; }

        public string Nazwa { get; set; }

        public decimal CenaZakupuNetto { get; set; }

        public decimal CenaZakupuBrutto { get; set; }

        public RodzajDokumentu RodzajDokumentu { get; set; } = RodzajDokumentu.Towar;

        public string RodzajDokumentuSkrot { get; set; }

        public System.Collections.Generic.List<CenaTowaru> Ceny { get; } = new System.Collections.Generic.List<CenaTowaru>();

        int IdentifiableEntity.ID { get => Id; set => Id = value; }

        System.Guid IDokument.Guid
        {
            get => System.Guid.TryParse(Guid, out var guid) ? guid : System.Guid.Empty;
            set => Guid = value.ToString();
        }
    }
}
