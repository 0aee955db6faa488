/*
 * Client details sent to the web API; WebAccess.PostClientData fills them from an IPodmiot and
 * puts the program name in Context.
 */
namespace DialogsMenu.WebAccess.DTO {
    public class ClientDataModelDto {
        public string CompanyName { get; set; }

        public string TaxId { get; set; }

        public string Email { get; set; }

        public string Street { get; set; }

        public string BuildingNumber { get; set; }

        public string City { get; set; }

        public string ZipCode { get; set; }

        public string Context { get; set; }
    }
}
