/*
 * Opens a WCF service host for DayOfWeekService, prints each endpoint's address, binding name and
 * contract name, then blocks on a console read so the host keeps serving until Enter is pressed.
 * Leaving the using block disposes the host and ends the service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using DayOfWeekServiceLib;

namespace DayOfWeekServiceHost
{
    class Program
    {
        // Host-Anwendung ist eine Konsolenanwendung
        static void Main(string[] args)
        {
            Console.WriteLine("******** Mein konsolenbasierter WCF-Host ********");
            // Host Instanz erzeugen
            using (ServiceHost host = new ServiceHost(typeof(DayOfWeekService)))
            {
                // Service öffnen
                host.Open();
                Console.WriteLine();
                Console.WriteLine("***** Host Info *****");

                // The loop runs after Open, so it lists the endpoints in the opened host's
                // description. If there are none, nothing is printed between the headers.
                foreach (ServiceEndpoint endPoint in host.Description.Endpoints)
                {
                    Console.WriteLine("Adresse: {0}", endPoint.Address);
                    Console.WriteLine("Bindung: {0}", endPoint.Binding.Name);
                    Console.WriteLine("Vertrag: {0}", endPoint.Contract.Name);
                    Console.WriteLine();
                }
                Console.WriteLine("****************************");
                Console.WriteLine("Der Service ist bereit ...");
                Console.WriteLine("Drücken Sie die Enter-Taste um den Service zu beenden!");
                // Beschäftigt solange, bis Service beendet wird
                Console.ReadLine();
            }
        }
    }
}
