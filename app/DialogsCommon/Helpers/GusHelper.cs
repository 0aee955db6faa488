/*
 * Extension methods that turn a GUS address into display text and classify a GUS lookup response.
 */
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Gus;
using Dalbeno.Gold.Client.Gus.Models;

namespace DialogsCommon.Helpers
{
    public static class GusHelper
    {
        /// <summary>
        /// Joins building and flat as 12/3 for 12 and 3. A blank part is dropped, and with both
        /// blank the flat number is returned as it stands.
        /// </summary>
        public static string StreetNumber(this Address address)
        {
            if (string.IsNullOrWhiteSpace(address.BuildingNumber)) return address.FlatNumber;
            if (string.IsNullOrWhiteSpace(address.FlatNumber)) return address.BuildingNumber;
            return $"{address.BuildingNumber}/{address.FlatNumber}";
        }

        /// <summary>
        /// Zip code comes first, separated by a space from the post; a blank part is dropped the
        /// same way.
        /// </summary>
        public static string PostAndZipCode(this Address address)
        {
            if (string.IsNullOrWhiteSpace(address.Post)) return address.ZipCode;
            if (string.IsNullOrWhiteSpace(address.ZipCode)) return address.Post;
            return $"{address.ZipCode} {address.Post}";
        }

        /// <summary>
        /// Requires both an OK status and a company description; the two error checks below give
        /// false when Data is null.
        /// </summary>
        public static bool Succeeded(this ApiResponse<GusData> response) => response.Status == ApiResponseStatus.OK && response.Data.CompanyDescription != null;

        public static bool CompanyNotFound(this ApiResponse<GusData> response) => response.Data?.ErrorCode == "Err004";

        public static bool MultipleEntriesWithSameRegonExist(this ApiResponse<GusData> response) => response.Data?.ErrorCode == "Err002";
    }
}
