// Stand-in for the contractor-reliability (credit information) web service, which is not part
// of the program: it has no information to give, so the editors show nothing.
namespace CommonClasses.Models
{
    public static class CreditInformation
    {
        public static string GetCreditInformation(string kontrahent)
        {
            return string.Empty;
        }
    }
}
