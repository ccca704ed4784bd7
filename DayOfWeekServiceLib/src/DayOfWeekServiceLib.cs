/*
 * Exposes one WCF operation that turns date text into its full weekday name, or returns a fixed
 * German error message when the text does not parse.
 */
using System;
using System.ServiceModel;

namespace DayOfWeekServiceLib
{
    public class DayOfWeekService : IDayOfWeek
    {
        public DayOfWeekService()
        {
            Console.WriteLine("Der DayOfWeekSerice wartet auf die Eingabe eines Datums ...");
        }

        public string GetDayOfWeek(string date)
        {
            DateTime day;
            // Both the parsing and the dddd weekday name follow the current culture.
            if (DateTime.TryParse(date, out day))
                return String.Format("{0:dddd}", day);
            else
                return "Das ist kein gültiges Datum!";
        }
    }

    [ServiceContract]
    public interface IDayOfWeek
    {
        [OperationContract]
        string GetDayOfWeek(string date);
    }
}
