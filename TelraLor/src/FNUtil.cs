/*
 * Builds and checks product license keys, and provides small configuration, date, web and hashing
 * helpers. A key packs a product code, function, user count, issue day and two yyyymmdd dates into
 * fixed-width fields. It then appends a SHA1 checksum over those fields plus the product name,
 * company name and a salt, computed through FNUtil.CryptPassword, and permutes the leading
 * characters. Checking a key descrambles it, reads the fields back, regenerates a key from them
 * with the same names, and accepts only an exact match. License is the XML form of a key kept in a
 * license file, read by one FNProductKey constructor and written by SaveToLicenseFile.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Reflection;

using log4net;

[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/LicenseFile.xsd", IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/LicenseFile.xsd")]
public class License
{
	/// <summary>
	/// XmlSerializer maps each public field to an element of the same name, and leaves a null field
	/// out when writing.
	/// </summary>
	public string CompanyName;
	public string ProductName;
	public string ProductCode;
	/// <summary>
	/// CompanyName and ProductName must be the same text used when the key was made, because both
	/// feed the checksum.
	/// </summary>
	public string LicenseKey;
}

namespace TelraLor
{
	/// <summary>
	/// Holds one key's fields, filled either by DecodeKey through a constructor or by
	/// MakeEvaluationKey; IsValidKey tells whether the regenerated key matched.
	/// </summary>
	public class FNProductKey
	{
		private string mProductCode;

		private string mFunctionality;
		private int mNumberOfUsers;
		/// <summary>
		/// Both dates are kept as yyyymmdd integers, e.g. 20071231.
		/// </summary>
		private long mValidUntil;
		private long mUpgradeUntil;
		/// <summary>
		/// Whole days counted from 0001-01-01, as computed from DateTime ticks in MakeLicenseKey.
		/// </summary>
		private long mDayNoIssued;
		private bool mIsValidKey = false;
		
		private bool mIsEvalKey = false;

		private string mKey;
		private string mCompanyName;
		private string mProductName;

		/// <summary>Log for logging</summary>
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// These bases are subtracted before encoding so the issue day fits in 4 hex digits and
		/// each date in 5, and they are added back on decode.
		/// </summary>
		private static readonly long StartDayNo = 732200; // 2005/01/01 
		private static readonly long StartMonth = 20050101; // 2005/01/01
		/// <summary>
		/// Goes only into the hashed text, never into the key itself.
		/// </summary>
		private static readonly string Message = "KEY_SALT_PLACEHOLDER";

		// positions used for scrambling and descrambling keys
		private static int[] pos =
			{0, 24, 44, 2, 7, 40, 17, 46, 27, 45, 31, 10, 18, 43, 12, 
			 6, 13, 47, 15, 41, 19, 50, 5, 20, 21, 22, 11, 25, 48, 26, 
			 29, 39, 30, 23, 32, 33, 3, 35, 36, 37, 34, 14, 8, 42, 16, 
			 1, 28, 9, 38, 4};

		public string ProductCode { get { return mProductCode; } }
		public string ProductName { get { return mProductName; } }
		public string CompanyName { get { return mCompanyName; } }
		public string Functionality { get { return mFunctionality; } }
		public int NumberOfUsers { get { return mNumberOfUsers; } }
		public long ValidUntil { get { return mValidUntil; } }
		public long UpgradeUntil { get { return mUpgradeUntil; } }
		public string Key { get { return mKey; } }
		public bool IsValidKey { get { return mIsValidKey; } }
		public bool IsEvalKey { get { return mIsEvalKey; } }

		/// <summary>
		/// Splits yyyymmdd by division: 20071231/10000 = 2007, 1231/100 = 12, and 20071231 % 100 =
		/// 31. A value of 0, as left on an object that never decoded, makes the DateTime
		/// constructor throw.
		/// </summary>
		public DateTime ValidUntilDateTime 
		{ 
			get 
			{   long yyyy = mValidUntil / 10000;
				long mm = (mValidUntil % 10000) / 100;
				long dd = mValidUntil % 100;
				return new DateTime((int)yyyy, (int)mm, (int)dd);
			}
		}

		public DateTime UpgradeUntilDateTime
		{
			get
			{	long yyyy = UpgradeUntil / 10000;
				long mm = (UpgradeUntil % 10000) / 100;
				long dd = UpgradeUntil % 100;
				return new DateTime((int)yyyy, (int)mm, (int)dd);
			}
		}

		// Read and decode product key from license file
		public FNProductKey(string LicenseFileName)
		{
			// A missing file leaves every field at its default and IsValidKey false, without
			// throwing.
			if(!System.IO.File.Exists(LicenseFileName))
			{	mIsValidKey = false;
				return;
			}

			XmlSerializer mySerializer = 
				new XmlSerializer(typeof(License), "http://www.productsite.example");

			// Errors opening the stream propagate; only deserialization errors are caught below.
			FileStream myFileStream = new FileStream(LicenseFileName, FileMode.Open, FileAccess.Read);
			License myObject;
			try
			{
				myObject = (License) mySerializer.Deserialize(myFileStream);
			}
			catch
			{
				myObject = null;
			}

			myFileStream.Close();

			if(myObject == null)
			{	mIsValidKey = false;
				return;
			}

			// The code stored in the file must equal the 4 characters taken from the key, padding
			// spaces included, or the key is marked invalid even when the checksum matched.
			mIsValidKey = DecodeKey(myObject.LicenseKey, myObject.CompanyName, myObject.ProductName);
			if( String.Compare(myObject.ProductCode, mProductCode) != 0)
			{	mIsValidKey = false;
			}
		}


		// Simple decoding of product key
		public FNProductKey(string Key, string CompName, string ProdName)
		{	mIsValidKey = DecodeKey(Key, CompName, ProdName);
		}


		// Writes and convert the product key object to xml and saves it to a file
		public void SaveToLicenseFile(string fileName)
		{
			// Every failure is rethrown as ApplicationException naming the file, with a separate
			// message for denied access.
			try
			{
				// Only these four values are stored, because everything else is recovered from the
				// key when it is loaded.
				License myObject = new License();
				myObject.CompanyName = CompanyName;
				myObject.ProductCode = ProductCode;
				myObject.ProductName = ProductName;
				myObject.LicenseKey = Key;

				XmlSerializer mySerializer = 
					new XmlSerializer(typeof(License), "http://www.productsite.example");

				StringBuilder sb = new StringBuilder();
				// StringWriter reports UTF-16, so the XML declaration says utf-16, which matches
				// the Encoding.Unicode used to write the file.
				using (TextWriter writer = new StringWriter(sb))
				{
					mySerializer.Serialize(writer, myObject);
				}

				System.IO.File.WriteAllText(fileName, sb.ToString(), Encoding.Unicode);
			}
			catch(UnauthorizedAccessException)
			{	throw new ApplicationException("Unable to create/update license file (you don't have the necessary access permission): " + fileName);
			}
			catch(Exception ex)
			{	throw new ApplicationException("Unable to create license file: " + fileName + "\r\n\r\nException: " + ex.ToString());
			}
		}

		// User for evaluation keys, no decoding needed
		public void MakeEvaluationKey(string CompName,string ProdCode, string ProdName, string Func)
		{	mProductCode = ProdCode;
			// No key string is decoded or checked; the object is marked valid directly and mKey is
			// left as it was.
			mFunctionality = Func;
			mProductName = ProdName;
			mCompanyName = CompName;
			mIsEvalKey = true;
			mIsValidKey = true;
			mNumberOfUsers = 1;

			// setting the dates to an extremely long time in the future
			mUpgradeUntil = 20991231;
			// 20991231 is a real date, so ValidUntilDateTime and UpgradeUntilDateTime still work.
			mValidUntil = 20991231;
			mDayNoIssued = StartDayNo;
		}


		// Make a licence key
		public static string MakeLicenseKey(string ProdCode, string ProdName, 
			string Func, string CompName, int NoOfUsers, 
			long KeyValidUntil, long KeyUpgradeUntil)
		{	long DayNoIssued = DateTime.Now.Ticks / (10000000L *60 * 60 * 24);
			// Ticks are 100 ns each, so 10,000,000 make a second; the division gives whole local
			// days since 0001-01-01.
			string key = mrk(ProdCode, ProdName, Func, CompName,
					NoOfUsers, KeyValidUntil, KeyUpgradeUntil, DayNoIssued);

			return key;
		}


		/// <summary>
		/// Reads both DateTime properties, so it throws when either stored date is 0 or not a valid
		/// yyyymmdd.
		/// </summary>
		public string ToString()
		{	StringBuilder sb = new StringBuilder();
			sb.AppendFormat("Key:             {0}", mKey);
			sb.AppendFormat("\r\nCompany name:    {0}", mCompanyName);
			sb.AppendFormat("\r\nProduct name:    {0}", mProductName);
			sb.AppendFormat("\r\nProduct code:    {0}", mProductCode);
			sb.AppendFormat("\r\nFunctionality:   {0}", mFunctionality);
			sb.AppendFormat("\r\nDay no issued:   {0}", mDayNoIssued);
			sb.AppendFormat("\r\nNumber of users: {0}", mNumberOfUsers);
			sb.AppendFormat("\r\nValid until:     {0} - {1}", mValidUntil, ValidUntilDateTime);
			sb.AppendFormat("\r\nUpgrade Until:   {0} - {1}", mUpgradeUntil, UpgradeUntilDateTime);
			sb.AppendFormat("\r\nIs valid key:    {0}", mIsValidKey.ToString());
			return sb.ToString();
		}

		// Internal key making routine, a SHA1 hash is used as check sum
		private static string mrk(string ProdCode, string ProdName, string Func, string CompName
				, int NoOfUsers, long KeyValidUntil, long KeyUpgradeUntil, long DayNoIssued)
		{	// create layout of first part of license key, the check sum
			// is added to it at the end
			StringBuilder s = new StringBuilder();
			// Example: 20071231 - 20050101 = 21130, written as hex "0528a". Dates before
			// StartMonth or days before StartDayNo become negative, which gives 16 hex digits and
			// negative hash indices further down.
			KeyValidUntil -= StartMonth;
			KeyUpgradeUntil -= StartMonth;
			// ProdCode and Func are cut or space-padded to exact widths ("AB" becomes "AB  "), so
			// the plain part is 1+4+2+3+4+5+5 = 24 characters. L2H never truncates, so a user
			// count above 4095 (0xfff) would widen its field and shift every later offset.
			DayNoIssued -= StartDayNo;

			// version marker
			s.AppendFormat("A", new object[0]);
			// product code: 4 long string
			s.AppendFormat(ProdCode.PadRight(4, ' ').Substring(0, 4), new object[0]);
			// product function 2 chars
			s.AppendFormat(Func.PadRight(2, ' ').Substring(0, 2), new object[0]);
			// number of users 3 chars
			s.Append(L2H(NoOfUsers, 3));
			// day number issued (sysdate)
			s.Append(L2H(DayNoIssued, 4));
			// valid until date (yyyymmdd) as offset from StartMonth
			s.Append(L2H(KeyValidUntil, 5));
			// upgrade until date (yyyymmdd) as offset from StartMonth
			s.Append(L2H(KeyUpgradeUntil, 5));

			// check sum over the first part, product name, company name and salt
			string digest = s.ToString();
			// digest keeps only the 24-character layout, and the names and salt go into the hash
			// input alone. Only the first 20 characters of the company name count, while the
			// product name counts in full.
			s.Append(ProdName);
			s.Append(CompName.PadRight(20,' ').Substring(0,20));
			s.Append(Message);

			// A 20-byte SHA1 hash, written as 40 hex characters.
			byte[] m1 = FNUtil.CryptPassword(s.ToString());

			for(int j = 0; j < m1.Length; j++)
			{	digest += L2H(m1[j], 2);
			}

			// Adds five more hash bytes, picked by indices derived from the fields (at most 14,
			// within the 20 bytes), for 10 more characters. That makes 24+40+10 = 74 characters
			// before scrambling.
			digest += L2H(m1[DayNoIssued % 4], 2);
			digest += L2H(m1[KeyValidUntil % 12], 2);
			digest += L2H(m1[KeyUpgradeUntil % 6], 2);
			digest += L2H(m1[NoOfUsers % 15], 2);
			digest += L2H(m1[DayNoIssued % 9], 2);
			return scramble(digest);
		}

		// Decodes a product key string
		private bool DecodeKey(string KeyVal, string CompName, string ProdName)
		{	// unscrambling the key
			// Null keys or keys shorter than pos (50 characters) are rejected here, before any
			// field is touched.
			string decrypt = descramble(KeyVal);

			if (decrypt == null)
				return false;

			// Fields are set before the checksum test, so a rejected key still leaves its decoded
			// values readable.
			mKey = KeyVal;
			mCompanyName = CompName;
			mProductName = ProdName;

			// Product Code (4)
			mProductCode = decrypt.Substring(1, 4);

			// Functionality(2)
			mFunctionality = decrypt.Substring(5, 2);;

			// Number of users in product key(3)
			String buf = decrypt.Substring(7, 3);
			// The offsets follow mrk's layout: 0 is the version mark, 1-4 the code, 5-6 the
			// function, 7-9 users, 10-13 the issue day, 14-18 valid and 19-23 upgrade.
			mNumberOfUsers = (int) H2L(buf);

			// Day number issued(4)
			buf = decrypt.Substring(10, 4);
			mDayNoIssued = H2L(buf) + StartDayNo;

			// Valid until day(5)
			buf = decrypt.Substring(14,5);
			mValidUntil = H2L(buf)+ StartMonth;

			// Upgrade until day(5)
			buf = decrypt.Substring(19, 5);
			mUpgradeUntil = H2L(buf)+ StartMonth;

			// Regenerates the key from the decoded values and the given names. Any change in a
			// field, a name or the version mark (mrk always writes "A") gives a different string.
			string MakeKey = mrk(mProductCode, ProdName, mFunctionality, CompName,
				mNumberOfUsers, mValidUntil, mUpgradeUntil, mDayNoIssued);

			// The comparison is case-sensitive, so a key retyped with uppercase hex no longer
			// matches.
			if ( MakeKey != null && String.Compare(MakeKey, KeyVal) == 0)
				return true;
			else
				return false;
		}


		// scrambles a key by moving its characters to the positions in pos
		private static string scramble(string key)
		{	if (key == null || key.Length < pos.Length)
				return null;
			// Only the first pos.Length characters are rewritten, each s[i] taken from
			// key[pos[i]]; the rest stay in place.
			StringBuilder s = new StringBuilder(key);
			for (int i = 0; i < pos.Length; i++)
			{	s[i] = key[pos[i]];
			}
			return s.ToString();
		}

		// descrambles a key scrambled with scramble
		private static string descramble(string key)
		{
			if (key == null || key.Length < pos.Length )
				return null;
			// Puts key[i] back at index pos[i]; DecodeKey reads only the first 24 characters of
			// the result.
			StringBuilder s = new StringBuilder(key);
			for (int i = 0; i < pos.Length; i++)
			{	s[pos[i]] = key[i];
			}
			return s.ToString();
		}

		// converts a long to a hexstring
		private static string L2H(long v, int p)
		{	string str = v.ToString("x");
			// Pads with zeros but never shortens: L2H(255, 2) gives "ff", and L2H(4096, 3) gives
			// "1000".
			return str.PadLeft(p,'0');
		}

		// converts a hexstring to long
		private static long H2L(string h)
		{	long r = 0;
			char t;
			// pow allows at most 6 hex digits, so longer input runs past the array. Any non-digit
			// is read as a letter digit: "0528a" gives 10 + 8*16 + 2*256 + 5*4096 = 21130.
			long[] pow = new long[] {1, 16, 256, 4096, 65536, 1048576};

			int count = 0;
			for (int i = h.Length - 1; i >= 0; i--)
			{	t = h[i];
				if (t >= '0' && t <= '9')
				{	t = (char) (t - '0');
					r += t * pow[count];
				}
				else
				{	long y = 10 + char.ToUpper(t) - 'A';
					r += y * pow[count];
				}
				count++;
			}
			return r;
		}	// HexStrToLong
	}
	/// <summary>
	/// Only static helpers; the private constructor throws, so no instance is ever made.
	/// </summary>
	public class FNUtil
	{	private FNUtil()
		{	throw new ApplicationException("Wrong use of FNUtil class, this class should not be instantiated");
		}

		/// <summary>Log for logging</summary>
		private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		// get connection string from the DataSource application setting
		public static string GetConnectionString()
		{	return System.Configuration.ConfigurationSettings.AppSettings["DataSource"];
		}

		/// <summary>
		/// Each Config method returns the appSettings value, or its default when the setting is
		/// absent or reading settings throws.
		/// </summary>
		public static string ConfigDateTimeFormat()
		{	string RtrnStr;
			string DefaultStr = "yyyy/MM/dd HH:mm:ss";
			try
			{	RtrnStr = System.Configuration.ConfigurationSettings.AppSettings["DateTimeFormat"];
				if (RtrnStr == null) 
				{	RtrnStr = DefaultStr;
				}
			}
			catch
			{	RtrnStr = DefaultStr;
			}
			return RtrnStr;
		}

		public static string ConfigDateFormat()
		{	string RtrnStr;
			string DefaultStr = "yyyy/MM/dd";
			try
			{	RtrnStr = System.Configuration.ConfigurationSettings.AppSettings["DateFormat"];
				if (RtrnStr == null) 
				{	RtrnStr = DefaultStr;
				}
			}
			catch
			{	RtrnStr = DefaultStr;
			}
			return RtrnStr;
		}

		public static string ConfigUserInputDateFormat()
		{	string RtrnStr;
			string DefaultStr = "yyyy/MM/dd";
			try
			{	RtrnStr = System.Configuration.ConfigurationSettings.AppSettings["UserInputDateFormat"];
				if (RtrnStr == null) 
				{	RtrnStr = DefaultStr;
				}
			}
			catch
			{	RtrnStr = DefaultStr;
			}
			return RtrnStr;
		}

		/// <summary>
		/// Formats with the invariant culture, so only the configured pattern decides the output,
		/// not the server's culture.
		/// </summary>
		public static string DateTime2UserFormat(DateTime dt)
		{	string date_format =  FNUtil.ConfigDateTimeFormat();
			return dt.ToString(date_format,System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		public static string Date2UserFormat(DateTime dt)
		{	string date_format =  FNUtil.ConfigDateFormat();
			return dt.ToString(date_format,System.Globalization.DateTimeFormatInfo.InvariantInfo);
		}

		/// <summary>
		/// Parses strictly in the configured input pattern. Null, empty or mismatching input
		/// returns DateTime.MinValue instead of throwing, so callers test for that value.
		/// </summary>
		public static DateTime DateTimeFromUser(string UserInput)
		{	try
			{	return DateTime.ParseExact(UserInput,FNUtil.ConfigUserInputDateFormat(),System.Globalization.DateTimeFormatInfo.InvariantInfo);
			}
			catch
			{	return DateTime.MinValue;
			}
		}
		/// <summary>
		/// Clears the selection first because a DropDownList may have only one selected item.
		/// Returns false, with nothing selected, when no item has that value.
		/// </summary>
		public static bool SetCurrentInDropDown(System.Web.UI.WebControls.DropDownList ddl, string val)
		{	ddl.ClearSelection();
			
			System.Web.UI.WebControls.ListItem li = ddl.Items.FindByValue(val);
			if (li != null)
			{	li.Selected = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike the drop-down helper, it keeps existing selections and adds the match to them.
		/// </summary>
		public static bool SetCurrentInListBox(System.Web.UI.WebControls.ListBox lb, string val)
		{	System.Web.UI.WebControls.ListItem li = lb.Items.FindByValue(val);
			if (li != null)
			{	li.Selected = true;
				return true;
			}
			return false;
		}

		public static void Redirect(string url)
		{	System.Web.HttpContext ctx = System.Web.HttpContext.Current;
			// Response.Redirect with one argument also ends the current response, so code after
			// this call does not run.
			ctx.Response.Redirect(url);
		}

		public static string GetRequestIp()
		{	string ip = System.Web.HttpContext.Current.Request.UserHostAddress;
			if (ip.Length == 0) ip = "Unknown";
			return ip;
		}

		/// <summary>
		/// Hashes the UTF-16 bytes with SHA1, giving 20 bytes. The license checksum uses this too,
		/// so changing it would invalidate every existing key and stored password hash.
		/// </summary>
		public static byte[] CryptPassword(string Password)
		{	System.Security.Cryptography.SHA1 sha = new System.Security.Cryptography.SHA1Managed();

			System.Text.UnicodeEncoding Unicode = new System.Text.UnicodeEncoding();
			byte[] PasswordBytes = Unicode.GetBytes(Password);
			byte[] PasswordHash = sha.ComputeHash(PasswordBytes);
			return PasswordHash;
		}

		public static bool IsCorrectPassword(string Password, byte[] StoredPassword)
		{	byte[] PasswordHash = CryptPassword(Password);
			return ByteArrayCompare(PasswordHash, StoredPassword);
		}

		/// <summary>
		/// Equal only when lengths match and every byte matches; returns at the first difference,
		/// and a null argument throws.
		/// </summary>
		public static bool ByteArrayCompare(byte[] b1, byte[] b2)
		{	Int32 len = b1.GetLength(0);
			if (len != b2.GetLength(0))
				return false;
			for (int i = 0 ; i < len ; i++)
			{	if (b1[i] != b2[i])
				return false;
			}
			return true;
		}

		public static string GetAppDirectory()
		{	System.Web.HttpContext ctx = System.Web.HttpContext.Current;
			string appPath = ctx.Request.ApplicationPath;
			string appDirectory = ctx.Server.MapPath(appPath);
			// Adds a trailing separator only when missing, e.g. "C:\site" becomes "C:\site\".
			switch (appDirectory[appDirectory.Length-1])
			{	case '/': break;
				case '\\': break;
				default:
					appDirectory += "\\";
					break;
			}
			return appDirectory;
		}

		public static string GetAppPath()
		{	System.Web.HttpContext ctx = System.Web.HttpContext.Current;
			return ctx.Request.ApplicationPath;
		}

		public static string PagePath(string Page)
		{	string AppPath = GetAppPath();
			// "/app" with "Default.aspx" gives "/app/Default.aspx", while a root path "/" gives
			// "/Default.aspx"; an empty path returns Page alone.
			if (AppPath.Length > 0)
			{	if ((AppPath[AppPath.Length-1] != '/') && (AppPath[AppPath.Length-1] != '\\'))
					AppPath += "/";
			}
			return AppPath+Page;
		}

		/// <summary>Function that reads the text of a file and
		/// returns a string with the file contents.
		/// If any error is raised a null string is returned.</summary>
		/// <param name="FileName">string containing the file name to read and return</param>
		/// <return>String with the content of file FileName, null if the file doesn't exists</return>
		/// Uses File.OpenText to read the file, note that
		///      the file must not be locked by other processes while reading it
		public static string ReadTextFile(string FileName)
		{	if (!System.IO.File.Exists(FileName))
			{	log.Error("File not found: " + FileName);
				return null;
			}

			log.Debug("Reading file: " + FileName);

			System.IO.StreamReader sr = null;
			try 
			{	sr = System.IO.File.OpenText(FileName); // File.OpenText uses by default encoding UTF8 if no encoding is specified
				string msg = sr.ReadToEnd();
				sr.Close();
				return msg;
			}
			catch (Exception e)
			{	log.Error("Error reading file: " + FileName,e);
				// The reader is closed on this path too. Both a missing file and a read error
				// return null, so only the log tells them apart.
				if (sr != null) 
					sr.Close();
				return null;
			}
		}

    }
}
