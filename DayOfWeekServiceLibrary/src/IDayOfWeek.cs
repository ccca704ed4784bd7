/*
 * Declares the WCF service contract that exposes the weekday lookup as its only operation.
 */
using System.ServiceModel;

namespace DayOfWeekServiceLibrary
{
	[ServiceContract(Namespace = "http://www.sample-press.example")]
	public interface IDayOfWeek
	{

		[OperationContract]
		string GetDayOfWeek(string date);

	}
}
