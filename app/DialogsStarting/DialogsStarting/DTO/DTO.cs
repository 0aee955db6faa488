using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DialogsStarting.DTO
{
	[Serializable]
	public class EmailDataNew
	{
		public Guid Id { get; set; }

		public string Email { get; set; }

		public OwnCompany Company { get; set; }

		public bool IsTechnicalMailingAccepted { get; set; }

		public bool IsMarketingMailingAccepted { get; set; }

		public string Context { get; set; }

		public string DataSource { get; set; }
	}

	public class EmailDataView
	{
		private Guid a;

		private string b;

		private bool? c;

		public Guid Id
		{
			get
			{
				return a;
			}
			set
			{
				a = value;
			}
		}

		public string Email
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}

		public bool? Accepted
		{
			get
			{
				return c;
			}
			set
			{
				c = value;
			}
		}
	}

	public class OwnCompany
	{
		private string a;

		private string b;

		private string c;

		private string d;

		private string e;

		private string f;

		public string TaxId
		{
			get
			{
				return a;
			}
			set
			{
				a = value;
			}
		}

		public string CompanyName
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}

		public string Street
		{
			get
			{
				return c;
			}
			set
			{
				c = value;
			}
		}

		public string BuildingNumber
		{
			get
			{
				return d;
			}
			set
			{
				d = value;
			}
		}

		public string ZipCode
		{
			get
			{
				return e;
			}
			set
			{
				e = value;
			}
		}

		public string City
		{
			get
			{
				return f;
			}
			set
			{
				f = value;
			}
		}
	}

	public class ResetPasswordEmailData
	{
		private Guid a;

		private string b;

		private string c;

		private string d;

		private string e;

		public Guid EmailId
		{
			get
			{
				return a;
			}
			set
			{
				a = value;
			}
		}

		public string ApplicationName
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}

		public string ApplicationYear
		{
			get
			{
				return c;
			}
			set
			{
				c = value;
			}
		}

		public string ApplicationUserName
		{
			get
			{
				return d;
			}
			set
			{
				d = value;
			}
		}

		public string ApplicationNewPassword
		{
			get
			{
				return e;
			}
			set
			{
				e = value;
			}
		}
	}

	public class StatementModel
	{
		private Guid a;

		private string b;

		private string c;

		private int d;

		private DateTime e;

		public Guid Id
		{
			get
			{
				return a;
			}
			set
			{
				a = value;
			}
		}

		public string StatementName
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}

		public string Content
		{
			get
			{
				return c;
			}
			set
			{
				c = value;
			}
		}

		public int Version
		{
			get
			{
				return d;
			}
			set
			{
				d = value;
			}
		}

		public DateTime ReleaseDate
		{
			get
			{
				return e;
			}
			set
			{
				e = value;
			}
		}
	}
}
namespace DialogsStarting.DalbenoService
{
	[MessageContract(IsWrapped = false)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class AuthorizeRequest
	{
		[MessageBodyMember(Order = 0, Name = "Authorize", Namespace = "http://dalbeno.example/")]
		public AuthorizeRequestBody Body;

		public AuthorizeRequest()
		{
		}

		public AuthorizeRequest(AuthorizeRequestBody Body)
		{
			this.Body = Body;
		}
	}
	[DataContract(Namespace = "http://dalbeno.example/")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class AuthorizeRequestBody
	{
		[DataMember(Name = "p", Order = 0, EmitDefaultValue = false)]
		public string AccessKey;

		[DataMember(Order = 1, EmitDefaultValue = false)]
		public string clientGuid;

		[DataMember(Order = 2, EmitDefaultValue = false)]
		public string clientData;

		public AuthorizeRequestBody()
		{
		}

		public AuthorizeRequestBody(string p, string clientGuid, string clientData)
		{
			AccessKey = p;
			this.clientGuid = clientGuid;
			this.clientData = clientData;
		}
	}
	[MessageContract(IsWrapped = false)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class AuthorizeResponse
	{
		[MessageBodyMember(Order = 0, Name = "AuthorizeResponse", Namespace = "http://dalbeno.example/")]
		public AuthorizeResponseBody Body;

		public AuthorizeResponse()
		{
		}

		public AuthorizeResponse(AuthorizeResponseBody Body)
		{
			this.Body = Body;
		}
	}
	[DataContract(Namespace = "http://dalbeno.example/")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class AuthorizeResponseBody
	{
		[DataMember(Order = 0)]
		public bool AuthorizeResult;

		public AuthorizeResponseBody()
		{
		}

		public AuthorizeResponseBody(bool AuthorizeResult)
		{
			this.AuthorizeResult = AuthorizeResult;
		}
	}
	[MessageContract(IsWrapped = false)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class EfficiencyReportRequest
	{
		[MessageBodyMember(Order = 0, Name = "EfficiencyReport", Namespace = "http://dalbeno.example/")]
		public EfficiencyReportRequestBody Body;

		public EfficiencyReportRequest()
		{
		}

		public EfficiencyReportRequest(EfficiencyReportRequestBody Body)
		{
			this.Body = Body;
		}
	}
	[DataContract(Namespace = "http://dalbeno.example/")]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class EfficiencyReportRequestBody
	{
		[DataMember(Name = "p", Order = 0, EmitDefaultValue = false)]
		public string AccessKey;

		[DataMember(Order = 1, EmitDefaultValue = false)]
		public string clientGuid;

		[DataMember(Order = 2, EmitDefaultValue = false)]
		public string efficiencyReport;

		public EfficiencyReportRequestBody()
		{
		}

		public EfficiencyReportRequestBody(string p, string clientGuid, string efficiencyReport)
		{
			AccessKey = p;
			this.clientGuid = clientGuid;
			this.efficiencyReport = efficiencyReport;
		}
	}
	[MessageContract(IsWrapped = false)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class EfficiencyReportResponse
	{
		[MessageBodyMember(Order = 0, Name = "EfficiencyReportResponse", Namespace = "http://dalbeno.example/")]
		public EfficiencyReportResponseBody Body;

		public EfficiencyReportResponse()
		{
		}

		public EfficiencyReportResponse(EfficiencyReportResponseBody Body)
		{
			this.Body = Body;
		}
	}
	[DataContract]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class EfficiencyReportResponseBody
	{
		public EfficiencyReportResponseBody()
		{
		}
	}
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class DalbenoWebServiceSoapClient : ClientBase<DalbenoWebServiceSoap>, DalbenoWebServiceSoap
	{
		public DalbenoWebServiceSoapClient()
		{
		}

		public DalbenoWebServiceSoapClient(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public DalbenoWebServiceSoapClient(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public DalbenoWebServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public DalbenoWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		AuthorizeResponse DalbenoWebServiceSoap.Authorize(AuthorizeRequest request)
		{
			return base.Channel.Authorize(request);
		}

		public bool Authorize(string p, string clientGuid, string clientData)
		{
			AuthorizeRequest authorizeRequest = new AuthorizeRequest();
			authorizeRequest.Body = new AuthorizeRequestBody();
			authorizeRequest.Body.AccessKey = p;
			authorizeRequest.Body.clientGuid = clientGuid;
			authorizeRequest.Body.clientData = clientData;
			return ((DalbenoWebServiceSoap)this).Authorize(authorizeRequest).Body.AuthorizeResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		EfficiencyReportResponse DalbenoWebServiceSoap.EfficiencyReport(EfficiencyReportRequest request)
		{
			return base.Channel.EfficiencyReport(request);
		}

		public void EfficiencyReport(string p, string clientGuid, string efficiencyReport1)
		{
			EfficiencyReportRequest efficiencyReportRequest = new EfficiencyReportRequest();
			efficiencyReportRequest.Body = new EfficiencyReportRequestBody();
			efficiencyReportRequest.Body.AccessKey = p;
			efficiencyReportRequest.Body.clientGuid = clientGuid;
			efficiencyReportRequest.Body.efficiencyReport = efficiencyReport1;
			((DalbenoWebServiceSoap)this).EfficiencyReport(efficiencyReportRequest);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetGracePeriodResponse DalbenoWebServiceSoap.GetGracePeriod(GetGracePeriodRequest request)
		{
			return base.Channel.GetGracePeriod(request);
		}

		public bool GetGracePeriod(string p, string clientGuid)
		{
			GetGracePeriodRequest getGracePeriodRequest = new GetGracePeriodRequest();
			getGracePeriodRequest.Body = new GetGracePeriodRequestBody();
			getGracePeriodRequest.Body.p = p;
			getGracePeriodRequest.Body.clientGuid = clientGuid;
			return ((DalbenoWebServiceSoap)this).GetGracePeriod(getGracePeriodRequest).Body.GetGracePeriodResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		InstanceLogginFailedResponse DalbenoWebServiceSoap.InstanceLogginFailed(InstanceLogginFailedRequest request)
		{
			return base.Channel.InstanceLogginFailed(request);
		}

		public void InstanceLogginFailed(string p, string clientGuid)
		{
			InstanceLogginFailedRequest instanceLogginFailedRequest = new InstanceLogginFailedRequest();
			instanceLogginFailedRequest.Body = new InstanceLogginFailedRequestBody();
			instanceLogginFailedRequest.Body.p = p;
			instanceLogginFailedRequest.Body.clientGuid = clientGuid;
			((DalbenoWebServiceSoap)this).InstanceLogginFailed(instanceLogginFailedRequest);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetLastUpdateInfoResponse DalbenoWebServiceSoap.GetLastUpdateInfo(GetLastUpdateInfoRequest request)
		{
			return base.Channel.GetLastUpdateInfo(request);
		}

		public UpdateInformation GetLastUpdateInfo(string p)
		{
			GetLastUpdateInfoRequest getLastUpdateInfoRequest = new GetLastUpdateInfoRequest();
			getLastUpdateInfoRequest.Body = new GetLastUpdateInfoRequestBody();
			getLastUpdateInfoRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).GetLastUpdateInfo(getLastUpdateInfoRequest).Body.GetLastUpdateInfoResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetLicenceInfoResponse DalbenoWebServiceSoap.GetLicenceInfo(GetLicenceInfoRequest request)
		{
			return base.Channel.GetLicenceInfo(request);
		}

		public string GetLicenceInfo(string p, string licenceNumber)
		{
			GetLicenceInfoRequest getLicenceInfoRequest = new GetLicenceInfoRequest();
			getLicenceInfoRequest.Body = new GetLicenceInfoRequestBody();
			getLicenceInfoRequest.Body.p = p;
			getLicenceInfoRequest.Body.licenceNumber = licenceNumber;
			return ((DalbenoWebServiceSoap)this).GetLicenceInfo(getLicenceInfoRequest).Body.GetLicenceInfoResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GraceResponse DalbenoWebServiceSoap.Grace(GraceRequest request)
		{
			return base.Channel.Grace(request);
		}

		public string Grace(string p)
		{
			GraceRequest graceRequest = new GraceRequest();
			graceRequest.Body = new GraceRequestBody();
			graceRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).Grace(graceRequest).Body.GraceResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		KimballResponse DalbenoWebServiceSoap.Kimball(KimballRequest request)
		{
			return base.Channel.Kimball(request);
		}

		public void Kimball(string p)
		{
			KimballRequest kimballRequest = new KimballRequest();
			kimballRequest.Body = new KimballRequestBody();
			kimballRequest.Body.p = p;
			((DalbenoWebServiceSoap)this).Kimball(kimballRequest);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		KimballRResponse DalbenoWebServiceSoap.KimballR(KimballRRequest request)
		{
			return base.Channel.KimballR(request);
		}

		public bool KimballR(string p)
		{
			KimballRRequest kimballRRequest = new KimballRRequest();
			kimballRRequest.Body = new KimballRRequestBody();
			kimballRRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).KimballR(kimballRRequest).Body.KimballRResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		WayneResponse DalbenoWebServiceSoap.Wayne(WayneRequest request)
		{
			return base.Channel.Wayne(request);
		}

		public bool Wayne(string p)
		{
			WayneRequest wayneRequest = new WayneRequest();
			wayneRequest.Body = new WayneRequestBody();
			wayneRequest.Body.Payload = p;
			return ((DalbenoWebServiceSoap)this).Wayne(wayneRequest).Body.WayneResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		LaRocheResponse DalbenoWebServiceSoap.LaRoche(LaRocheRequest request)
		{
			return base.Channel.LaRoche(request);
		}

		public string LaRoche(string p)
		{
			LaRocheRequest laRocheRequest = new LaRocheRequest();
			laRocheRequest.Body = new LaRocheRequestBody();
			laRocheRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).LaRoche(laRocheRequest).Body.LaRocheResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RedJohnResponse DalbenoWebServiceSoap.RedJohn(RedJohnRequest request)
		{
			return base.Channel.RedJohn(request);
		}

		public string RedJohn(string p)
		{
			RedJohnRequest redJohnRequest = new RedJohnRequest();
			redJohnRequest.Body = new RedJohnRequestBody();
			redJohnRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).RedJohn(redJohnRequest).Body.RedJohnResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		VanPeltResponse DalbenoWebServiceSoap.VanPelt(VanPeltRequest request)
		{
			return base.Channel.VanPelt(request);
		}

		public string VanPelt(string p)
		{
			VanPeltRequest vanPeltRequest = new VanPeltRequest();
			vanPeltRequest.Body = new VanPeltRequestBody();
			vanPeltRequest.Body.Payload = p;
			return ((DalbenoWebServiceSoap)this).VanPelt(vanPeltRequest).Body.VanPeltResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		VanPeltRResponse DalbenoWebServiceSoap.VanPeltR(VanPeltRRequest request)
		{
			return base.Channel.VanPeltR(request);
		}

		public string VanPeltR(string p)
		{
			VanPeltRRequest vanPeltRRequest = new VanPeltRRequest();
			vanPeltRRequest.Body = new VanPeltRRequestBody();
			vanPeltRRequest.Body.Payload = p;
			return ((DalbenoWebServiceSoap)this).VanPeltR(vanPeltRRequest).Body.VanPeltRResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RigsbyResponse DalbenoWebServiceSoap.Rigsby(RigsbyRequest request)
		{
			return base.Channel.Rigsby(request);
		}

		public bool Rigsby(string p)
		{
			RigsbyRequest rigsbyRequest = new RigsbyRequest();
			rigsbyRequest.Body = new RigsbyRequestBody();
			rigsbyRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).Rigsby(rigsbyRequest).Body.RigsbyResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		HaroldResponse DalbenoWebServiceSoap.Harold(HaroldRequest request)
		{
			return base.Channel.Harold(request);
		}

		public string Harold(string p)
		{
			HaroldRequest haroldRequest = new HaroldRequest();
			haroldRequest.Body = new HaroldRequestBody();
			haroldRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).Harold(haroldRequest).Body.HaroldResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		HaroldCResponse DalbenoWebServiceSoap.HaroldC(HaroldCRequest request)
		{
			return base.Channel.HaroldC(request);
		}

		public string HaroldC(string p)
		{
			HaroldCRequest haroldCRequest = new HaroldCRequest();
			haroldCRequest.Body = new HaroldCRequestBody();
			haroldCRequest.Body.p = p;
			return ((DalbenoWebServiceSoap)this).HaroldC(haroldCRequest).Body.HaroldCResult;
		}
	}
}
