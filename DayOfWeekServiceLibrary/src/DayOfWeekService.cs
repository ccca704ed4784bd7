/*
 * Turns a date string into its weekday name, or returns a fixed message when it cannot be parsed.
 */
using System;
using System.ServiceModel;

namespace DayOfWeekServiceLibrary
{
	public class DayOfWeekService : IDayOfWeek
	{
		public string GetDayOfWeek(string date)
		{
			DateTime datum;
			// Parsing and the weekday name both follow the current thread culture.
			if (DateTime.TryParse(date, out datum))
				return string.Format("{0:dddd}", datum);
			else
				return "Das ist kein gültiges Datum!";
		}

	}
}
