// Stands in for the service contract of the maker's licence web service, which is not rebuilt.
// DalbenoWebServiceSoapClient (DTO.cs) speaks this contract, but no endpoint for it is configured
// anywhere, so every call through it fails: the service always refuses.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace DialogsStarting.DalbenoService
{
	[ServiceContract(Namespace = "http://dalbeno.example/")]
	public interface DalbenoWebServiceSoap
	{
		[OperationContract(Action = "http://dalbeno.example/Authorize")]
		AuthorizeResponse Authorize(AuthorizeRequest request);

		[OperationContract(Action = "http://dalbeno.example/EfficiencyReport")]
		EfficiencyReportResponse EfficiencyReport(EfficiencyReportRequest request);

		[OperationContract(Action = "http://dalbeno.example/GetGracePeriod")]
		GetGracePeriodResponse GetGracePeriod(GetGracePeriodRequest request);

		[OperationContract(Action = "http://dalbeno.example/InstanceLogginFailed")]
		InstanceLogginFailedResponse InstanceLogginFailed(InstanceLogginFailedRequest request);

		[OperationContract(Action = "http://dalbeno.example/GetLastUpdateInfo")]
		GetLastUpdateInfoResponse GetLastUpdateInfo(GetLastUpdateInfoRequest request);

		[OperationContract(Action = "http://dalbeno.example/GetLicenceInfo")]
		GetLicenceInfoResponse GetLicenceInfo(GetLicenceInfoRequest request);

		[OperationContract(Action = "http://dalbeno.example/Grace")]
		GraceResponse Grace(GraceRequest request);

		[OperationContract(Action = "http://dalbeno.example/Kimball")]
		KimballResponse Kimball(KimballRequest request);

		[OperationContract(Action = "http://dalbeno.example/KimballR")]
		KimballRResponse KimballR(KimballRRequest request);

		[OperationContract(Action = "http://dalbeno.example/Wayne")]
		WayneResponse Wayne(WayneRequest request);

		[OperationContract(Action = "http://dalbeno.example/LaRoche")]
		LaRocheResponse LaRoche(LaRocheRequest request);

		[OperationContract(Action = "http://dalbeno.example/RedJohn")]
		RedJohnResponse RedJohn(RedJohnRequest request);

		[OperationContract(Action = "http://dalbeno.example/VanPelt")]
		VanPeltResponse VanPelt(VanPeltRequest request);

		[OperationContract(Action = "http://dalbeno.example/VanPeltR")]
		VanPeltRResponse VanPeltR(VanPeltRRequest request);

		[OperationContract(Action = "http://dalbeno.example/Rigsby")]
		RigsbyResponse Rigsby(RigsbyRequest request);

		[OperationContract(Action = "http://dalbeno.example/Harold")]
		HaroldResponse Harold(HaroldRequest request);

		[OperationContract(Action = "http://dalbeno.example/HaroldC")]
		HaroldCResponse HaroldC(HaroldCRequest request);
	}

	[MessageContract(IsWrapped = false)]
	public class GetGracePeriodRequest
	{
		[MessageBodyMember(Order = 0, Name = "GetGracePeriod", Namespace = "http://dalbeno.example/")]
		public GetGracePeriodRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetGracePeriodRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;

		[DataMember(Order = 1, EmitDefaultValue = false)]
		public string clientGuid;
	}

	[MessageContract(IsWrapped = false)]
	public class GetGracePeriodResponse
	{
		[MessageBodyMember(Order = 0, Name = "GetGracePeriodResponse", Namespace = "http://dalbeno.example/")]
		public GetGracePeriodResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetGracePeriodResponseBody
	{
		[DataMember(Order = 0)]
		public bool GetGracePeriodResult;
	}

	[MessageContract(IsWrapped = false)]
	public class InstanceLogginFailedRequest
	{
		[MessageBodyMember(Order = 0, Name = "InstanceLogginFailed", Namespace = "http://dalbeno.example/")]
		public InstanceLogginFailedRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class InstanceLogginFailedRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;

		[DataMember(Order = 1, EmitDefaultValue = false)]
		public string clientGuid;
	}

	[MessageContract(IsWrapped = false)]
	public class InstanceLogginFailedResponse
	{
	}

	[MessageContract(IsWrapped = false)]
	public class GetLastUpdateInfoRequest
	{
		[MessageBodyMember(Order = 0, Name = "GetLastUpdateInfo", Namespace = "http://dalbeno.example/")]
		public GetLastUpdateInfoRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetLastUpdateInfoRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class GetLastUpdateInfoResponse
	{
		[MessageBodyMember(Order = 0, Name = "GetLastUpdateInfoResponse", Namespace = "http://dalbeno.example/")]
		public GetLastUpdateInfoResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetLastUpdateInfoResponseBody
	{
		[DataMember(Order = 0)]
		public UpdateInformation GetLastUpdateInfoResult;
	}

	[MessageContract(IsWrapped = false)]
	public class GetLicenceInfoRequest
	{
		[MessageBodyMember(Order = 0, Name = "GetLicenceInfo", Namespace = "http://dalbeno.example/")]
		public GetLicenceInfoRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetLicenceInfoRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;

		[DataMember(Order = 1, EmitDefaultValue = false)]
		public string licenceNumber;
	}

	[MessageContract(IsWrapped = false)]
	public class GetLicenceInfoResponse
	{
		[MessageBodyMember(Order = 0, Name = "GetLicenceInfoResponse", Namespace = "http://dalbeno.example/")]
		public GetLicenceInfoResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GetLicenceInfoResponseBody
	{
		[DataMember(Order = 0)]
		public string GetLicenceInfoResult;
	}

	[MessageContract(IsWrapped = false)]
	public class GraceRequest
	{
		[MessageBodyMember(Order = 0, Name = "Grace", Namespace = "http://dalbeno.example/")]
		public GraceRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GraceRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class GraceResponse
	{
		[MessageBodyMember(Order = 0, Name = "GraceResponse", Namespace = "http://dalbeno.example/")]
		public GraceResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class GraceResponseBody
	{
		[DataMember(Order = 0)]
		public string GraceResult;
	}

	[MessageContract(IsWrapped = false)]
	public class KimballRequest
	{
		[MessageBodyMember(Order = 0, Name = "Kimball", Namespace = "http://dalbeno.example/")]
		public KimballRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class KimballRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class KimballResponse
	{
	}

	[MessageContract(IsWrapped = false)]
	public class KimballRRequest
	{
		[MessageBodyMember(Order = 0, Name = "KimballR", Namespace = "http://dalbeno.example/")]
		public KimballRRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class KimballRRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class KimballRResponse
	{
		[MessageBodyMember(Order = 0, Name = "KimballRResponse", Namespace = "http://dalbeno.example/")]
		public KimballRResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class KimballRResponseBody
	{
		[DataMember(Order = 0)]
		public bool KimballRResult;
	}

	[MessageContract(IsWrapped = false)]
	public class LaRocheRequest
	{
		[MessageBodyMember(Order = 0, Name = "LaRoche", Namespace = "http://dalbeno.example/")]
		public LaRocheRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class LaRocheRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class LaRocheResponse
	{
		[MessageBodyMember(Order = 0, Name = "LaRocheResponse", Namespace = "http://dalbeno.example/")]
		public LaRocheResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class LaRocheResponseBody
	{
		[DataMember(Order = 0)]
		public string LaRocheResult;
	}

	[MessageContract(IsWrapped = false)]
	public class RedJohnRequest
	{
		[MessageBodyMember(Order = 0, Name = "RedJohn", Namespace = "http://dalbeno.example/")]
		public RedJohnRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class RedJohnRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class RedJohnResponse
	{
		[MessageBodyMember(Order = 0, Name = "RedJohnResponse", Namespace = "http://dalbeno.example/")]
		public RedJohnResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class RedJohnResponseBody
	{
		[DataMember(Order = 0)]
		public string RedJohnResult;
	}

	[MessageContract(IsWrapped = false)]
	public class HaroldRequest
	{
		[MessageBodyMember(Order = 0, Name = "Harold", Namespace = "http://dalbeno.example/")]
		public HaroldRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class HaroldRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class HaroldResponse
	{
		[MessageBodyMember(Order = 0, Name = "HaroldResponse", Namespace = "http://dalbeno.example/")]
		public HaroldResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class HaroldResponseBody
	{
		[DataMember(Order = 0)]
		public string HaroldResult;
	}

	[MessageContract(IsWrapped = false)]
	public class HaroldCRequest
	{
		[MessageBodyMember(Order = 0, Name = "HaroldC", Namespace = "http://dalbeno.example/")]
		public HaroldCRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class HaroldCRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}

	[MessageContract(IsWrapped = false)]
	public class HaroldCResponse
	{
		[MessageBodyMember(Order = 0, Name = "HaroldCResponse", Namespace = "http://dalbeno.example/")]
		public HaroldCResponseBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class HaroldCResponseBody
	{
		[DataMember(Order = 0)]
		public string HaroldCResult;
	}

	[MessageContract(IsWrapped = false)]
	public class RigsbyRequest
	{
		[MessageBodyMember(Order = 0, Name = "Rigsby", Namespace = "http://dalbeno.example/")]
		public RigsbyRequestBody Body;
	}

	[DataContract(Namespace = "http://dalbeno.example/")]
	public class RigsbyRequestBody
	{
		[DataMember(Order = 0, EmitDefaultValue = false)]
		public string p;
	}
}
