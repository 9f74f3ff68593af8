/*
 * Holds integer constants only: a response timeout, the CONNRSP code and nested classes of status
 * values. No state or behavior.
 */
namespace BELRILIO.Device
{
	#region class

	public class TSC_Value
	{
		#region class
		/// <summary>
		/// Default response timeout.
		/// </summary>
		public const int	 DefaultResponseTimeout					= 30;

		public const int CONNRSP = 0x7;

		public class flagSuccess
		{
			/// <summary>
			/// Default response timeout.
			/// </summary>
			public const int	 DefaultResponseTimeout					= 30;

			/// <summary>
			/// Numbering has gaps at 3 and at 7 to 12.
			/// </summary>
			public const int	login_successful				= 0;
			public const int	username_unknown				= 1;
			public const int	wrong_password					= 2;
			public const int	account_already_open			= 4;
			public const int	license_error					= 5;
			public const int	wrong_DEVID						= 6;
			public const int	sp_disabled						= 13;
			public const int	internal_TSC_error				= 14;
			public const int	internal_TSC_DB_error			= 15;
		}
		public class Logout_Reason
		{
			public const int	ERROR								= 0;
			public const int	NORMAL								= 1;
			/// <summary>
			/// PWRSV extends IPT_Value.Logout_Reason's 0 and 1 here, though the two classes are
			/// unrelated types.
			/// </summary>
			public const int	PWRSV								= 2;
		}

	//TERM
		public class Connect_Response
		{
			public const int	ERROR							= 0;
			public const int	CONNECT							= 1;
			public const int	BUSY							= 2;
			public const int	NO_DIALTONE						= 3;
			public const int	NO_CARRIER						= 4;
		}
	//TERM

		public class Term_Response
		{
			public const int	ERROR							= 0;
			public const int	OK								= 1;
		}
		public class IPSTAT_Response
		{
			public const int	ERROR							= 0;
			public const int	OK								= 1;
		}

		#endregion
	}
	#endregion class
}
