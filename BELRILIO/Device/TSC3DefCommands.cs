/*
 * Gives the command numbers of the IP-T header one name each and pairs every request with its
 * response. All values are compile-time constants: the requests come from IPT_Value, the responses
 * are computed from them, and the two enums reuse these constants. A header command cast to
 * tscp_type or TscMsgType therefore matches the constants without any lookup table, and changing a
 * code in IPT_Value moves its response and enum members with it.
 */
namespace BELRILIO.Device
{
	/// <summary>
	/// IP-T command numbers (tscp_header.Command), built from the request codes in IPT_Value.
	/// A response is its request with the high bit cleared (request & 0x7FFF).
	/// Logout (0xC004) fills the free slot of the session group; the unknown-command
	/// response has no request and takes 0x7FFF.
	/// </summary>
	public static class TSC3DefCommands
	{
		/// <summary>
		/// Each IPT_Value member used here has to be a constant convertible to int, or the
		/// declaration does not compile; code built against this class copies the values in at
		/// build time, so it must be rebuilt when they change.
		/// </summary>
		public const int IPT_PUBLIC_LOGIN_REQUEST = IPT_Value.IptPublicLogin;
		public const int IPT_PUBLIC_LOGIN_RESPONSE = IPT_PUBLIC_LOGIN_REQUEST & 0x7FFF;
		public const int IPT_SCRAMBLED_LOGIN_REQUEST = IPT_Value.IptScrambledLogin;
		public const int IPT_SCRAMBLED_LOGIN_RESPONSE = IPT_SCRAMBLED_LOGIN_REQUEST & 0x7FFF;
		public const int IPT_MAINTENANCE_LOGIN_REQUEST = IPT_Value.IptMaintenanceRequest;
		public const int IPT_MAINTENANCE_LOGIN_RESPONSE = IPT_MAINTENANCE_LOGIN_REQUEST & 0x7FFF;
		public const int IPT_LOGOUT_REQUEST = 0xC004;
		/// <summary>
		/// Clearing bit 15 of the logout request gives 0xC004 &amp; 0x7FFF = 0x4004, the number the
		/// logout response carries.
		/// </summary>
		public const int IPT_LOGOUT_RESPONSE = IPT_LOGOUT_REQUEST & 0x7FFF;
		public const int IPT_PUSH_TARGET_REGISTER_REQUEST = IPT_Value.IptPushTargetRegisterRequest;
		public const int IPT_PUSH_TARGET_REGISTER_RESPONSE = IPT_PUSH_TARGET_REGISTER_REQUEST & 0x7FFF;
		public const int IPT_PUSH_TARGET_DEREGISTER_REQUEST = IPT_Value.IptPushTargetDeregisterRequest;
		public const int IPT_PUSH_TARGET_DEREGISTER_RESPONSE = IPT_PUSH_TARGET_DEREGISTER_REQUEST & 0x7FFF;
		public const int IPT_WTG_REQUEST = IPT_Value.IptWtgRequest;
		public const int IPT_WTG_RESPONSE = IPT_WTG_REQUEST & 0x7FFF;
		public const int IPT_PROTOCOL_VERSION_REQUEST = IPT_Value.IptProtocolVersionRequest;
		public const int IPT_PROTOCOL_VERSION_RESPONSE = IPT_PROTOCOL_VERSION_REQUEST & 0x7FFF;
		public const int IPT_DEVICE_FIRMWARE_REQUEST = IPT_Value.IptDeviceFirmwareRequest;
		public const int IPT_DEVICE_FIRMWARE_RESPONSE = IPT_DEVICE_FIRMWARE_REQUEST & 0x7FFF;
		public const int IPT_DEVICE_IDENTIFIER_REQUEST = IPT_Value.IptDeviceIdentifierRequest;
		public const int IPT_DEVICE_IDENTIFIER_RESPONSE = IPT_DEVICE_IDENTIFIER_REQUEST & 0x7FFF;
		public const int IPT_NETWORK_STATUS_REQUEST = IPT_Value.IptNetworkStatusRequest;
		public const int IPT_NETWORK_STATUS_RESPONSE = IPT_NETWORK_STATUS_REQUEST & 0x7FFF;
		public const int IPT_IP_STATISTIC_REQUEST = IPT_Value.IptIPStatisticRequest;
		public const int IPT_IP_STATISTIC_RESPONSE = IPT_IP_STATISTIC_REQUEST & 0x7FFF;
		public const int IPT_DEVICE_AUTHENTICATION_REQUEST = IPT_Value.IptDeviceAuthenticationRequest;
		public const int IPT_DEVICE_AUTHENTICATION_RESPONSE = IPT_DEVICE_AUTHENTICATION_REQUEST & 0x7FFF;
		public const int IPT_DEVICE_TIME_REQUEST = IPT_Value.IptDeviceTimeRequest;
		public const int IPT_DEVICE_TIME_RESPONSE = IPT_DEVICE_TIME_REQUEST & 0x7FFF;
		public const int IPT_PUSH_TARGET_NAMELIST_REQUEST = IPT_Value.IptPushTargetNamelistRequest;
		public const int IPT_PUSH_TARGET_NAMELIST_RESPONSE = IPT_PUSH_TARGET_NAMELIST_REQUEST & 0x7FFF;
		public const int IPT_TRACEROUTE_REQUEST = IPT_Value.IptTracerouteRequest;
		public const int IPT_TRACEROUTE_RESPONSE = IPT_TRACEROUTE_REQUEST & 0x7FFF;
		public const int IPT_PUSH_CHANNEL_OPEN_REQUEST = IPT_Value.IptPushChannelOpenRequest;
		public const int IPT_PUSH_CHANNEL_OPEN_RESPONSE = IPT_PUSH_CHANNEL_OPEN_REQUEST & 0x7FFF;
		public const int IPT_PUSH_CHANNEL_CLOSE_REQUEST = IPT_Value.IptPushChannelCloseRequest;
		public const int IPT_PUSH_CHANNEL_CLOSE_RESPONSE = IPT_PUSH_CHANNEL_CLOSE_REQUEST & 0x7FFF;
		public const int IPT_PUSH_DATA_TRANSFER_REQUEST = IPT_Value.IptPushDataTransferRequest;
		public const int IPT_PUSH_DATA_TRANSFER_RESPONSE = IPT_PUSH_DATA_TRANSFER_REQUEST & 0x7FFF;
		public const int IPT_CONNECTION_OPEN_REQUEST = IPT_Value.IptConnectionOpenRequest;
		public const int IPT_CONNECTION_OPEN_RESPONSE = IPT_CONNECTION_OPEN_REQUEST & 0x7FFF;
		public const int IPT_CONNECTION_CLOSE_REQUEST = IPT_Value.IptConnectionCloseRequest;
		public const int IPT_CONNECTION_CLOSE_RESPONSE = IPT_CONNECTION_CLOSE_REQUEST & 0x7FFF;
		/// <summary>
		/// Not derived from a request; being the mask value itself, it is the highest number any
		/// response computed here can take.
		/// </summary>
		public const int IPT_UNKNOWN_COMMAND_RESPONSE = 0x7FFF;
	}

