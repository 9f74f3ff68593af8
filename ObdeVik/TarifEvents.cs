/*
 * Maps a numeric tariff code to a fixed German status text.
 */
namespace ObdeVik
{
	public static class TarifEvents
	{
		private enum TarifEvent : int
		{
			None,
			T1,
			T2
		}

		public static string GetTarifEvent(string code)
		{
			// Non-numeric codes and numbers outside 0 to 2 give an empty string.
			if (int.TryParse(code, out int i))
				return GetTarifEventName((TarifEvent)i );
			return "";
		}

		private static string GetTarifEventName(TarifEvent e)
		{
			if (e == TarifEvent.None) return "Ungültiger Tarif";
			else if (e == TarifEvent.T1) return "Tarif 1 aktiv";
			else if (e == TarifEvent.T2) return "Tarif 2 aktiv";

			return "";
		}
    }
}
