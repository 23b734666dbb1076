/*
 * WCF service contract that returns use limits for a CheckLimitRequest and declares
 * CountingServiceFault as its fault type.
 */
using System.ServiceModel;

namespace ZalvoTra.GTORangeBuilder.Services
{
	[ServiceContract]
	public interface ITrialService
	{
		[OperationContract]
		[FaultContract(typeof(CountingServiceFault))]
		GetUseLimitsResponse GetUseLimits(CheckLimitRequest request);
	}
}
