/*
 * Implements IOrders by forwarding every call to another IOrders, with the forwarded call placed
 * inside a lambda that the TimeSpanSemaphore's Run executes. Each method follows the same order:
 * Run invokes the inner client, Run's return value becomes the response, ResponseHandler.Handle
 * receives it, and that same response object goes back to the caller. No state is kept besides the
 * two injected references. Callers depend only on IOrders, so they cannot tell this wrapper from
 * the inner client.
 */
using Dalbeno.BaseLinker.Client;
using Sklepy.BaseLinker.Imports;

namespace Sklepy.BaseLinker.Throttling
{
	public class OrdersThrottlingDecorator : IOrders
	{
		/// <summary>
		/// The wrapped client that does the real work; every method here reaches it only from
		/// inside a lambda given to Run.
		/// </summary>
		private readonly IOrders m_OrdersImplementation;
		/// <summary>
		/// Injected rather than created here, so the caller decides whether one TimeSpanSemaphore
		/// instance is shared by several decorators, for example this one and
		/// WarehouseThrottlingDecorator.
		/// </summary>
		private readonly TimeSpanSemaphore m_Semaphore;

		/// <summary>
		/// Neither argument is checked for null. A null semaphore surfaces as a
		/// NullReferenceException at the first method call, and a null implementation surfaces when
		/// the lambda runs.
		/// </summary>
		public OrdersThrottlingDecorator(IOrders ordersImplementation, TimeSpanSemaphore semaphore)
		{
			m_OrdersImplementation = ordersImplementation;
			m_Semaphore = semaphore;
		}
		/// <summary>
		/// Handle is reached only after Run has returned a value, so whatever Handle does with the
		/// response happens outside the semaphore's Run.
		/// </summary>
		public GetJournalListResponse GetJournalList(GetJournalListParameters parameters)
		{
			GetJournalListResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetJournalList(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// AddOrder writes data, but it is wrapped exactly like the reads: nothing in this class
		/// retries, batches or reorders writes.
		/// </summary>
		public AddOrderResponse AddOrder(AddOrderParameters parameters)
		{
			AddOrderResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.AddOrder(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// Parameterless calls such as GetOrderSources are still routed through the same semaphore
		/// as the calls that take parameters.
		/// </summary>
		public GetOrderSourcesResponse GetOrderSources()
		{
			GetOrderSourcesResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrderSources();});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetOrderExtraFieldsResponse GetOrderExtraFields()
		{
			GetOrderExtraFieldsResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrderExtraFields();});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// The parameters object is captured by the lambda and handed to the inner client as is;
		/// this class never reads or edits it.
		/// </summary>
		public GetOrdersResponse GetOrders(GetOrdersParameters parameters)
		{
			GetOrdersResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrders(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetOrderTransactionDetailsResponse GetOrderTransactionDetails(GetOrderTransactionDetailsParameters parameters)
		{
			GetOrderTransactionDetailsResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrderTransactionDetails(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetOrdersByEmailResponse GetOrdersByEmail(GetOrdersByEmailParameters parameters)
		{
			GetOrdersByEmailResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrdersByEmail(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetOrdersByPhoneResponse GetOrdersByPhone(GetOrdersByPhoneParameters parameters)
		{
			GetOrdersByPhoneResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrdersByPhone(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// Invoice creation follows the same Run-then-Handle order. A caller that needs the result
		/// can rely on Handle having already been applied to it.
		/// </summary>
		public AddInvoiceResponse AddInvoice(AddInvoiceParameters parameters)
		{
			AddInvoiceResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.AddInvoice(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetInvoicesResponse GetInvoices(GetInvoicesParameters parameters)
		{
			GetInvoicesResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetInvoices(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetSeriesResponse GetSeries()
		{
			GetSeriesResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetSeries();});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetOrderStatusListResponse GetOrderStatusList()
		{
			GetOrderStatusListResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrderStatusList();});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// GetOrderPaymentsHistory, like every read here, returns the inner client's response type
		/// unchanged, so its shape is decided entirely by the client library.
		/// </summary>
		public GetOrderPaymentsHistoryResponse GetOrderPaymentsHistory(GetOrderPaymentsHistoryParameters parameters)
		{
			GetOrderPaymentsHistoryResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetOrderPaymentsHistory(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetNewReceiptsResponse GetNewReceipts(GetNewReceiptsParameters parameters)
		{
			GetNewReceiptsResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetNewReceipts(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public GetReceiptResponse GetReceipt(GetReceiptParameters parameters)
		{
			GetReceiptResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.GetReceipt(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// Each order-editing method, from SetOrderFields to AddOrderInvoiceFile, is a separate
		/// trip through Run. A caller that makes several edits to one order goes through the
		/// semaphore once per edit.
		/// </summary>
		public SetOrderFieldsResponse SetOrderFields(SetOrderFieldsParameters parameters)
		{
			SetOrderFieldsResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderFields(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public AddOrderProductResponse AddOrderProduct(AddOrderProductParameters parameters)
		{
			AddOrderProductResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.AddOrderProduct(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public SetOrderProductFieldsResponse SetOrderProductFields(SetOrderProductFieldsParameters parameters)
		{
			SetOrderProductFieldsResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderProductFields(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public DeleteOrderProductResponse DeleteOrderProduct(DeleteOrderProductParameters parameters)
		{
			DeleteOrderProductResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.DeleteOrderProduct(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public SetOrderPaymentResponse SetOrderPayment(SetOrderPaymentParameters parameters)
		{
			SetOrderPaymentResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderPayment(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public SetOrderStatusResponse SetOrderStatus(SetOrderStatusParameters parameters)
		{
			SetOrderStatusResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderStatus(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// SetOrderStatuses is still a single call through Run, whatever the parameters hold,
		/// unlike repeated SetOrderStatus calls, each of which goes through Run on its own.
		/// </summary>
		public SetOrderStatusesResponse SetOrderStatuses(SetOrderStatusesParameters parameters)
		{
			SetOrderStatusesResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderStatuses(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		public SetOrderReceiptResponse SetOrderReceipt(SetOrderReceiptParameters parameters)
		{
			SetOrderReceiptResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.SetOrderReceipt(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}

		/// <summary>
		/// Like every method here, this returns the same response object that Handle received. This
		/// class makes no copy of it.
		/// </summary>
		public AddOrderInvoiceFileResponse AddOrderInvoiceFile(AddOrderInvoiceFileParameters parameters)
		{
			AddOrderInvoiceFileResponse response = m_Semaphore.Run(() => { return m_OrdersImplementation.AddOrderInvoiceFile(parameters);});
			ResponseHandler.Handle(response);
			return response;
		}
	}
}
