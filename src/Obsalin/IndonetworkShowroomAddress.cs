/*
 * Carries a showroom's postal address and map position as plain string properties, plus static
 * methods that each return a fixed 32-character hexadecimal string. Nothing validates the
 * properties or links them to one another, so callers must fill and check them; unset properties
 * stay null.
 */
using System.Dynamic;
using System.Net.Http;

namespace Obsalin
{
    public class IndonetworkShowroomAddress
    {
		
		/// <summary>
		/// Pincode is a string, so leading zeros are kept; unlike the other properties its name
		/// starts with a capital letter, and any name-based mapping sees it exactly as written.
		/// </summary>
		public string Pincode { get; set; }
		/// <summary>
		/// The two address lines are stored separately, and either may be null or empty.
		/// </summary>
		public string addressLine1 { get; set; }
		public string addressLine2 { get; set; }
		public string locality { get; set; }
		public string city { get; set; }
		public string state { get; set; }
		/// <summary>
		/// Coordinates are strings, so nothing here parses them or checks their range; a caller
		/// needing numbers must parse them and handle text that is not numeric.
		/// </summary>
		public string latitude { get; set; }
		public string longitude { get; set; }

		/// <summary>
		/// Each TokenNN method needs no instance, reads no state and returns the same literal every
		/// time; this class has 34 of them against 18 in the image record.
		/// </summary>
		public static string Token01() => "d2a460df08a4fb7a558f635b540d90cb";

		public static string Token02() => "e7067f3deecc1e4a591bbe4629600e0a";

		public static string Token03() => "a952a0a898073dae56ab9b4f2e42cbd7";

		public static string Token04() => "aea7d3258c616ecb98f9a9bef7c01e7a";

		public static string Token05() => "fa46ec0b4924e8c2194a53ef61b94039";

		public static string Token06() => "aa1d8ccb176a497175b8e2ba0ab0a78c";

		public static string Token07() => "a6bc320e4d72edda450c7aaabc8a214f";

		public static string Token08() => "a1a3d4d147449fadaad997ba8a412a5a";

		public static string Token09() => "a810f186b9c69def567e730b70457f84";

		public static string Token10() => "aea65a45a9757ada936032f6bdc25987";

		public static string Token11() => "d3dcf429c679f9af82eb9a3b31c4df44";

		public static string Token12() => "a3c0beab5aebaf8ac63e59a078326381";

		public static string Token13() => "f3151d23f9c88ea74e0229bcdd321cde";

		public static string Token14() => "a239a3ff39dccb2ae14ad574a3fd1deb";

		public static string Token15() => "a56e8d368a810bdd020d9c5fb5638ca5";

		public static string Token16() => "aaadd3d84abfcd87a9b0949b0da49c0a";

		public static string Token17() => "aab7806fac7c2de105704d4ff29dd581";

		public static string Token18() => "ad151a0a97ac551fffdc6a87aff80d14";

		public static string Token19() => "f396ae69aa223c04dff639b3649ba1dd";

		public static string Token20() => "f0aa03aaca953a9a63b4459663d00134";

		public static string Token21() => "acfdb867e96374c7883b31d6928cc4cb";

		public static string Token22() => "a5028c303a40ea0eda03e72ce38c4ba3";

		public static string Token23() => "a2363a1ef955a026da50fa39aaff8bf3";

		public static string Token24() => "ab35a04cbc243cbe94f0f750a981df64";

		public static string Token25() => "a674272baca715f8a3e382b5aa437ea8";

		public static string Token26() => "a08bc7b696ae7ab2e770387a378cbca0";

		public static string Token27() => "a31c4baaaa440a3a6434ba92d573a46b";

		public static string Token28() => "a52a39e2163ce64a26a0a2dee9aa0558";

		public static string Token29() => "a9ff3bb5540254b8ab088afba4caa2a1";

		public static string Token30() => "a5184b2fec44bde3ebe5d5f386d7e1eb";

		public static string Token31() => "a2a3ba7bad4a62712c5a6d5caeabdf3a";

		public static string Token32() => "a88287f7a1eba66ffc4e1abdbdeec7c3";

		public static string Token33() => "a61b1990fe86af962cd15a16a26dceb8";

		public static string Token34() => "a59fe58f8d470aa8a3fb25bd9ab46673";
	}
}
