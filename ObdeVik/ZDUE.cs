/*
 * Decodes and encodes a device's parameter-class strings and register replies, and validates their
 * values in form controls and grid rows. Each class (ClassID) has a nested static class with a
 * sorted offset table giving each field's start and width, plus switch tables for display names,
 * per-field checks and which fields hold or follow a length prefix. The ZDUE dispatchers pick a
 * table by class, and C61 shares C60's tables. Incoming class data is sliced into an offset-keyed
 * dictionary and pushed into controls by Tag; control values are read back, zero-padded and keyed
 * by offset for sending. Register replies are routed by name prefix to small parsers, and
 * validators report their result through a control's ForeColor, which callers compare against
 * Validator.COLOR_NOK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using System.Data;
using System.Drawing;
using System.Diagnostics;

namespace ObdeVik
{
    /// <summary>
    /// Static so that its `this` methods work as extension methods on TextBox, Control and
    /// Dictionary; it also holds the Class78 temp40 field, which is the only mutable static state
    /// shown.
    /// </summary>
    public static class ZDUE
    {
        /// <summary>
        /// Each value equals the digits in its name, so (int)id yields 60, 61 and so on, which the
        /// data-length warning prints; None (0) is the result for names that do not parse.
        /// </summary>
        public enum ClassID
		{
			C60 = 60,
			C61 = 61,
			C70 = 70,
			C76 = 76,
			C78 = 78,
			C79 = 79,
			C82 = 82,
			None = 0,
		}

		/// <summary>
		/// Register name prefixes. GetSingleParameters tests a reply name against these with
		/// StartsWith, so any name that begins with one of them is routed to that register's
		/// parser.
		/// </summary>
		public const string REG_CHECKSUM = "S61";
		public const string REG_DIP_SWITCH = "S96(15)";
		public const string REG_FW_GSM = "S64";
		public const string REG_FW_ZDUE = "S63";
		public const string REG_GSM_VALUES = "S65";
		public const string REG_GSM_PLUS = "S67";
		public const string REG_PAP = "S68";
		public const string REG_IPGPRS = "S96(12)";
		public const string REG_SERIAL_NUM = "S96(20)";
		public const string REG_STATUS_WORD = "S70";

        /// <summary>
        /// Color the background of a string placeholder.
        /// </summary>
        /// <param name="tb">Textbox control to colorize.</param>
        public static void ColorizeIfPlaceholder(this TextBox tb)
        {
            // Text beginning with "$" counts as a placeholder and gets an aqua background; any
            // other text resets it to white, so calling this after each change keeps the color
            // current.
            tb.BackColor = (tb.Text.StartsWith("$") ? System.Drawing.Color.Aqua: System.Drawing.Color.White);
        }


        #region Public Methods
        #region Properties

        /// <summary>
        /// nameof yields the bare member name, so each property is that name followed by eight
        /// zeros, for example "C60" plus "00000000"; CutoutClassID compares input against these
        /// exact strings.
        /// </summary>
        public static string C60 { get { return nameof(ClassID.C60) + "00000000"; } }
        public static string C61 { get { return nameof(ClassID.C61) + "00000000"; } }
        public static string C70 { get { return nameof(ClassID.C70) + "00000000"; } }
        public static string C76 { get { return nameof(ClassID.C76) + "00000000"; } }
        public static string C78 { get { return nameof(ClassID.C78) + "00000000"; } }
        public static string C79 { get { return nameof(ClassID.C79) + "00000000"; } }
        public static string C82 { get { return nameof(ClassID.C82) + "00000000"; } }

        #endregion Properties

        #region ClassIDs
        /// <summary>
        /// Maps a class string to its enum value by its first three characters.
        /// </summary>
        public static ClassID ClassIDFromString(string cstring)
		{
			ClassID cid;
			// The length check guards Substring(0, 3), which would throw on shorter input; for
			// example "C7000000000" gives "C70" and so ClassID.C70, while "IP" or "COM" end up as
			// None.
			if ((cstring.Length > 2) && Enum.TryParse(cstring.Substring(0, 3), out cid))
			{
				return cid;
			}

			return ClassID.None;
		}
        /// <summary>
        /// Classes that share a layout also share a table: C60 and C61 map to one table and C70 and
        /// C76 to another. None, or any value not listed, yields DBTables.None.
        /// </summary>
        public static DBTables TableByClassID(ClassID id)
        {
            switch (id)
            {
                case ClassID.C60: return DBTables.Table6061;
                case ClassID.C61: return DBTables.Table6061;
                case ClassID.C70: return DBTables.Table7076;
                case ClassID.C76: return DBTables.Table7076;
                case ClassID.C78: return DBTables.Table78;
                case ClassID.C79: return DBTables.Table79;
                case ClassID.C82: return DBTables.Table82;
            }
            return DBTables.None;
        }
        public static string FullClassIDFromEnum(ClassID classID)
        {
            // Same form as the C60..C82 properties but for any enum value, so ClassID.None
            // produces "None" followed by eight zeros.
            return classID.ToString() + "00000000";
        }
        public static string ShortClassIDFromString(string cstring)
		{
			// There is no length check, so a string shorter than three characters makes Substring
			// throw ArgumentOutOfRangeException.
			return cstring.Substring(0, 3);
		}
		#endregion ClassIDs

		#region ClassData
		/// <summary>
		/// Each length equals the last offset plus its width in that class's parameter table: C60
		/// gives 307 + 20 = 327, C79 gives 123 + 1 = 124 and C70 gives 181 + 0 = 181. Unknown
		/// classes give 0.
		/// </summary>
		public static int GetClassLength(ClassID id)
		{
			switch (id)
			{
				case ClassID.C60: 
				case ClassID.C61: return 327;
				
				case ClassID.C70: return 181;
				case ClassID.C76: return 178;
				case ClassID.C78: return 150;
				case ClassID.C79: return 124;
				case ClassID.C82: return 208;
				default: return 0;
			}
		}

		/// <summary>
		/// Slices a class string into a dictionary keyed by decimal field offset, walking the
		/// class's offset table in ascending order.
		/// </summary>
		public static Dictionary<string,string> GetClassParameters(string data, ClassID id)
		{
			var dic = new Dictionary<string, string>();
			int length = GetClassLength(id);

			// Short data is rejected with a warning box and an empty dictionary, so no Substring
			// below runs past the end. Longer data is accepted, and only the offsets in the table
			// are sliced from it.
			if (data.Length < length)
			{
				MessageBox.Show(string.Format(Main.Get(Language.Label.INVALID_CLASS_DATALENGTH), (int)id, length, data.Length), Main.Get(Language.Label.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return dic;
			}

			// Holds the latest length prefix. This relies on each length-prefixed field coming
			// straight after its length field in the sorted key order.
			string len = null;
			foreach (int oid in OffsetDic(id).Keys)
			{
				// we collect length for next string
				if (IsLength(id, oid))
				{
					// Length fields are consumed here and never added to the result. For example,
					// in C60 offset 0 (width 2) holding "05" makes the 32-character field at
					// offset 2 get cut to its first 5 characters.
					len = data.Substring(oid, ExtDictionary.GetValue(OffsetDic(id), oid));
				}
				else
				{
					string key = oid.ToString();
					string value = data.Substring(oid, ExtDictionary.GetValue(OffsetDic(id), oid));
					if (HasLengthParameter(id, oid)) value = value.Substring(0, ExtString.AsInt(len)); // cutoff length from strings with preceding length parameter 
					// Keys are offsets written as strings, the same form as the control Tags that
					// TextboxesFromDataDictionary looks up.
					if (!dic.ContainsKey(key)) dic.Add(key, value);
				}
			}
			// The whole input, including anything beyond the class length, is also stored under
			// the raw-data label.
			dic.Add(Main.Get(Language.Label.RAWDATA), data);

			return dic;
		}
		public static Dictionary<string, string> GetClassParameters(string classASCII, string data)
		{
			// Class names are tried first, by prefix. Any other name, such as a register like S70,
			// goes to GetSingleParameters, which returns null when no register prefix matches.
			if (classASCII.StartsWith(ExtString.Enumname(ClassID.C60))) return GetClassParameters(data, ClassID.C60);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C61))) return GetClassParameters(data, ClassID.C61);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C70))) return GetClassParameters(data, ClassID.C70);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C76))) return GetClassParameters(data, ClassID.C76);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C78))) return GetClassParameters(data, ClassID.C78);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C79))) return GetClassParameters(data, ClassID.C79);
			else if (classASCII.StartsWith(ExtString.Enumname(ClassID.C82))) return GetClassParameters(data, ClassID.C82);
			
			else return GetSingleParameters(classASCII, data);
		}

		/// <summary>
		/// Returns the localized display name of a field offset; C61 uses C60's names. Unknown
		/// classes get an empty string, as do offsets that a class does not list.
		/// </summary>
		public static string GetParameterName(ZDUE.ClassID id, int pos)
		{
			switch (id)
			{
				case ClassID.C60: 
				case ClassID.C61:	return Class60.GetName(pos);

				case ClassID.C70:	return Class70.GetName(pos);
				case ClassID.C76:	return Class76.GetName(pos);
				case ClassID.C78:	return Class78.GetName(pos);
				case ClassID.C79:	return Class79.GetName(pos);
				case ClassID.C82:	return Class82.GetName(pos);
				default: return "";
			}
		}
		public static bool CheckParameter(ClassID id, Control c, out string fval)
		{
			// fval is preset to the raw text so that it is set on the unknown-class path, which
			// reports failure. The class checkers overwrite it with the value to send, which may
			// differ from what was typed.
			fval = c.Text;
			switch (id)
			{
				case ClassID.C60:
				case ClassID.C61:	return Class60.DoCheck(c, out fval);

				case ClassID.C70:	return Class70.DoCheck(c, out fval);
				case ClassID.C76:	return Class76.DoCheck(c, out fval);
				case ClassID.C78:	return Class78.DoCheck(c, out fval);
				case ClassID.C79:	return Class79.DoCheck(c, out fval);
				case ClassID.C82: return Class82.DoCheck(c, out fval);
				default: return false;
			}
		}
		/// <summary>
		/// True for fields whose text is preceded by a length field; GetClassParameters trims these
		/// and TextboxesToDictionary writes their length.
		/// </summary>
		public static bool HasLengthParameter(ClassID id, int pos)
		{
			switch (id)
			{
				case ClassID.C60:
				case ClassID.C61:	return Class60.HasLength(pos);

				case ClassID.C70:	return Class70.HasLength(pos);
				case ClassID.C76:	return Class76.HasLength(pos);
				case ClassID.C78:	return Class78.HasLength(pos);
				case ClassID.C79:	return Class79.HasLength(pos);
				case ClassID.C82:	return Class82.HasLength(pos);
				default: return false;
			}
		}
		/// <summary>
		/// True for offsets that hold the length of the following field rather than a value of
		/// their own.
		/// </summary>
		public static bool IsLength(ClassID id, int pos)
		{
			switch (id)
			{
				case ClassID.C60:
				case ClassID.C61:	return Class60.IsLength(pos);

				case ClassID.C70:	return Class70.IsLength(pos);
				case ClassID.C76:	return Class76.IsLength(pos);
				case ClassID.C78:	return Class78.IsLength(pos);
				case ClassID.C79:	return Class79.IsLength(pos);
				case ClassID.C82:	return Class82.IsLength(pos);
				default: return false;
			}
		}
		/// <summary>
		/// Returns the class's shared static offset-to-width table, not a copy, so changing it
		/// affects every user of that layout. None yields null.
		/// </summary>
		public static SortedDictionary<int, int> OffsetDic(ClassID id)
		{
			switch (id)
			{
				case ClassID.C60:
				case ClassID.C61:	return Class60.parameter;

				case ClassID.C70:	return Class70.parameter;
				case ClassID.C76:	return Class76.parameter;
				case ClassID.C78:	return Class78.parameter;
				case ClassID.C79:	return Class79.parameter;
				case ClassID.C82:	return Class82.parameter;
				default: return null;
			}
		}

        /// <summary>
        /// Lookup from five-digit code strings to labels already wrapped in parentheses.
        /// </summary>
        public static Dictionary<string, string> toolTipDic60 = new Dictionary<string, string>()
        {
            { "26201", "(T-Mobile/Telekom)" },
            { "26202", "(Vodafone D2)" },
            { "26203", "(E-Plus)" },
            { "26204", "(Vodafone D2)" },
            { "26205", "(E-Plus)" },
            { "26206", "(T-Mobile/Telekom)" },
            { "26207", "(O-2)" },
            { "26208", "(O-2)" },
            { "26209", "(Vodafone D2)" },
            { "26210", "(DB Netz AG)" },
            { "26211", "(O-2)" },
            { "26212", "(E-Plus)" },
            { "26213", "(Mobilcom)" },
            { "26214", "(Group 3G UMTS)" },
            { "26216", "(Telogic/ViStream)" },
            { "26217", "(E-Plus)" },
            { "26220", "(E-Plus)" },
            { "26242", "(Vodafone D2)" },
            { "26243", "(Lycamobile)" },
            { "26277", "(E-Plus)" },
        };

        /// <summary>
        /// Layout and checks of class 60, which class 61 also uses. Six length prefixes (0, 34, 44,
        /// 175, 209, 243) each come straight before the field they measure.
        /// </summary>
        public static class Class60
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				// The extra characters the tag 47 check accepts together with the ' '..'~' range;
				// a wrapped context string contains commas and double quotes.
				List<byte> allowed2 = new List<byte> { (byte)',', (byte)'\"' }; 
				formattedVal = con.Text;
				// The Tag holds the field offset as a string, so a control with a null Tag throws
				// here. Tags not listed leave formattedVal as the raw text and leave ForeColor as
				// it was.
				switch (con.Tag.ToString())
				{
					case "2": 
						{	Validator.CheckValue(con, Validator.ABC09_SPACEMINUS); break; }

					case "35": 
						{	Validator.CheckValue(con, Validator.NUM09); break; }

					case "47": 
						{ Validator.CheckValue(con, (byte)' ', (byte)'~', allowed2); break; }

					// An empty user name, password or dial-in string is accepted by forcing the OK
					// color after the check.
					case "177": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "211": 
						{ Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "245": 
						{ Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					// FormatIPAdress rewrites the control's text, so formattedVal is read again
					// afterwards to send the reformatted address.
					case "277": 
						{
							Validator.CheckValue(con, Validator.IPV4);
							Validator.FormatIPAdress((TextBox)con, true);
							formattedVal = con.Text;
							break;
						}
					case "292": 
						{
							Validator.CheckValue(con, Validator.IPV4);
							Validator.FormatIPAdress((TextBox)con, true);
							formattedVal = con.Text;
							break;
						}

					// The reserved block is always sent as 20 zeros, its full width, whatever the
					// control holds.
					case "307": 
						{ formattedVal = "00000000000000000000"; break; }
				}
				if (con.Tag.ToString() == "47")
				{
					if (!(con.Text.StartsWith("1,\"IP\",\"") && con.Text.EndsWith("\",\"0.0.0.0\",0,0")))
					{
						if (!con.Text.Contains("\"")) formattedVal = "1,\"IP\",\"" + con.Text + "\",\"0.0.0.0\",0,0";
						else con.ForeColor = Validator.COLOR_NOK;
					}
				}
				// The result is read back from the color the validators set, so a tag with no
				// validator, such as 307, reports whatever color the control already had.
				return (con.ForeColor != Validator.COLOR_NOK); ;
			}

			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: return Main.Get(Language.Label.LEN_PROVIDER_NAME);
					case 2: return Main.Get(Language.Label.PROVIDER_NAME);

					case 34: return Main.Get(Language.Label.LEN_GSM_NETD);
					case 35: return Main.Get(Language.Label.GSM_NETID);

					case 44: return Main.Get(Language.Label.LEN_PDP_CONTEXT);
					case 47: return Main.Get(Language.Label.PDP_CONTEXT);
					
					case 175: return Main.Get(Language.Label.LEN_APN_USER);
					case 177: return Main.Get(Language.Label.APN_USER);

					case 209: return Main.Get(Language.Label.LEN_APN_PASS);
					case 211: return Main.Get(Language.Label.APN_PASS);
					
					case 243: return Main.Get(Language.Label.LEN_DIALIN_STRING);
					case 245: return Main.Get(Language.Label.DIALIN_STRING);
					
					case 277: return Main.Get(Language.Label.DNS1);
					case 292: return Main.Get(Language.Label.DNS2);
					
					case 307: return Main.Get(Language.Label.RESERVED);
				}

				return "";
			}
			/// <summary>
			/// Each listed offset comes straight after its length field in parameter: 2 after 0, 35
			/// after 34, 47 after 44, 177 after 175, 211 after 209 and 245 after 243.
			/// </summary>
			public static bool HasLength(int oid)
			{
				switch (oid)
				{
					case 2: 
					case 35: 
					case 47: 
					case 177: 
					case 211: 
					case 245:	return true;

					default: return false;
				}
			}
			/// <summary>
			/// These offsets hold the text length of the next field, not a value of their own.
			/// </summary>
			public static bool IsLength(int oid)
			{
				switch (oid)
				{
					case 0: 
					case 34: 
					case 44: 
					case 175: 
					case 209: 
					case 243:	return true;;
					
					default: return false;
				}
			}
			/// <summary>
			/// Each key is a field's start offset and each value its width. Fields are contiguous
			/// (0+2=2, 2+32=34, 34+1=35, 44+3=47), and the last one ends at 307+20=327, the class
			/// length.
			/// </summary>
			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 2 }, { 2, 32 },
				{ 34, 1 }, { 35, 9 },
				{ 44, 3 }, { 47, 128 },
				{ 175, 2 }, { 177, 32 },
				{ 209, 2 }, { 211, 32 },
				{ 243, 2 }, { 245, 32 },
				{ 277, 15 }, { 292, 15 }, { 307, 20 }
			};
		}
		/// <summary>
		/// Layout of class 70. Length prefixes at 0, 80 and 114 precede the fields at 2, 82 and
		/// 116, and most trailing fields are reserved and sent as fixed values.
		/// </summary>
		public static class Class70
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				formattedVal = con.Text;
				switch (con.Tag.ToString())
				{
					// The host text is checked as printable characters, passed through
					// FormatIPAdress and read back. It is allowed to be empty.
					case "2":	
						{ Validator.CheckValue(con, (byte)' ', (byte)'~'); Validator.FormatIPAdress((TextBox)con, true); formattedVal = con.Text; if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "82": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "116": 
						{ Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					// Port digits must lie in 0..65535. The field is 5 wide, so
					// TextboxesToDictionary sends 80 as 00080.
					case "66": 
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 65535); break; }

					case "76": 
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 1, 99); break; }

					// Reserved fields are sent as fixed strings that fill their width exactly, for
					// example five zeros at 71 and twelve at 162. Tag 181 has width 0 and sends an
					// empty string.
					case "71": 
						{ formattedVal = "00000"; break; }

					case "78": 
						{ formattedVal = "03"; break; }

					case "148": 
						{ formattedVal = "08"; break; }

					case "150": 
						{ formattedVal = "0"; break; }

					case "151": 
						{ formattedVal = "0"; break; }

					case "152": 
						{ formattedVal = "020"; break; }

					case "155": 
						{ formattedVal = "03"; break; }

					case "157": 
						{ formattedVal = "1"; break; }

					case "158": 
						{ formattedVal = "0"; break; }

					case "159": 
						{ formattedVal = "020"; break; }

					case "162": 
						{ formattedVal = "000000000000"; break; }

					case "174": 
						{ formattedVal = "000"; break; }

					case "177": 
						{ formattedVal = "000"; break; }

					case "180": 
						{ formattedVal = "0"; break; }

					case "181": 
						{ formattedVal = ""; break; }
				}
				return (con.ForeColor != Validator.COLOR_NOK); ;
			}

			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: return Main.Get(Language.Label.LENGTH_TARGET_IPT_HOSTNAME);
					case 2: return Main.Get(Language.Label.TARGET_IPT_HOSTNAME);

					case 66: return Main.Get(Language.Label.TARGET_IPT_PORT);
					
					case 71: return Main.Get(Language.Label.RESERVED);
					
					case 76: return Main.Get(Language.Label.NUMBER_OF_LOGIN_ATTEMPTS);

					// Reserved names get a numeric suffix (the label plus 1, 2, ...), so the
					// reserved fields keep distinct names.
					case 78: return Main.Get(Language.Label.RESERVED)+1;

					case 79: return Main.Get(Language.Label.IPT_LOGIN_NAME);
					case 80: return Main.Get(Language.Label.LENGTH_IPT_LOGIN_NAME);
					case 82: return Main.Get(Language.Label.IPT_LOGIN_NAME);

					case 113: return Main.Get(Language.Label.IPT_PASSWORD);
					case 114: return Main.Get(Language.Label.LENGTH_IPT_PASSWORD);
					case 116: return Main.Get(Language.Label.IPT_PASSWORD);

					case 148: return Main.Get(Language.Label.RESERVED)+2;
					case 150: return Main.Get(Language.Label.RESERVED)+3;
					case 151: return Main.Get(Language.Label.RESERVED)+4;
					case 152: return Main.Get(Language.Label.RESERVED)+5;
					case 155: return Main.Get(Language.Label.RESERVED)+6;
					case 157: return Main.Get(Language.Label.RESERVED)+7;
					case 158: return Main.Get(Language.Label.RESERVED)+8;
					case 159: return Main.Get(Language.Label.RESERVED)+9;
					case 162: return Main.Get(Language.Label.RESERVED)+10;
					case 174: return Main.Get(Language.Label.RESERVED)+11;
					case 177: return Main.Get(Language.Label.RESERVED)+12;
					case 180: return Main.Get(Language.Label.RESERVED)+13;
					case 181: return Main.Get(Language.Label.RESERVED)+14;
				}

				return "";
			}
			/// <summary>
			/// Fields 2, 82 and 116 follow their length fields 0, 80 and 114 in the sorted keys.
			/// </summary>
			public static bool HasLength(int oid)
			{
				switch (oid)
				{
					case 2: 
					case 82: 
					case 116:			return true;
					
					default: return false;
				}
			}
			public static bool IsLength(int oid)
			{
				switch (oid)
				{
					case 0: 
					case 80: 
					case 114:			return true;
					
					default: return false;
				}
			}
			/// <summary>
			/// Widths are contiguous (2+64=66, 66+5=71, 76+2=78, 78+2=80). Offset 181 has width 0,
			/// so the class ends at 181.
			/// </summary>
			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 2 }, { 2, 64 },
				{ 66, 5 }, { 71, 5 }, { 76, 2 }, { 78, 2 },
				{ 80, 2 }, { 82, 32 },
				{ 114, 2 }, { 116, 32 },
				{ 148, 2 }, { 150, 1 }, { 151, 1 }, { 152, 3 }, { 155, 2 }, { 157, 1 }, { 158, 1 }, { 159, 3 },
				{ 162, 12 }, { 174, 3 }, { 177, 3 },
				{ 180, 1 }, { 181, 0 }
			};
		}
		/// <summary>
		/// Same scheme as class 70 but for the secondary host. Length prefixes at 0, 77 and 111
		/// precede the fields at 2, 79 and 113.
		/// </summary>
		public static class Class76
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				formattedVal = con.Text;
				switch (con.Tag.ToString())
				{
					case "2": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); Validator.FormatIPAdress((TextBox)con, true); formattedVal = con.Text;  if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "79": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "113": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text == "") con.ForeColor = Validator.COLOR_OK; break; }

					case "66": 
						{	Validator.CheckValueAndRange(con, Validator.NUM09, 0, 65535); break; }

					// Reserved fields are again sent as fixed strings of their full width, for
					// example 30 zeros at offset 148.
					case "71": 
						{	formattedVal = "00000"; break; }

					case "76": 
						{	formattedVal = "0"; break; }

					case "145": 
						{	formattedVal = "03"; break; }

					case "147": 
						{	formattedVal = "0"; break; }

					case "148": 
						{	formattedVal = "000000000000000000000000000000"; break; }
				}
				return (con.ForeColor != Validator.COLOR_NOK); ;
			}

			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: return Main.Get(Language.Label.LENGTH_TARGET_IPT_HOSTNAME_SECONDARY);
					case 2: return Main.Get(Language.Label.TARGET_IPT_HOSTNAME_SECONDARY);
					
					case 66: return Main.Get(Language.Label.TARGET_IPT_PORT_SECONDARY);
					
					case 71: return Main.Get(Language.Label.RESERVED);
					
					case 76: return Main.Get(Language.Label.RESERVED)+1;

					case 77: return Main.Get(Language.Label.LENGTH_IPT_LOGIN_NAME);
					case 79: return Main.Get(Language.Label.IPT_LOGIN_NAME);

					case 111: return Main.Get(Language.Label.LENGTH_IPT_PASSWORD);
					case 113: return Main.Get(Language.Label.IPT_PASSWORD);

					case 145: return Main.Get(Language.Label.RESERVED)+2;
					case 147: return Main.Get(Language.Label.RESERVED)+3;
					case 148: return Main.Get(Language.Label.RESERVED)+4;
				}

				return "";
			}
			public static bool HasLength(int oid)
			{
				switch (oid)
				{
					case 2: 
					case 79: 
					case 113:			return true;
					
					default: return false;
				}
			}
			public static bool IsLength(int oid)
			{
				switch (oid)
				{
					case 0: 
					case 77: 
					case 111:			return true;
					
					default: return false;
				}
			}
			/// <summary>
			/// Contiguous like the others; the last field ends at 148+30=178, the class 76 length.
			/// </summary>
			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 2 }, { 2, 64 },
				{ 66, 5 }, { 71, 5 }, { 76, 1 },
				{ 77, 2 }, { 79, 32 },
				{ 111, 2 }, { 113, 32 },
				{ 145, 2 }, { 147, 1 }, { 148, 30 }
			};
		}

		/// <summary>
		/// Four fixed-width fields and no length prefixes. Only offset 40 is checked as user input,
		/// and its text is also sent at offset 80 through the shared temp40 field.
		/// </summary>
		public static class Class78
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				formattedVal = con.Text;
				switch (con.Tag.ToString())
				{
					case "0": 
						{	formattedVal = "0000000000000000000000000000000000000000"; break; }
					
					// Sends whatever the most recent tag-40 check stored, so tag 40 must be
					// checked before tag 80 (in CheckLine that means column order). Otherwise an
					// earlier value or an empty string is sent.
					case "80": 
						{	formattedVal = temp40; break; }
					
					// The text must fill all 40 characters, and shorter text is marked NOK; it is
					// stored in temp40 even then.
					case "40": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); if (con.Text.Length < 40) con.ForeColor = Validator.COLOR_NOK; temp40 = con.Text; break; }
					
					case "120": 
						{	formattedVal = "000000000000000000000000000000"; break; }
				}
				return (con.ForeColor != Validator.COLOR_NOK);
			}

			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 40 }, { 40, 40 }, { 80, 40 }, { 120, 30 }
			};
			/// <summary>
			/// Static and shared by every call of Class78.DoCheck, across all controls and grid
			/// rows; it carries the tag-40 text to the next tag-80 check.
			/// </summary>
			public static string temp40 = "";
			/// <summary>
			/// Offset 40 is the only non-reserved name; the reserved entries get suffixes 1 and 2
			/// to stay distinct.
			/// </summary>
			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: 
						{	return Main.Get(Language.Label.RESERVED); }

					case 40: 
						{	return Main.Get(Language.Label.DELAY_BETWEEN_CONNECTION_ATTEMPTS); }

					case 80: 
						{	return Main.Get(Language.Label.RESERVED)+1; }

					case 120: 
						{	return Main.Get(Language.Label.RESERVED)+2; }
				}

				return "";
			}
			public static bool HasLength(int oid)
			{
				return false;
			}
			public static bool IsLength(int oid)
			{
				return false;
			}
		}
		/// <summary>
		/// Layout and checks of class 79, which mixes length-prefixed text fields, one-character
		/// flags, fixed code lists and numeric ranges.
		/// </summary>
		public static class Class79
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				// The comma is an extra character accepted only by the tag 38 password check.
				List<byte> allowed2 = new List<byte> { (byte)',' }; 
				formattedVal = con.Text;
				switch (con.Tag.ToString())
				{
					case "2": 
					case "57": 
					case "75": 
					case "101": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~'); break; }

					case "20": 
						{	Validator.CheckValue(con, Validator.ABC09);  break; }

					case "38": 
						{	Validator.CheckValue(con, (byte)' ', (byte)'~', allowed2); break; }

					// One-character flags, restricted to the characters '0' through '1'.
					case "54": 
					case "91": 
					case "92": 
					case "100": 
					case "103": 
					case "109": 
					case "123": 
						{	Validator.CheckValue(con, (byte)'0', (byte)'1'); break; }

					// Only the listed strings pass. Each code fits its field width, for example
					// the one-character baud code at 97 and the two-character codes at 98.
					case "97": 
						{	Validator.CheckFixedValues(con, new List<string>() { "0", "1", "2", "3", "4", "5", "6", "7", "8" }); break; }

					case "111": 
						{	Validator.CheckValue(con, Validator.NUM09);  break; }

					case "108": 
						{	Validator.CheckFixedValues(con, new List<string>() { "0", "1", "2", "3", "4", "5" }); break; }

					case "98": 
						{	Validator.CheckFixedValues(con, new List<string>() { "00", "07", "08", "09", "10" }); break; }

					case "120": 
						{	Validator.CheckFixedValues(con, new List<string>() { "0", "1", "4" }); break; }

					// Range checks that fit the two-character widths: 121 accepts 15..99, 95
					// accepts 1..15 and 93 accepts 10..99.
					case "121": 
						{	Validator.CheckValueAndRange(con, Validator.NUM09, 15, 99); break; }

					case "95": 
						{	Validator.CheckValueAndRange(con, Validator.NUM09, 1, 15); break; }

					case "93": 
						{	Validator.CheckValueAndRange(con, Validator.NUM09, 10, 99); break; }

					// Offset 104 is four characters wide and is checked as a time value.
					case "104": 
						{	Validator.CheckTimeValue(con); break; }
				}
				return (con.ForeColor != Validator.COLOR_NOK);
			}

			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: return Main.Get(Language.Label.LENGTH_POWER_SUPPLY_ID);
					case 2: return Main.Get(Language.Label.POWER_SUPPLY_ID);

					case 18: return Main.Get(Language.Label.LENGTH_DEVICE_ADDRESS);
					case 20: return Main.Get(Language.Label.DEVICE_ADDRESS);

					case 36: return Main.Get(Language.Label.LENGTH_PASSWORD);
					case 38: return Main.Get(Language.Label.PASSWORD);
					
					case 54: return Main.Get(Language.Label.CONTROL_CENTER_PASSWORD_ACTIVE);
					case 55: return Main.Get(Language.Label.LENGTH_CONTROL_CENTER_PASSWORD);
					case 57: return Main.Get(Language.Label.CONTROL_CENTER_PASSWORD);
					
					case 73: return Main.Get(Language.Label.LENGTH_COMMUNICATION_ID);
					case 75: return Main.Get(Language.Label.COMMUNICATION_ID);
					
					case 91: return Main.Get(Language.Label.DATA_FORMAT_METER_INTERFACE);
					case 92: return Main.Get(Language.Label.MODE_C_MONITORING);
					case 93: return Main.Get(Language.Label.TRANSFER_TIMEOUT);
					
					case 95: return Main.Get(Language.Label.CALL_ANSWERING_DELAY);
					
					case 97: return Main.Get(Language.Label.START_BAUDRATE);
					case 98: return Main.Get(Language.Label.BEARER_SERVICE);
					case 100: return Main.Get(Language.Label.DATA_SAVING_RLP);
					
					case 101: return Main.Get(Language.Label.COUNTRY_CODE);
					
					case 103: return Main.Get(Language.Label.DAILY_WATCHDOG);
					case 104: return Main.Get(Language.Label.TIME_FOR_DAILY_WATCHDOG);
					
					case 108: return Main.Get(Language.Label.INTERVAL_FOR_WATCHDOG);
					case 109: return Main.Get(Language.Label.DATA_FORMAT_COM);

					case 110: return Main.Get(Language.Label.LENGTH_OF_PIN);
					case 111: return Main.Get(Language.Label.PIN);

					case 120: return Main.Get(Language.Label.OPERATOR_SET_MODE);
					case 121: return Main.Get(Language.Label.OPERATOR_SET_DELAY);
					
					case 123: return Main.Get(Language.Label.CYCLICAL_QUERY_OF_CALL_FORWARDING);
				}

				return "";
			}
			/// <summary>
			/// Length-prefixed fields; each comes straight after its length offset (0, 18, 36, 55,
			/// 73, 110).
			/// </summary>
			public static bool HasLength(int oid)
			{
				switch (oid)
				{
					case 2:  
					case 20:  
					case 38: 
					case 57: 
					case 75: 
					case 111:			return true;
					
					default: return false;
				}
			}
			public static bool IsLength(int oid)
			{
				switch (oid)
				{
					case 0: 
					case 18: 
					case 36: 
					case 55: 
					case 73: 
					case 110:			return true;
					
					default: return false;
				}
			}
			/// <summary>
			/// Fully contiguous from 0 to 123+1=124. The PIN length at 110 is only one character
			/// wide, and the PIN field at 111 is 9 characters.
			/// </summary>
			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 2 }, { 2, 16 }, { 18, 2 }, { 20, 16 }, { 36, 2 }, { 38, 16 }, { 54, 1 }, { 55, 2 }, { 57, 16 },
				{ 73, 2 }, { 75, 16 }, { 91, 1 }, { 92, 1 }, { 93, 2 }, { 95, 2 }, { 97, 1 }, { 98, 2 }, { 100, 1 },
				{ 101, 2 }, { 103, 1 }, { 104, 4 }, { 108, 1 }, { 109, 1 }, { 110, 1 }, { 111, 9 },
				{ 120, 1 }, { 121, 2 }, { 123, 1 }
			};
		}
		/// <summary>
		/// Fixed-width fields only, with no length prefixes; the ranges below are chosen to fit
		/// each field's width.
		/// </summary>
		public static class Class82
		{
			public static bool DoCheck(Control con, out string formattedVal)
			{
				formattedVal = con.Text;
				switch (con.Tag.ToString())
				{
					// One-character on/off flags.
					case "0": case "11": case "12": case "113":
						{ Validator.CheckValue(con, (byte)'0', (byte)'1'); break; }

					// Ports in 0..65535, five characters wide.
					case "1": case "6": case "28": case "48": case "68": case "88": case "108": case "203":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 65535); break; }

					// Address fields are reformatted in the control and the formatted text is
					// sent.
					case "13": case "33": case "53": case "73": case "93": case "118": case "133": case "148": case "163": case "178":
						{ Validator.CheckValue(con, (byte)' ', (byte)'~'); Validator.FormatIPAdress((TextBox)con, true); formattedVal = con.Text; break; }
					// 193 is 3 wide (0..999), 196 is 1 wide (0..9), 197 is 3 wide (0..300), 200 is
					// 3 wide (1..999) and 114 is 4 wide (0..9999).
					case "193":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 999); break; }

					case "196":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 9); break; }

					case "197":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 300); break; }

					case "200":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 1, 999); break; }

					case "114":
						{ Validator.CheckValueAndRange(con, Validator.NUM09, 0, 9999); break; }
				}
				return (con.ForeColor != Validator.COLOR_NOK); ;
			}

			public static string GetName(int offsetPos)
			{
				switch (offsetPos)
				{
					case 0: return Main.Get(Language.Label.GPRS_ACTIVE);
					
					case 1: return Main.Get(Language.Label.SERVER_PORT1);
					
					case 6: return Main.Get(Language.Label.SERVER_PORT2);
					
					case 11: return Main.Get(Language.Label.SOURCE_IP_CHECKING_ACTIVE);
					
					case 12: return Main.Get(Language.Label.SOURCE_PORT_CHECKING_ACTIVE);
					
					case 13: return Main.Get(Language.Label.SOURCE_IP1_FOR_PERMITTED_ACCESS);
					
					case 28: return Main.Get(Language.Label.SOURCE_PORT1_FOR_PERMITTED_ACCESS);
					
					case 33: return Main.Get(Language.Label.SOURCE_IP2_FOR_PERMITTED_ACCESS);
					
					case 48: return Main.Get(Language.Label.SOURCE_PORT2_FOR_PERMITTED_ACCESS);
					
					case 53: return Main.Get(Language.Label.SOURCE_IP3_FOR_PERMITTED_ACCESS);
					
					case 68: return Main.Get(Language.Label.SOURCE_PORT3_FOR_PERMITTED_ACCESS);
					
					case 73: return Main.Get(Language.Label.SOURCE_IP4_FOR_PERMITTED_ACCESS);
					
					case 88: return Main.Get(Language.Label.SOURCE_PORT4_FOR_PERMITTED_ACCESS);
					
					case 93: return Main.Get(Language.Label.SOURCE_IP5_FOR_PERMITTED_ACCESS);
					
					case 108: return Main.Get(Language.Label.SOURCE_PORT5_FOR_PERMITTED_ACCESS);
					
					case 113: return Main.Get(Language.Label.PING_ACTIVATED);

					case 114: return Main.Get(Language.Label.TIME_INTERVAL_FOR_PING);

					case 118: return Main.Get(Language.Label.IP_ADRESS1_FOR_PING);
					
					case 133: return Main.Get(Language.Label.IP_ADRESS2_FOR_PING);
					
					case 148: return Main.Get(Language.Label.IP_ADRESS3_FOR_PING);
					
					case 163: return Main.Get(Language.Label.IP_ADRESS4_FOR_PING);
					
					case 178: return Main.Get(Language.Label.IP_ADRESS5_FOR_PING);
					
					case 193: return Main.Get(Language.Label.CONNECTION_TIMEOUT_FOR_GPRS_LOGIN);
					
					case 196: return Main.Get(Language.Label.RETRIES_FOR_GPRS_LOGIN);

					case 197: return Main.Get(Language.Label.SERVER_TIMEOUT_TILL_DISCO);
					
					case 200: return Main.Get(Language.Label.SAFEGUARD_TIME_FOR_GPRS_FAILED_LOGIN);
					
					case 203: return Main.Get(Language.Label.PING_PORT_SYNC);
				}

				return "";
			}
			public static bool HasLength(int oid)
			{
				return false;
			}
			public static bool IsLength(int oid)
			{
				return false;
			}
			/// <summary>
			/// Contiguous from 0 to 203+5=208, the class 82 length.
			/// </summary>
			public static readonly SortedDictionary<int, int> parameter = new SortedDictionary<int, int>()
			{
				{ 0, 1 }, { 1, 5 }, { 6, 5 }, { 11, 1 }, { 12, 1 }, { 13, 15 }, { 28, 5 },
				{ 33, 15 }, { 48, 5 }, { 53, 15 }, { 68, 5 }, { 73, 15 }, { 88, 5 }, { 93, 15 }, { 108, 5 }, { 113, 1 },
				{ 114, 4 }, { 118, 15 },
				{ 133, 15 }, { 148, 15 }, { 163, 15 }, { 178, 15 }
					, { 193, 3 }, { 196, 1 }, { 197, 3 }, { 200, 3 }, { 203, 5 }
			};
		}
		#endregion ClassData

		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the Checksum
		/// </summary>
		/// <param name="data">String that represents Checksum received from ZDUE</param>
		/// <returns>Dictionary containing Checksum</returns>
		public static Dictionary<string,string> GetS61Parameters(string data)
		{
			// Wraps the raw reply under a single checksum label without parsing it.
			var dic = new Dictionary<string, string>();
			dic.Add(Main.Get(Language.Label.CHECKSUM), data);
			return dic;
		}

		#region Get Firmware Versions
		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the Firmware Version ZDUE 
		/// </summary>
		/// <param name="data">String that represents Firmware Version ZDUE received from ZDUE</param>
		/// <returns>Dictionary with Firmware Version ZDUE</returns>
		public static Dictionary<string,string> GetS63Parameters(string data)
		{
			var dic = new Dictionary<string, string>();
			dic.Add(Main.Get(Language.Label.FIRMWARE_VERSION_ZDUE), data);
			return dic;
		}
		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the Firmware Version GSM 
		/// </summary>
		/// <param name="data">String that represents Firmware Version GSM received from ZDUE</param>
		/// <returns>Dictionary with Firmware Version GSM</returns>
		public static Dictionary<string,string> GetS64Parameters(string data)
		{
			var dic = new Dictionary<string, string>();
			dic.Add(Main.Get(Language.Label.FIRMWARE_VERSION_GSM), data);
			return dic;
		}
		#endregion Get Firmware Versions

		#region Get GSM Values
		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the detailed GSM Values 
		/// </summary>
		/// <param name="data">String that represents detailed GSM Values received from ZDUE</param>
		/// <returns>Dictionary with detailed GSM Values</returns>
		public static Dictionary<string,string> GetS65Parameters(string data)
		{
			var dic = new Dictionary<string, string>();
			// Parsing starts after the <STX> marker, and the helpers break the rest into the
			// parenthesized values.
			string sdata = data.SubstringFrom("<STX>", true);
			List<string> parsedData = sdata.AsList("(", x => x.SubstringTo(")", true), StringSplitOptions.RemoveEmptyEntries);
			// The piece's position picks its label. Fewer pieces give fewer entries, and pieces
			// past index 5 are ignored.
			for (int i = 0; i < parsedData.Count; i++)
			{
				switch (i)
				{
					case 0: dic.Add(Main.Get(Language.Label.GSM_FIELD_STRENGTH), parsedData[i]); break;
					case 1: dic.Add(Main.Get(Language.Label.GSM_NET_ID), parsedData[i]); break;
					case 2: dic.Add(Main.Get(Language.Label.GSM_LOCATION), parsedData[i]); break;
					case 3: dic.Add(Main.Get(Language.Label.GSM_CELL_ID), parsedData[i]); break;
					case 4: dic.Add(Main.Get(Language.Label.GSM_IMEI), parsedData[i]); break;
					case 5: dic.Add(Main.Get(Language.Label.GSM_IMSI), parsedData[i]); break;
				}
			}
			return dic;
		}

		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the extended GSM Values 
		/// </summary>
		/// <param name="data">String that represents extended GSM Values received from ZDUE</param>
		/// <returns>Dictionary with extended GSM Values</returns>
		public static Dictionary<string,string> GetS67Parameters(string data)
		{
			var dic = new Dictionary<string, string>();
			string sdata = data.SubstringFrom("<STX>", true);
			// The first six positions map as in GetS65Parameters, followed by six more radio
			// measurements; anything past index 11 is ignored.
			List<string> parsedData = sdata.AsList("(", x => x.SubstringTo(")", true), StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < parsedData.Count; i++)
			{
				switch (i)
				{
					case 0: dic.Add(Main.Get(Language.Label.GSM_FIELD_STRENGTH), parsedData[i]); break;
					case 1: dic.Add(Main.Get(Language.Label.GSM_NET_ID), parsedData[i]); break;
					case 2: dic.Add(Main.Get(Language.Label.GSM_LOCATION), parsedData[i]); break;
					case 3: dic.Add(Main.Get(Language.Label.GSM_CELL_ID), parsedData[i]); break;
					case 4: dic.Add(Main.Get(Language.Label.GSM_IMEI), parsedData[i]); break;
					case 5: dic.Add(Main.Get(Language.Label.GSM_IMSI), parsedData[i]); break;
					case 6: dic.Add(Main.Get(Language.Label.GSM_RSCP), parsedData[i]); break;
					case 7: dic.Add(Main.Get(Language.Label.GSM_ECIO), parsedData[i]); break;
					case 8: dic.Add(Main.Get(Language.Label.GSM_RSRP), parsedData[i]); break;
					case 9: dic.Add(Main.Get(Language.Label.GSM_RSRQ), parsedData[i]); break;
					case 10: dic.Add(Main.Get(Language.Label.GSM_SINR), parsedData[i]); break;
					case 11: dic.Add(Main.Get(Language.Label.GSM_TECHBAND), parsedData[i]); break;
				}
			}
			return dic;
		}

		/// <summary>
		/// Retrieve a Generic Dictionary containing the Values from the PAP 
		/// </summary>
		/// <param name="data">String that represents PAP Values received from ZDUE</param>
		/// <returns>Dictionary with PAP Values</returns>
		public static Dictionary<string,string> GetS68Parameters(string data)
		{
			var dic = new Dictionary<string, string>();
			string sdata = data.SubstringFrom("<STX>", true);
			List<string> parsedData = sdata.AsList("(", x => x.SubstringTo(")", true), StringSplitOptions.RemoveEmptyEntries);
			// Only the first parsed value is kept.
			for (int i = 0; i < parsedData.Count; i++)
			{
				switch (i)
				{
					case 0: dic.Add(Main.Get(Language.Label.PAP), parsedData[i]); break;
				}
			}
			return dic;
		}

		public static Dictionary<string,string> GetS70Parameters(string data)
		{
			// Builds one entry per status-word bit plus the raw word.
			var dic = new Dictionary<string, string>();
			if (data.Length >= 16)
			{
				// The leftmost character is bit 15: i=0 gives descriptor 15 and i=15 gives 0, so
				// "1000000000000001" sets both Bit 15 and Bit 0 to "1". Shorter data skips the
				// bits but still gets the raw entry.
				for (int i = 0; i < 16; i++) dic.Add(GetBitDescriptor(15 - i), data[i].ToString());
			}
			dic.Add(Main.Get(Language.Label.STATUSWORD_BITS), data);
			return dic;
		}

		#endregion Get GSM Values
		#region DIP Switch
		/// <summary>
		/// Retrieve a Generic Dictionary containing the DIP Switch Configuration
		/// </summary>
		/// <param name="data">String that represents the DIP Switch settings received from ZDUE</param>
		/// <returns>Dictionary with current set DIP Switch</returns>
		public static Dictionary<string,string> GetS96dipParameters(string data)
		{
			var dic = new Dictionary<string, string>();
			// Needs the four hex digits plus at least one more character for the default-active
			// part.
			if (data.Length >= 5)
			{
				// Any exception inside empties the dictionary, so callers get all three entries or
				// none.
				try
				{
					dic.Add(Main.Get(Language.Label.DIPSWITCH_HEX), data.Substring(0, 4));
					dic.Add(Main.Get(Language.Label.DIPSWITCH_BITS), data.Substring(0, 4).HexStringToBinary());
					dic.Add(Main.Get(Language.Label.DIP_DEFAULT_ACTIVE), data.Substring(4));
				}
				catch { dic.Clear(); }
			}
			return dic;
		}

		#endregion DIP Switch
		#region IP Configuration
		/// <summary>
		/// Retrieve a Generic Dictionary containing the IP Setting values received
		/// </summary>
		/// <param name="data">String that represents IP Settings received from ZDUE</param>
		/// <returns>Dictionary with IP Setting values received</returns>
		public static Dictionary<string,string> GetS96ipParameters(string data)
		{
			// Reads five successive parenthesized groups in a fixed order: address, netmask,
			// gateway, DNS1 and DNS2. Each step moves past the next "(" and keeps the text up to
			// ")".
			var dic = new Dictionary<string, string>();
			data = data.SubstringFrom("(", true);
			dic.Add(Main.Get(Language.Label.S96IP), data.SubstringTo(")", true));
			data = data.SubstringFrom("(", true);
			dic.Add(Main.Get(Language.Label.S96NETMASK), data.SubstringTo(")", true));
			data = data.SubstringFrom("(", true);
			dic.Add(Main.Get(Language.Label.S96GATEWAY), data.SubstringTo(")", true));
			data = data.SubstringFrom("(", true);
			dic.Add(Main.Get(Language.Label.S96DNS1), data.SubstringTo(")", true));
			data = data.SubstringFrom("(", true);
			dic.Add(Main.Get(Language.Label.S96DNS2), data.SubstringTo(")", true));
			return dic;
		}
		#endregion IP Configuration

		/// <summary>
		/// Retrieve a Generic Dictionary containing the Serial Number
		/// </summary>
		/// <param name="data">String that represents Serial Number received from ZDUE</param>
		/// <returns>Dictionary with Serial Number received</returns>
		public static Dictionary<string,string> GetS96serParameters(string data)
		{
			var dic = new Dictionary<string, string>();
			// Replies shorter than 21 characters give an empty dictionary.
			if (data.Length >= 21)
			{
				// Exceptions are caught without clearing, so entries added before a failure stay
				// in the result.
				try
				{
					string s = data.SubstringFrom("(", true).SubstringTo(";", true);
					// Splits the first field into 4, 2 and the remaining characters, for example
					// "12345678" becomes "1234-56-78". Fewer than six characters makes Substring
					// throw.
					s = s.Substring(0, 4) + "-" + s.Substring(4, 2) + "-" + s.Substring(6);
					dic.Add(Main.Get(Language.Label.BUILDDATE), s);

					s = data.SubstringFrom(";", true).SubstringTo(";", true);
					dic.Add(Main.Get(Language.Label.SERIALNUMBER), s);

					// The lot number is read from after the last ";", found by searching backward,
					// up to ")".
					s = data.SubstringBackwardFrom(";", true).SubstringTo(")", true);
					dic.Add(Main.Get(Language.Label.LOTNUMBER), s);
				}
				catch { }
			}
			return dic;
		}
		#endregion Public Methods
		/// <summary>
		/// Routes a register reply by the prefix of its name and returns null when none match. The
		/// three S96 names differ inside their parentheses, so they do not shadow one another.
		/// </summary>
		public static Dictionary<string,string> GetSingleParameters(string sParameterASCII, string data)
		{
			if (sParameterASCII.StartsWith(REG_STATUS_WORD)) return GetS70Parameters(data);
			else if (sParameterASCII.StartsWith(REG_CHECKSUM)) return GetS61Parameters(data);
			else if (sParameterASCII.StartsWith(REG_FW_ZDUE)) return GetS63Parameters(data);
			else if (sParameterASCII.StartsWith(REG_FW_GSM)) return GetS64Parameters(data);
			else if (sParameterASCII.StartsWith(REG_GSM_VALUES)) return GetS65Parameters(data);
			else if (sParameterASCII.StartsWith(REG_GSM_PLUS)) return GetS67Parameters(data);
			else if (sParameterASCII.StartsWith(REG_PAP)) return GetS68Parameters(data);
			else if (sParameterASCII.StartsWith(REG_DIP_SWITCH)) return GetS96dipParameters(data);
			else if (sParameterASCII.StartsWith(REG_SERIAL_NUM)) return GetS96serParameters(data);
			else if (sParameterASCII.StartsWith(REG_IPGPRS)) return GetS96ipParameters(data);
			return null;
		}
		/// <summary>
		/// Fills a control tree from a dictionary keyed by control Tag, which is an offset for
		/// class data.
		/// </summary>
		public static void TextboxesFromDataDictionary(System.Windows.Forms.Control con, Dictionary<string,string> dic)
		{
			if (con == null) return;
			// The type must match exactly, so a subclass of DataGridView takes the Tag path
			// instead. A grid has its rows cleared and is refilled from the whole dictionary.
			if (con.GetType() == typeof(DataGridView))
			{
                ((DataGridView)con).Rows.Clear();
                ((DataGridView)con).FromDictionary(dic, false);
            }
            else
            {
                if (con.Tag != null)
                {
                    string tag = con.Tag.ToString();
                    if (!tag.IsNullOrEmpty())
                    {
                        // The value is looked up by the Tag text, such as "47" for the C60 context
                        // field, and written in whatever way the control type needs.
                        string val = dic.GetValue(tag);
                        con.SetValueFromString(val);
                    }
                }
            }

            // Recurses into every child, including those of a grid, so one call on a form or tab
            // page fills the whole tree.
            foreach (Control i in con.Controls) TextboxesFromDataDictionary(i, dic);
		}
		public static SortedDictionary<int, string> TextboxesToDataDictionary(this Control con, ClassID classID)
		{
			SortedDictionary<int,string> dic = new SortedDictionary<int,string>();
			// The recursive walk fills the sorted dictionary, so offsets come out in ascending
			// order ready to be joined into a class string.
			TextboxesToDictionary(con, ref dic, classID);
			return dic;
		}

		/// <summary>
		/// Rename Labels on selected TabPage according to ParameterClass Strings
		/// </summary>
		/// <param name="con">Control, must be a TabPage</param>
		/// <param name="classID">Cassid of Labels</param>
		public static void UpdateLabelNames(Control con, ClassID classID)
		{
			if (con == null) return;
			foreach (Control c in con.Controls)
			{
				// Labels with a non-empty Tag are read as offsets and given that offset's
				// parameter name for the class; other controls are only searched for nested
				// labels.
				if ((c.GetType() == typeof(Label)) && (c.Tag != null) && (c.Tag.ToString() != "")) c.Text = GetParameterName(classID, ExtString.AsInt(c.Tag.ToString()));
				UpdateLabelNames(c, classID);
			}
		}

		/// <summary>
		/// Collects values from tagged input controls into offset-keyed strings padded to each
		/// field's width. Dictionary.Add throws if two controls share a tag, or if a tag matches a
		/// length offset that is also being written.
		/// </summary>
		static void TextboxesToDictionary(Control con, ref SortedDictionary<int,string> dic, ClassID classID)
		{
			if ((con == null) || (classID == ClassID.None)) return;
			foreach (Control contr in con.Controls)
			{
				// Only these four exact types are read, and each must have a Tag.
				if ((contr.Tag != null) && (contr.GetType() == typeof(TextBox) || contr.GetType() == typeof(ComboBox) 
				                            || contr.GetType() == typeof(NumericUpDown) || contr.GetType() == typeof(CheckBox)))
				{
					string val;
					// NumericUpDown sends its numeric value as text and CheckBox sends "1" or "0";
					// TextBox and ComboBox send their text.
					if (contr.GetType() == typeof(NumericUpDown)) val = ((NumericUpDown)contr).Value.ToString();
					else if (contr.GetType() == typeof(CheckBox)) val = ((CheckBox)contr).Checked ? "1" : "0";
					else val = contr.Text;

					int offsetPos = ExtString.AsInt(contr.Tag.ToString());
					int maxlen = ExtDictionary.GetValue(OffsetDic(classID), offsetPos);
					int diff = maxlen - val.Length;
					
					// diff zeros of padding, because formatting 0 with "D" and a digit count pads
					// to that many digits. With width 5 and "80", diff is 3 and the padding is
					// "000". Text at or over the width gets no padding and is not cut.
					string preceding = ((diff > 0) ? 0.ToString("D" + diff.ToString()) : "");

					// Length-prefixed text gets its zeros on the right, and its real length is
					// written to the length field before it.
					if (HasLengthParameter(classID, offsetPos))
					{
						var allkeys = OffsetDic(classID).Keys.ToList();
						int lenIdx = allkeys.IndexOf(offsetPos);
						// The length field is the key just before this offset in the sorted table,
						// for example 0 for C60 offset 2. The HasLength and IsLength tables are
						// arranged so that this holds.
						int lenKey = allkeys[--lenIdx];
						int lenMax = ExtDictionary.GetValue(OffsetDic(classID), lenKey);
						// The length is written as digits padded to the width of the length field:
						// "abc" under a 2-wide prefix gives "03", and the field becomes "abc"
						// followed by 29 zeros.
						dic.Add(lenKey, val.Length.ToString("D" + lenMax.ToString()));
						dic.Add(offsetPos, val + preceding);
					}
					else
					{
						// Other fields are zero-padded on the left, so a port of 80 in a 5-wide
						// field becomes "00080".
						dic.Add(offsetPos, preceding + val);
					}
				}
				// Recurses into every control, so fields nested in panels or tab pages are
				// included.
				TextboxesToDictionary(contr, ref dic, classID);
			}
		}
		#region GetBitDescriptor
		/// <summary>
		/// Builds a text such as "Bit 3 (label)". Bits outside 0..15 get empty parentheses.
		/// </summary>
		public static string GetBitDescriptor(int bit)
		{
			string ret = "Bit " + bit.ToString() + " (";
			if (bit == 0) ret += Main.Get(Language.Label.STATUSWORD_BIT0);
			else if (bit == 1) ret += Main.Get(Language.Label.STATUSWORD_BIT1);
			else if (bit == 2) ret += Main.Get(Language.Label.STATUSWORD_BIT2);
			else if (bit == 3) ret += Main.Get(Language.Label.STATUSWORD_BIT3);
			else if (bit == 4) ret += Main.Get(Language.Label.STATUSWORD_BIT4);
			else if (bit == 5) ret += Main.Get(Language.Label.STATUSWORD_BIT5);
			else if (bit == 6) ret += Main.Get(Language.Label.STATUSWORD_BIT6);
			else if (bit == 7) ret += Main.Get(Language.Label.STATUSWORD_BIT7);
			else if (bit == 8) ret += Main.Get(Language.Label.STATUSWORD_BIT8);
			else if (bit == 9) ret += Main.Get(Language.Label.STATUSWORD_BIT9);
			else if (bit == 10) ret += Main.Get(Language.Label.STATUSWORD_BIT10);
			else if (bit == 11) ret += Main.Get(Language.Label.STATUSWORD_BIT11);
			else if (bit == 12) ret += Main.Get(Language.Label.STATUSWORD_BIT12);
			else if (bit == 13) ret += Main.Get(Language.Label.STATUSWORD_BIT13);
			else if (bit == 14) ret += Main.Get(Language.Label.STATUSWORD_BIT14);
			else if (bit == 15) ret += Main.Get(Language.Label.STATUSWORD_BIT15);
			ret += ")";
			return ret;
		}
		#endregion

		/// <summary>
		/// Takes four flags from the binary form of a hex error status. In a 32-character binary
		/// string, index 31 is bit 0 counted from the right, index 29 is bit 2, index 23 is bit 8
		/// and index 15 is bit 16.
		/// </summary>
		public static Dictionary<string, string> GetErrorstatusDictionary(string errorstatusHex)
		{
			var dic = new Dictionary<string,string>();

			// If the string is too short or the conversion fails, the exception is swallowed, and
			// entries added before it remain.
			try
			{
				string bin = ExtString.HexStringToBinary(errorstatusHex);

				dic.Add("Bit16: "+ Main.Get(Language.Label.ERRORSTATUS_BIT16), bin[15].ToString());
				dic.Add("Bit8: "+ Main.Get(Language.Label.ERRORSTATUS_BIT8), bin[23].ToString());
				dic.Add("Bit2: "+ Main.Get(Language.Label.ERRORSTATUS_BIT2), bin[29].ToString());
				dic.Add("Bit0: "+ Main.Get(Language.Label.ERRORSTATUS_BIT0), bin[31].ToString());
			}
			catch 
			{
			}

			return dic;
		}


		/// <summary>
		/// Picks a fixed set of readout keys in this order and gives them display names and
		/// formatted values. Keys not in the input are skipped, so the output order follows these
		/// calls rather than the input.
		/// </summary>
		public static Dictionary<string, string> GetFormatedReadoutDictionary(this Dictionary<string,string> dicIn)
		{
			var dicOut = new Dictionary<string,string>();

			AddObis(ref dicOut, dicIn, "1-1:0.0.0");
			AddObis(ref dicOut, dicIn, "1-1:23.7.0");
			AddObis(ref dicOut, dicIn, "1-1:0.9.1");
			AddObis(ref dicOut, dicIn, "1-1:0.9.2");
			AddObis(ref dicOut, dicIn, "1-1:0.2.0");
			AddObis(ref dicOut, dicIn, "1-1:C.91.0");
			AddObis(ref dicOut, dicIn, "129-72:23.7.0");
			AddObis(ref dicOut, dicIn, "1-1:F.F");

			return dicOut;
		}
		private static void AddObis(ref Dictionary<string, string> dicOut, Dictionary<string, string> dicIn, string obis)
		{
			// Dictionary keys are unique, so at most one key matches the exact string.
			foreach (string key in dicIn.Keys)
			{
				if (key == obis)
				{
					string n = GetFormatedObisName(key);
					string v = GetFormatedObisValue(key, dicIn[key]);
					dicOut.AddLabeled(n, v);
				}
			}
		}

		private static string GetFormatedObisName(string obis)
		{
			if (obis == "1-1:0.0.0") return Main.Get(Language.Label.EVU_IDENTIFICATION);
			if (obis == "1-1:23.7.0") return Main.Get(Language.Label.OWN_IP_ADRESS);
			if (obis == "1-1:0.9.1") return Main.Get(Language.Label.TIME);
			if (obis == "1-1:0.9.2") return Main.Get(Language.Label.DATE);
			if (obis == "1-1:0.2.0") return Main.Get(Language.Label.FIRMWARE_VERSION_ZDUE);
			if (obis == "1-1:C.91.0") return Main.Get(Language.Label.FIRMWARE_VERSION_GSM);
			if (obis == "129-72:23.7.0") return Main.Get(Language.Label.S96IP);
			if (obis == "1-1:F.F") return Main.Get(Language.Label.ERRORSTATUS);

			// Unknown keys keep their own text as the name.
			return obis;
		}
		private static string GetFormatedObisValue(string obis, string val)
		{
			string ret;
			// Time and date texts longer than four characters are split into two-character groups,
			// so hhmmss becomes hh:mm:ss and yymmdd becomes 20yy-mm-dd. Shorter values pass
			// through unchanged, and every result is trimmed.
			if (obis.EndsWith("0.9.1") && (val.Length > 4)) ret = val.Substring(0, 2) + ":" + val.Substring(2, 2) + ":" + val.Substring(4);
			else if (obis.EndsWith("0.9.2") && (val.Length > 4)) ret = "20" + val.Substring(0, 2) + "-" + val.Substring(2, 2) + "-" + val.Substring(4);
			else ret = val;
			return ret.Trim();
		}

		/// <summary>
		/// Returns the canonical eleven-character ID when the input starts with one, dropping
		/// anything after it; any other input is returned unchanged.
		/// </summary>
		public static string CutoutClassID(string classid)
		{
			if (classid.StartsWith(ZDUE.C60)) return ZDUE.C60;
			if (classid.StartsWith(ZDUE.C61)) return ZDUE.C61;
			if (classid.StartsWith(ZDUE.C70)) return ZDUE.C70;
			if (classid.StartsWith(ZDUE.C76)) return ZDUE.C76;
			if (classid.StartsWith(ZDUE.C78)) return ZDUE.C78;
			if (classid.StartsWith(ZDUE.C79)) return ZDUE.C79;
			if (classid.StartsWith(ZDUE.C82)) return ZDUE.C82;
			return classid;
		}


		public static void HideReserved(this Control c, bool show)
		{
			// A control is affected when its text starts with "reserv" or it is a read-only
			// TextBox. Its Visible property is set to show as passed, so true shows these controls
			// and false hides them.
			if (c.Text.ToLower().StartsWith("reserv") || (c.GetType() == typeof(TextBox) && ((TextBox)c).ReadOnly)) c.Visible = show;
			// Recurses so that reserved labels and read-only boxes inside nested containers are
			// affected too.
			foreach (Control i in c.Controls) HideReserved(i, show);
		}

		/// <summary>
		/// Validates every row in place, starting at column colIdxStart.
		/// </summary>
		public static void Check(DataGridView d, int colIdxStart)
		{
			Cursor.Current = Cursors.WaitCursor;
			foreach (DataGridViewRow row in d.Rows) CheckLine(row, colIdxStart);

		}
		public static void CheckLine(DataGridViewRow r, int colIdxStart)
		{
			DataGridView d = r.DataGridView;

			// The grid's Tag holds either a class string such as "C60..." or a non-class name
			// ("COM", "IP", "IPT"); the latter parse to None and use CheckNonClass.
			string tag = d.Tag.ToString();
			ZDUE.ClassID cid =	ZDUE.ClassIDFromString(tag);
			// Index of the status column; a negative value means there is none and status updates
			// are skipped.
			int colIdx_status = HelperDGV.ColIdxStatus(d);
			

			// The last row is skipped, since it is the grid's empty new-row line.
			if (r.Index < (d.Rows.Count - 1))
			{
				bool ok = true;
				for (int i = colIdxStart; i < d.Columns.Count; i++)
				{
					string val = ExtDataGridView.GetVal(d, i, r.Index);
					
					// Each cell is checked through a temporary TextBox so that the control-based
					// validators can be reused. The column's ToolTipText acts as the Tag, so it
					// must hold the field offset or the field name.
					TextBox t = new TextBox();
					t.Tag = d.Columns[i].ToolTipText;
					t.Text = val;
					string checkedVal;
					bool isok = ((cid == ClassID.None) ? ZDUE.CheckNonClass(tag, t, out checkedVal) : ZDUE.CheckParameter(cid, t, out checkedVal));
					 
					d[i, r.Index].Style.ForeColor = (isok ? Validator.COLOR_OK: Validator.COLOR_NOK);
					// The checked value is written back, so reserved fields get their fixed values
					// and address fields their reformatted text.
					d[i, r.Index].Value = checkedVal;

					if (!isok)
					{
						ok = false;
						d[i, r.Index].Style.BackColor = System.Drawing.Color.LightPink;

						if (colIdx_status >= 0)
						{
							val = ExtDataGridView.GetVal(d, colIdx_status, r.Index);
							// Adds "NOK-" and the column header to the text already in the status
							// cell.
							ExtDataGridView.SetVal(d, colIdx_status, r.Index, val += "NOK-" + d.Columns[i].HeaderText + " ");
							d[colIdx_status, r.Index].Style.BackColor = Validator.COLOR_NOK;
						}
					}
					else d[i, r.Index].Style.BackColor = d[0, r.Index].Style.BackColor;
				}
				// A fully valid row clears the status text and copies the background from the
				// column to its left, which assumes the status column is not the first one.
				if (ok && (colIdx_status >= 0))
				{
					ExtDataGridView.SetVal(d, colIdx_status, r.Index, "");
					d[colIdx_status, r.Index].Style.BackColor = d[colIdx_status - 1, r.Index].Style.BackColor;
				}
			}
		}

		/// <summary>
		/// Dispatches non-class grids by name; any other name counts as valid, with the text
		/// unchanged.
		/// </summary>
		private static bool CheckNonClass(string tag, TextBox t, out string fval)
		{
			fval = t.Text;
			if (tag == "COM")
			{
				return DoCheckCom(t, out fval);
			}
			else if (tag == "IP")
			{
				return DoCheckIP(t, out fval);
			}
			else if (tag == "IPT")
			{
				return DoCheckIPT(t, out fval);
			}

			return true;
		}

		/// <summary>
		/// Checks serial connection settings by field name; names not listed pass unchanged. The
		/// result is read from ForeColor as in the class checkers.
		/// </summary>
		private static bool DoCheckCom(Control con, out string formattedVal)
		{
			List<byte> allowed2 = new List<byte> { (byte)',' }; 
			formattedVal = con.Text;
			string tag = con.Tag.ToString();
			if (tag == "deviceid")
			{
				Validator.CheckValue(con, Validator.ABC09);
			}
			else if (tag == "password")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~', allowed2);
			}
			else if (tag == "comport")
			{
				// The port name must begin with "COM".
				Validator.CheckStartsWith(con, "COM");
			}
			else if (tag == "startbaudrate" || tag == "maxbaudrate")
			{
				// Start and maximum baud rates share one list of allowed values.
				Validator.CheckFixedValues(con, new List<string>() { "300", "600", "1200", "2400", "4800", "9600", "19200", "38400", "57600" });
			}
			else if (tag == "databits")
			{
				Validator.CheckValue(con, (byte)'7', (byte)'8');
			}
			else if (tag == "parity")
			{
				Validator.CheckFixedValues(con, new List<string>() { "NONE", "EVEN", "ODD", "SPACE", "MARK" });
			}
			else if (tag == "stopbits")
			{
				Validator.CheckValue(con, (byte)'1', (byte)'2');
			}
			else if (tag == "timeoutread")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 30, 1000);
			}
			else if (tag == "timeout")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 50, 60000);
			}
			return (con.ForeColor != Validator.COLOR_NOK);
		}

		/// <summary>
		/// Checks IP connection settings by field name, with the same color-based result.
		/// </summary>
		private static bool DoCheckIP(Control con, out string formattedVal)
		{
			List<byte> allowed2 = new List<byte> { (byte)',' };
			formattedVal = con.Text;
			string tag = con.Tag.ToString();
			if (tag == "deviceid")
			{
				Validator.CheckValue(con, Validator.ABC09);
			}
			else if (tag == "password")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~', allowed2);
			}
			else if (tag == "iplpass")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~');
				// An empty value is accepted.
				if (con.Text == "") con.ForeColor = Validator.COLOR_OK;
			}
			else if (tag == "timeoutread")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 30, 1000);
			}
			else if (tag == "timeout")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 50, 60000);
			}
			else if (tag == "ipaddr")
			{
				Validator.CheckValue(con, Validator.IPV4);
			}
			else if (tag == "ipport")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 0, 65535);
			}
			return (con.ForeColor != Validator.COLOR_NOK);
		}
		/// <summary>
		/// Checks primary and secondary connection settings by field name, with the same
		/// color-based result.
		/// </summary>
		private static bool DoCheckIPT(Control con, out string formattedVal)
		{
			List<byte> allowed2 = new List<byte> { (byte)',' };
			formattedVal = con.Text;
			string tag = con.Tag.ToString();
			if (tag == "deviceid")
			{
				Validator.CheckValue(con, Validator.ABC09);
			}
			else if (tag == "password")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~', allowed2);
			}
			else if (tag == "iplpass")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~');
				if (con.Text == "") con.ForeColor = Validator.COLOR_OK;
			}
			else if (tag == "timeoutread")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 30, 1000);
			}
			else if (tag == "timeout")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 50, 60000);
			}
			else if (tag == "iptnumber" || tag == "primuser" || tag == "secuser" || tag == "primpass" || tag == "secpass")
			{
				Validator.CheckValue(con, (byte)' ', (byte)'~');
			}
			else if (tag == "primipaddr" || tag == "secipaddr")
			{
				Validator.CheckValue(con, Validator.IPV4);
				// Address fields are reformatted in the control, but formattedVal keeps the text
				// read before the reformatting.
				Validator.FormatIPAdress((TextBox)con, false);
			}
			else if (tag == "primipport" || tag == "secport")
			{
				Validator.CheckValueAndRange(con, Validator.NUM09, 0, 65535);
			}
			return (con.ForeColor != Validator.COLOR_NOK);
		}

	}
}
