/*
 * WCF service contract whose CheckLimits operation can report failures as CountingServiceFault
 * faults.
 */
using System.ServiceModel;

namespace ZalvoTra.GTORangeBuilder.Services
{
	[ServiceContract]
	public interface ICountingService
	{
		[FaultContract(typeof(CountingServiceFault))]
		[OperationContract]
		CheckLimitResponse CheckLimits(CheckLimitRequest request);
	}
}