	/// <summary>
	/// Command numbers a session frame is decoded into, for the login, logout, maintenance, status,
	/// version, firmware, identifier and statistic exchanges; a header value outside these members
	/// still casts to tscp_type but has no name, so Enum.IsDefined gives false and ToString gives
	/// the number.
	/// </summary>
	public enum tscp_type
	{
		/// <summary>
		/// Members carry explicit values, so reordering them changes none of their numbers.
		/// </summary>
		unknownCommandResponse = TSC3DefCommands.IPT_UNKNOWN_COMMAND_RESPONSE,
		iptPublicLoginRequest = TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST,
		iptPublicLoginResponse = TSC3DefCommands.IPT_PUBLIC_LOGIN_RESPONSE,
		iptScrambledLoginRequest = TSC3DefCommands.IPT_SCRAMBLED_LOGIN_REQUEST,
		iptScrambledLoginResponse = TSC3DefCommands.IPT_SCRAMBLED_LOGIN_RESPONSE,
		iptLogoutRequest = TSC3DefCommands.IPT_LOGOUT_REQUEST,
		iptLogoutResponse = TSC3DefCommands.IPT_LOGOUT_RESPONSE,
		iptMaintenanceRequest = TSC3DefCommands.IPT_MAINTENANCE_LOGIN_REQUEST,
		iptMaintenanceResponse = TSC3DefCommands.IPT_MAINTENANCE_LOGIN_RESPONSE,
		iptNetworkStatusRequest = TSC3DefCommands.IPT_NETWORK_STATUS_REQUEST,
		iptNetworkStatusResponse = TSC3DefCommands.IPT_NETWORK_STATUS_RESPONSE,
		iptProtocolVersionRequest = TSC3DefCommands.IPT_PROTOCOL_VERSION_REQUEST,
		iptProtocolVersionResponse = TSC3DefCommands.IPT_PROTOCOL_VERSION_RESPONSE,
		iptDeviceFirmwareRequest = TSC3DefCommands.IPT_DEVICE_FIRMWARE_REQUEST,
		iptDeviceFirmwareResponse = TSC3DefCommands.IPT_DEVICE_FIRMWARE_RESPONSE,
		iptDeviceIdentifierRequest = TSC3DefCommands.IPT_DEVICE_IDENTIFIER_REQUEST,
		iptDeviceIdentifierResponse = TSC3DefCommands.IPT_DEVICE_IDENTIFIER_RESPONSE,
		iptIPStatisticRequest = TSC3DefCommands.IPT_IP_STATISTIC_REQUEST,
		iptIPStatisticResponse = TSC3DefCommands.IPT_IP_STATISTIC_RESPONSE,
	}

	/// <summary>
	/// Names only the two login requests; since they share the constants of the matching tscp_type
	/// members, a value moves between the two enums by a cast through int without changing.
	/// </summary>
	public enum TscMsgType
	{
		iptPublicLoginRequestCommand = TSC3DefCommands.IPT_PUBLIC_LOGIN_REQUEST,
		iptScrambledLoginRequestCommand = TSC3DefCommands.IPT_SCRAMBLED_LOGIN_REQUEST,
	}
}
