using System;
using System.ServiceModel;

namespace DayOfWeekServiceLibrary.Example
{
	/// <summary>
	/// Hosts DayOfWeekServiceLibrary.DayOfWeekService on the endpoint from App.config until Enter is pressed.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			using (ServiceHost host = new ServiceHost(typeof(DayOfWeekService)))
			{
				host.Open();
				foreach (var endPoint in host.Description.Endpoints)
					Console.WriteLine("Adresse: {0}", endPoint.Address);
				Console.WriteLine("Drücken Sie die Enter-Taste um den Service zu beenden!");
				Console.ReadLine();
			}
		}
	}
}
