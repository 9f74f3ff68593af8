using System;
using System.Globalization;

namespace ObdeVik
{
	/// <summary>
	/// Date or time value as meters carry it in 0.9.2 (YYMMDD) and 0.9.1 (hhmmss). Seven
	/// characters put the season digit in front: 1 for summer time, 0 otherwise.
	/// </summary>
	public class Time1107
	{
		/// <summary>
		/// The date at midnight, or for a time the time of day on 0001-01-01; DateTime.MinValue
		/// when the text does not parse.
		/// </summary>
		public DateTime DTValue { get; private set; }
		/// <summary>
		/// The text as sent or received, e.g. "1240615" or "1123045".
		/// </summary>
		public string Value { get; private set; }

		public Time1107(DateTime dt, int length, bool isTime)
		{
			DTValue = isTime ? DateTime.MinValue.Add(dt.TimeOfDay) : dt.Date;
			Value = dt.ToString(isTime ? "HHmmss" : "yyMMdd", CultureInfo.InvariantCulture);
			if (length > 6)
				Value = (TimeZoneInfo.Local.IsDaylightSavingTime(dt) ? "1" : "0") + Value;
		}

		public Time1107(string value, bool isTime)
		{
			Value = value ?? "";
			string s = Value.Length > 6 ? Value.Substring(Value.Length - 6) : Value;
			DTValue = DateTime.MinValue;
			if (DateTime.TryParseExact(s, isTime ? "HHmmss" : "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dt))
				DTValue = isTime ? DateTime.MinValue.Add(dt.TimeOfDay) : dt;
		}
	}
}
