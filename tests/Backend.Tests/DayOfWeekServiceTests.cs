/*
 * Runs two built WCF service hosts under Mono through ProgramRunner and talks to each over
 * BasicHttpBinding with a ChannelFactory client. Each test first reads the host's console until a
 * ready line appears. It then sends one formatted date and one unparsable string, closes the
 * factory and presses Enter so the host ends. ProgramRunner.Dispose kills a host that is still
 * running.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using Xunit;

namespace Backend.Tests
{
    public class DayOfWeekServiceTests
    {
        /// <summary>
        /// Gives the full weekday name in the current culture; the tests format the date they send
        /// with that same culture, so the expected answer follows whatever culture the tests run
        /// in.
        /// </summary>
        static string ExpectedWeekday(DateTime day)
        {
            return day.ToString("dddd", CultureInfo.CurrentCulture);
        }

        [Fact]
        public void HostPrintsItsEndpointAnswersAClientAndEndsOnEnter()
        {
            using (var host = new ProgramRunner("DayOfWeekServiceHost/bin/Debug/net48/DayOfWeekServiceHost.exe"))
            {
                // Everything read up to the ready line is kept in Output, so the banner checks
                // below see only lines printed before it.
                host.WaitFor("Der Service ist bereit");
                string banner = host.Output.ToString();
                Assert.Contains("***** Host Info *****", banner);
                Assert.Contains("Adresse: http://localhost:8731/DayOfWeekService/", banner);
                Assert.Contains("Bindung: BasicHttpBinding", banner);
                Assert.Contains("Vertrag: IDayOfWeek", banner);

                var factory = new ChannelFactory<DayOfWeekServiceLib.IDayOfWeek>(
                    new BasicHttpBinding(), "http://localhost:8731/DayOfWeekService/");
                var client = factory.CreateChannel();
                string date = new DateTime(2026, 12, 14).ToString("d", CultureInfo.CurrentCulture);
                Assert.Equal(ExpectedWeekday(new DateTime(2026, 12, 14)), client.GetDayOfWeek(date));
                Assert.Equal("Das ist kein gültiges Datum!", client.GetDayOfWeek("kein Datum"));
                factory.Close();
                // Reads on to this line before pressing Enter, so the newline is sent only after
                // the host has printed it.
                host.WaitFor("wartet auf die Eingabe eines Datums");

                host.PressEnter();
                // WaitForExit returns false if the host still runs after 30000 ms, which fails the
                // test instead of hanging it.
                Assert.True(host.Process.WaitForExit(30000));
                Assert.Equal(0, host.Process.ExitCode);
            }
        }

        [Fact]
        public void LibraryExampleHostAnswersOnItsContractNamespace()
        {
            using (var host = new ProgramRunner("DayOfWeekServiceLibrary/example/bin/Debug/net48/DayOfWeekServiceLibraryExample.exe"))
            {
                host.WaitFor("Enter-Taste");
                var factory = new ChannelFactory<DayOfWeekServiceLibrary.IDayOfWeek>(
                    new BasicHttpBinding(), "http://localhost:8732/DayOfWeekServiceLibrary/");
                var client = factory.CreateChannel();
                string date = new DateTime(2026, 12, 15).ToString("d", CultureInfo.CurrentCulture);
                Assert.Equal(ExpectedWeekday(new DateTime(2026, 12, 15)), client.GetDayOfWeek(date));
                Assert.Equal("Das ist kein gültiges Datum!", client.GetDayOfWeek("31.02.x"));
                factory.Close();
                host.PressEnter();
                Assert.True(host.Process.WaitForExit(30000));
            }
        }
    }
}
