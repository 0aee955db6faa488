// Written from its callers in app/Sklepy: the maker's BaseLinker client library is not in the first commit.
using System;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Dalbeno.BaseLinker.Client
{
    /// <summary>
    /// The kind of token the callers hold. BaseLinker's public API knows one way to pass it, the X-BLToken
    /// header, so both kinds are sent there.
    /// </summary>
    public enum AuthTokenType
    {
        BlTokenType,
        RbTokenType
    }

    public class BaseLinkerOptions
    {
        /// <summary>The API address the requests are posted to, e.g. https://api.baselinker.com/connector.php.</summary>
        public string Uri { get; set; }
        public string Token { get; set; }
        /// <summary>Held for the callers; the public API takes no developer id.</summary>
        public string DeveloperId { get; set; }
        public AuthTokenType AuthTokenType { get; set; }
    }

    /// <summary>The fields every answer carries: status "SUCCESS" or "ERROR" with its code and message.</summary>
    public class BaseLinkerResponse
    {
        public string Status { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>Creates the clients of the four groups of API methods for the given address and token.</summary>
    public static class BaseLinkerClient
    {
        public static IOrders Orders(BaseLinkerOptions options) => new Orders(options);
        public static IWarehouse Warehouse(BaseLinkerOptions options) => new Warehouse(options);
        public static IProductCatalog ProductCatalog(BaseLinkerOptions options) => new ProductCatalog(options);
        public static IExternalStorages ExternalStorages(BaseLinkerOptions options) => new ExternalStorages(options);
    }

    /// <summary>
    /// Posts "method" and "parameters" (JSON) as a form to the API address with the token header and reads the
    /// JSON answer into the method's response type. An answer with status ERROR is returned, not thrown.
    /// </summary>
    public abstract class BaseLinkerApi
    {
        internal static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver { NamingStrategy = new SnakeCaseNamingStrategy() },
            NullValueHandling = NullValueHandling.Ignore,
            Culture = System.Globalization.CultureInfo.InvariantCulture,
            Converters = { new LenientBoolConverter() }
        };

        private static readonly TimeSpan Timeout = TimeSpan.FromMinutes(2);
        private readonly BaseLinkerOptions m_Options;

        protected BaseLinkerApi(BaseLinkerOptions options)
        {
            if (string.IsNullOrWhiteSpace(options?.Uri))
                throw new ArgumentException("The BaseLinker API address is not set.", nameof(options));
            m_Options = options;
        }

        /// <summary>Calls the API method named as the calling member with its first letter in lower case.</summary>
        protected T Call<T>(object parameters, [CallerMemberName] string name = null) where T : BaseLinkerResponse, new()
        {
            var method = char.ToLowerInvariant(name[0]) + name.Substring(1);
            var json = JsonConvert.SerializeObject(parameters ?? new object(), JsonSettings);
            var body = Encoding.UTF8.GetBytes("method=" + System.Uri.EscapeDataString(method) + "&parameters=" + System.Uri.EscapeDataString(json));

            var request = (HttpWebRequest)WebRequest.Create(m_Options.Uri.Trim());
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Timeout = (int)Timeout.TotalMilliseconds;
            request.Headers["X-BLToken"] = m_Options.Token;
            request.ContentLength = body.Length;
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);

            string answer;
            try
            {
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    answer = reader.ReadToEnd();
            }
            catch (WebException e) when (e.Response != null)
            {
                // An HTTP error status still carries the API's JSON answer when there is one.
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    answer = reader.ReadToEnd();
                if (!answer.TrimStart().StartsWith("{"))
                    throw;
            }
            return JsonConvert.DeserializeObject<T>(answer, JsonSettings) ?? new T { Status = "ERROR", ErrorMessage = "Empty answer" };
        }
    }

    /// <summary>Reads the API's booleans whether they come as true/false, 1/0 or "1"/"0".</summary>
    internal class LenientBoolConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => objectType == typeof(bool) || objectType == typeof(bool?);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.Value)
            {
                case null: return objectType == typeof(bool) ? (object)false : null;
                case bool b: return b;
                case long l: return l != 0;
                case string s: return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                default: return Convert.ToBoolean(reader.Value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public override bool CanWrite => false;

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
    }

    public class Orders : BaseLinkerApi, IOrders
    {
        public Orders(BaseLinkerOptions options) : base(options)
        {
        }

        public GetJournalListResponse GetJournalList(GetJournalListParameters parameters) => Call<GetJournalListResponse>(parameters);
        public AddOrderResponse AddOrder(AddOrderParameters parameters) => Call<AddOrderResponse>(parameters);
        public GetOrderSourcesResponse GetOrderSources() => Call<GetOrderSourcesResponse>(null);
        public GetOrderExtraFieldsResponse GetOrderExtraFields() => Call<GetOrderExtraFieldsResponse>(null);
        public GetOrdersResponse GetOrders(GetOrdersParameters parameters) => Call<GetOrdersResponse>(parameters);
        public GetOrderTransactionDetailsResponse GetOrderTransactionDetails(GetOrderTransactionDetailsParameters parameters) => Call<GetOrderTransactionDetailsResponse>(parameters);
        public GetOrdersByEmailResponse GetOrdersByEmail(GetOrdersByEmailParameters parameters) => Call<GetOrdersByEmailResponse>(parameters);
        public GetOrdersByPhoneResponse GetOrdersByPhone(GetOrdersByPhoneParameters parameters) => Call<GetOrdersByPhoneResponse>(parameters);
        public AddInvoiceResponse AddInvoice(AddInvoiceParameters parameters) => Call<AddInvoiceResponse>(parameters);
        public GetInvoicesResponse GetInvoices(GetInvoicesParameters parameters) => Call<GetInvoicesResponse>(parameters);
        public GetSeriesResponse GetSeries() => Call<GetSeriesResponse>(null);
        public GetOrderStatusListResponse GetOrderStatusList() => Call<GetOrderStatusListResponse>(null);
        public GetOrderPaymentsHistoryResponse GetOrderPaymentsHistory(GetOrderPaymentsHistoryParameters parameters) => Call<GetOrderPaymentsHistoryResponse>(parameters);
        public GetNewReceiptsResponse GetNewReceipts(GetNewReceiptsParameters parameters) => Call<GetNewReceiptsResponse>(parameters);
        public GetReceiptResponse GetReceipt(GetReceiptParameters parameters) => Call<GetReceiptResponse>(parameters);
        public SetOrderFieldsResponse SetOrderFields(SetOrderFieldsParameters parameters) => Call<SetOrderFieldsResponse>(parameters);
        public AddOrderProductResponse AddOrderProduct(AddOrderProductParameters parameters) => Call<AddOrderProductResponse>(parameters);
        public SetOrderProductFieldsResponse SetOrderProductFields(SetOrderProductFieldsParameters parameters) => Call<SetOrderProductFieldsResponse>(parameters);
        public DeleteOrderProductResponse DeleteOrderProduct(DeleteOrderProductParameters parameters) => Call<DeleteOrderProductResponse>(parameters);
        public SetOrderPaymentResponse SetOrderPayment(SetOrderPaymentParameters parameters) => Call<SetOrderPaymentResponse>(parameters);
        public SetOrderStatusResponse SetOrderStatus(SetOrderStatusParameters parameters) => Call<SetOrderStatusResponse>(parameters);
        public SetOrderStatusesResponse SetOrderStatuses(SetOrderStatusesParameters parameters) => Call<SetOrderStatusesResponse>(parameters);
        public SetOrderReceiptResponse SetOrderReceipt(SetOrderReceiptParameters parameters) => Call<SetOrderReceiptResponse>(parameters);
        public AddOrderInvoiceFileResponse AddOrderInvoiceFile(AddOrderInvoiceFileParameters parameters) => Call<AddOrderInvoiceFileResponse>(parameters);
    }

    public class Warehouse : BaseLinkerApi, IWarehouse
    {
        public Warehouse(BaseLinkerOptions options) : base(options)
        {
        }

        public GetStoragesListResponse GetStoragesList() => Call<GetStoragesListResponse>(null);
        public AddCategoryResponse AddCategory(AddCategoryParameters parameters) => Call<AddCategoryResponse>(parameters);
        public AddProductResponse AddProduct(AddProductParameters parameters) => Call<AddProductResponse>(parameters);
        public AddProductVariantResponse AddProductVariant(AddProductVariantParameters parameters) => Call<AddProductVariantResponse>(parameters);
        public DeleteCategoryResponse DeleteCategory(DeleteCategoryParameters parameters) => Call<DeleteCategoryResponse>(parameters);
        public DeleteProductResponse DeleteProduct(DeleteProductParameters parameters) => Call<DeleteProductResponse>(parameters);
        public DeleteProductVariantResponse DeleteProductVariant(DeleteProductVariantParameters parameters) => Call<DeleteProductVariantResponse>(parameters);
        public GetCategoriesResponse GetCategories(GetCategoriesParameters parameters) => Call<GetCategoriesResponse>(parameters);
        public GetProductsDataResponse GetProductsData(GetProductsDataParameters parameters) => Call<GetProductsDataResponse>(parameters);
        public GetProductsListResponse GetProductsList(GetProductsListParameters parameters) => Call<GetProductsListResponse>(parameters);
        public GetProductsQuantityResponse GetProductsQuantity(GetProductsQuantityParameters parameters) => Call<GetProductsQuantityResponse>(parameters);
        public GetProductsPricesResponse GetProductsPrices(GetProductsPricesParameters parameters) => Call<GetProductsPricesResponse>(parameters);
        public UpdateProductsQuantityResponse UpdateProductsQuantity(UpdateProductsQuantityParameters parameters) => Call<UpdateProductsQuantityResponse>(parameters);
        public UpdateProductsPricesResponse UpdateProductsPrices(UpdateProductsPricesParameters parameters) => Call<UpdateProductsPricesResponse>(parameters);
    }

    public class ProductCatalog : BaseLinkerApi, IProductCatalog
    {
        public ProductCatalog(BaseLinkerOptions options) : base(options)
        {
        }

        public AddInventoryPriceGroupResponse AddInventoryPriceGroup(AddInventoryPriceGroupParameters parameters) => Call<AddInventoryPriceGroupResponse>(parameters);
        public DeleteInventoryPriceGroupResponse DeleteInventoryPriceGroup(DeleteInventoryPriceGroupParameters parameters) => Call<DeleteInventoryPriceGroupResponse>(parameters);
        public GetInventoryPriceGroupsResponse GetInventoryPriceGroups() => Call<GetInventoryPriceGroupsResponse>(null);
        public AddInventoryWarehouseResponse AddInventoryWarehouse(AddInventoryWarehouseParameters parameters) => Call<AddInventoryWarehouseResponse>(parameters);
        public DeleteInventoryWarehouseResponse DeleteInventoryWarehouse(DeleteInventoryWarehouseParameters parameters) => Call<DeleteInventoryWarehouseResponse>(parameters);
        public GetInventoryWarehousesResponse GetInventoryWarehouses() => Call<GetInventoryWarehousesResponse>(null);
        public AddInventoryResponse AddInventory(AddInventoryParameters parameters) => Call<AddInventoryResponse>(parameters);
        public DeleteInventoryResponse DeleteInventory(DeleteInventoryParameters parameters) => Call<DeleteInventoryResponse>(parameters);
        public GetInventoriesResponse GetInventories() => Call<GetInventoriesResponse>(null);
        public AddInventoryCategoryResponse AddInventoryCategory(AddInventoryCategoryParameters parameters) => Call<AddInventoryCategoryResponse>(parameters);
        public DeleteInventoryCategoryResponse DeleteInventoryCategory(DeleteInventoryCategoryParameters parameters) => Call<DeleteInventoryCategoryResponse>(parameters);
        public GetInventoryCategoriesResponse GetInventoryCategories(GetInventoryCategoriesParameters parameters) => Call<GetInventoryCategoriesResponse>(parameters);
        public AddInventoryManufacturerResponse AddInventoryManufacturer(AddInventoryManufacturerParameters parameters) => Call<AddInventoryManufacturerResponse>(parameters);
        public DeleteInventoryManufacturerResponse DeleteInventoryManufacturer(DeleteInventoryManufacturerParameters parameters) => Call<DeleteInventoryManufacturerResponse>(parameters);
        public GetInventoryManufacturersResponse GetInventoryManufacturers() => Call<GetInventoryManufacturersResponse>(null);
        public GetInventoryExtraFieldsResponse GetInventoryExtraFields() => Call<GetInventoryExtraFieldsResponse>(null);
        public GetInventoryIntegrationsResponse GetInventoryIntegrations(GetInventoryIntegrationsParameters parameters) => Call<GetInventoryIntegrationsResponse>(parameters);
        public GetInventoryAvailableTextFieldKeysResponse GetInventoryAvailableTextFieldKeys(GetInventoryAvailableTextFieldKeysParameters parameters) => Call<GetInventoryAvailableTextFieldKeysResponse>(parameters);
        public AddInventoryProductResponse AddInventoryProduct(AddInventoryProductParameters parameters) => Call<AddInventoryProductResponse>(parameters);
        public DeleteInventoryProductResponse DeleteInventoryProduct(DeleteInventoryProductParameters parameters) => Call<DeleteInventoryProductResponse>(parameters);
        public GetInventoryProductsDataResponse GetInventoryProductsData(GetInventoryProductsDataParameters parameters) => Call<GetInventoryProductsDataResponse>(parameters);
        public GetInventoryProductsListResponse GetInventoryProductsList(GetInventoryProductsListParameters parameters) => Call<GetInventoryProductsListResponse>(parameters);
        public GetInventoryProductsStockResponse GetInventoryProductsStock(GetInventoryProductsStockParameters parameters) => Call<GetInventoryProductsStockResponse>(parameters);
        public UpdateInventoryProductsStockResponse UpdateInventoryProductsStock(UpdateInventoryProductsStockParameters parameters) => Call<UpdateInventoryProductsStockResponse>(parameters);
        public GetInventoryProductsPricesResponse GetInventoryProductsPrices(GetInventoryProductsPricesParameters parameters) => Call<GetInventoryProductsPricesResponse>(parameters);
        public UpdateInventoryProductsPricesResponse UpdateInventoryProductsPrices(UpdateInventoryProductsPricesParameters parameters) => Call<UpdateInventoryProductsPricesResponse>(parameters);
        public GetInventoryProductLogsResponse GetInventoryProductLogs(GetInventoryProductLogsParameters parameters) => Call<GetInventoryProductLogsResponse>(parameters);
        public RunProductMacroTriggerResponse RunProductMacroTrigger(RunProductMacroTriggerParameters parameters) => Call<RunProductMacroTriggerResponse>(parameters);
    }

    public class ExternalStorages : BaseLinkerApi, IExternalStorages
    {
        public ExternalStorages(BaseLinkerOptions options) : base(options)
        {
        }

        public GetExternalStoragesListResponse GetExternalStoragesList() => Call<GetExternalStoragesListResponse>(null);
        public GetExternalStorageCategoriesResponse GetExternalStorageCategories(GetExternalStorageCategoriesParameters parameters) => Call<GetExternalStorageCategoriesResponse>(parameters);
        public GetExternalStorageProductsDataResponse GetExternalStorageProductsData(GetExternalStorageProductsDataParameters parameters) => Call<GetExternalStorageProductsDataResponse>(parameters);
        public GetExternalStorageProductsListResponse GetExternalStorageProductsList(GetExternalStorageProductsListParameters parameters) => Call<GetExternalStorageProductsListResponse>(parameters);
        public GetExternalStorageProductsQuantityResponse GetExternalStorageProductsQuantity(GetExternalStorageProductsQuantityParameters parameters) => Call<GetExternalStorageProductsQuantityResponse>(parameters);
        public GetExternalStorageProductsPricesResponse GetExternalStorageProductsPrices(GetExternalStorageProductsPricesParameters parameters) => Call<GetExternalStorageProductsPricesResponse>(parameters);
        public UpdateExternalStorageProductsQuantityResponse UpdateExternalStorageProductsQuantity(UpdateExternalStorageProductsQuantityParameters parameters) => Call<UpdateExternalStorageProductsQuantityResponse>(parameters);
    }
}
