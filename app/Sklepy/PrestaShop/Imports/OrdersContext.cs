/*
 * Loads in one pass everything needed to import PrestaShop orders. It first fetches orders updated
 * in a time window plus explicitly listed orders, then their detail lines. Customers, products
 * with combinations, order states and carriers are then fetched in parallel, because each depends
 * only on the orders or details already loaded. Create must run first, and the instance methods
 * only read the loaded lists to resolve each order's relations. Missing states and customers fall
 * back to empty models, while a missing carrier, product or combination comes back as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BaseClasses.Helpers;
using Dalbeno.PrestaShop.Client;
using Dalbeno.PrestaShop.Client.ApiClient;
using Dalbeno.PrestaShop.Client.Extensions;

namespace Sklepy.PrestaShop.Imports
{
    public class OrdersContext
    {
        // Static Methods

        public static OrdersContext Create(DateTime from, DateTime to, List<int> ordersToInclude, PrestaShopClient prestaShop)
        {
            // The window starts one second after from, and Paged reads every page of the result.
            var orders = prestaShop.Orders
                .With(o => o.DateUpd)
                .Between(from.AddSeconds(1), to)
                .Paged()
                .ToList();

            // With an empty list the second query is skipped.
            if (ordersToInclude.Any())
            {
                var includedOrders = prestaShop.Orders
                    .With(o => o.Id)
                    .In(ordersToInclude)
                    .ToList();

                // An included order that also falls in the date range is already in Orders, so
                // only orders not yet present are added.
                orders.AddRange(includedOrders.Where(i => !orders.Any(o => (int)o.Id == (int)i.Id)).ToList());
            }

            // Distinct keeps the detail query from repeating ids.
            var orderIds = orders.Select(o => (int)o.Id).Distinct().ToList();

            // Detail lines for all orders come in one paged query and are filtered per order later
            // in GetOrderDetails.
            var orderDetails = prestaShop.OrderDetails
                .With(o => o.IdOrder)
                .In(orderIds)
                .Paged()
                .ToList();

            // These four are assigned inside the tasks and read only after Task.WaitAll returns.
            CustomersContext customerContext = null;
            ProductsContextProvider productsContextProvider = null;
            List<OrderStateModel> orderStates = null;
            List<CarrierModel> carriers = null;

            // The four fetches run concurrently and only read orders and orderDetails, which no
            // longer change. WaitAll blocks until all finish and rethrows any failure as an
            // AggregateException.
            Task.WaitAll(
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    var customerIds = orders.Select(o => (int)o.IdCustomer).Distinct().ToList();

                    // Customers are selected only by the ids from the loaded orders.
                    customerContext = CustomersContext.Create(null, null, customerIds, prestaShop);
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    var productIds = orderDetails.Select(o => (int)o.ProductId).Distinct().ToList();
                    // A ProductAttributeId of 0 marks a line without a combination, so only
                    // positive ids are requested.
                    var combinationIds = orderDetails.Select(p => (int)p.ProductAttributeId).Where(id => id > 0).Distinct().ToList();

                    productsContextProvider = ProductsContextProvider.Create(prestaShop, null, null, productIds, combinationIds);
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    // Every order state is fetched in full, not just the states used by these
                    // orders.
                    orderStates = prestaShop.OrderStates.Search("display=full");
                }),
                Task.Factory.StartNewOnDefaultScheduler(() =>
                {
                    var carrierIds = orders.Select(c => (int)c.IdCarrier).Distinct().ToList();

                    carriers = prestaShop.Carriers
                        .With(c => c.Id)
                        .In(carrierIds)
                        .Paged()
                        .ToList();
                })
            );

            // The products provider supplies both the products context and the combinations
            // context used by the lookups below.
            return new OrdersContext(orders, orderDetails, customerContext, orderStates, productsContextProvider, carriers);
        }

        // Private Data

        private readonly List<OrderDetailModel> m_OrderDetails;
        private readonly List<CarrierModel> m_Carriers;
        private readonly CustomersContext m_Customers;
        private readonly ProductsContextProvider m_Products;

        // Public Properties

        public List<OrderModel> Orders { get; private set; }
        public List<OrderStateModel> OrderStates { get; private set; }

        // Constructor

        internal OrdersContext(List<OrderModel> orders, List<OrderDetailModel> orderDetails, CustomersContext customers, List<OrderStateModel> orderStates, ProductsContextProvider products, List<CarrierModel> carriers)
        {
            Orders = orders;
            OrderStates = orderStates;

            m_OrderDetails = orderDetails;
            m_Customers = customers;
            m_Products = products;
            m_Carriers = carriers;
        }

        // Public Methods

        public List<OrderDetailModel> GetOrderDetails(OrderModel order)
        {
            // Each call scans all detail lines linearly.
            return m_OrderDetails.Where(o => (int)o.IdOrder == (int)order.Id).ToList();
        }

        public OrderStateModel GetOrderState(OrderModel order)
        {
            // An unknown state id yields a blank OrderStateModel instead of null.
            return OrderStates.FirstOrDefault(s => (int)s.Id == (int)order.CurrentState) ?? new OrderStateModel();
        }

        public CustomerModel GetCustomer(OrderModel order)
        {
            // As with states, a customer that was not loaded yields an empty model.
            return m_Customers.Customers.FirstOrDefault(c => (int)c.Id == (int)order.IdCustomer) ?? new CustomerModel();
        }

        public AddressModel GetInvoiceAddress(OrderModel order)
        {
            return m_Customers.GetAddress(order.IdAddressInvoice);
        }

        public CountryModel GetCountry(AddressModel address)
        {
            return m_Customers.GetCountry(address);
        }

        /// <summary>
        /// A line with a combination resolves its product through the combination's IdProduct.
        /// Otherwise it searches the plain products by ProductId, which returns null if that
        /// product was not loaded.
        /// </summary>
        public ProductModel GetProduct(OrderDetailModel orderDetail, CombinationModel combination)
        {
            if (combination != null)
            {
                return m_Products.Combinations.GetProduct(combination);
            }

            return m_Products.Products.Products.FirstOrDefault(p => (int)p.Id == (int)orderDetail.ProductId);
        }

        public CombinationModel GetCombination(OrderDetailModel orderDetail)
        {
            // Both the combination id and the product id must match. For a line with
            // ProductAttributeId 0 this normally finds nothing and returns null.
            return m_Products.Combinations.Combinations.FirstOrDefault(c => (int)c.Id == (int)orderDetail.ProductAttributeId && (int)c.IdProduct == (int)orderDetail.ProductId);
        }

        public CarrierModel GetCarrier(OrderModel order)
        {
            // Null when the carrier was not loaded.
            return m_Carriers.FirstOrDefault(c => (int)c.Id == (int)order.IdCarrier);
        }

        public CustomersContext GetCustomersContext()
        {
            return m_Customers;
        }

        public CombinationsContext GetCombinationsContext()
        {
            return m_Products.Combinations;
        }

        public ProductsContext GetProductsContext()
        {
            return m_Products.Products;
        }
    }
}
