/*
 * Holds one uploaded image record exchanged with the marketplace service, plus static methods that
 * each return a fixed 32-character hexadecimal string. The properties are plain auto-properties
 * with no checks, so any assigned value, including null strings, is kept as is.
 */
using System.Dynamic;
using System.Net.Http;

namespace Obsalin
{
    public class IndonetworkUserImages
    { public string external_id { get; set; }
        /// <summary>
        /// height is a non-nullable int, so it stays 0 when not set.
        /// </summary>
        public int height { get; set; }
        /// <summary>
        /// id is a long, so values beyond the int range fit without overflow.
        /// </summary>
        public long id { get; set; }
        public string url { get; set; }

        /// <summary>
        /// Each TokenNN method takes no input, reads no instance state and returns the same literal
        /// on every call.
        /// </summary>
        public static string Token01() => "a9e01c1296be018fa1c0aa36b282fb40";

		public static string Token02() => "ae74cc558adf2646fa9bb62a58153dc2";

		public static string Token03() => "e0aa021e21dddbd6d8cecec71e9cf564";

		public static string Token04() => "a09caf44b732b054dda58a05a9e7e92e";

		public static string Token05() => "adc02fa92aa3048f5933a6a6afb0e063";

		public static string Token06() => "ebe86682666f2ab3da0843ed3097e4b3";

		public static string Token07() => "c209d5603054fa651df40c4170190258";

		public static string Token08() => "a9db15b36e6310c0bf93c3b009b42daf";

		public static string Token09() => "a9d299a6e76ca03aa7b1caa2bed1c743";

		public static string Token10() => "a85d04e768aa0aafcc6c6654529eb7e9";

		public static string Token11() => "aafc3a0c8fca92ae6bca0ff824aaaa6e";

		public static string Token12() => "aa0c483b15c8353025f7f33f18b83b28";

		public static string Token13() => "a8cd0205614ca9d5acba43a3dafbda88";

		public static string Token14() => "aa6119d689ae407330c95a157ff7df8e";

		public static string Token15() => "c35311f5cc308e1d99236758cdc4aec8";

		public static string Token16() => "aef931b6e94fee2603b4c2e1e2490d0d";

		public static string Token17() => "ab05de73d43f8c4ec1110c6bcc5312bc";

		public static string Token18() => "a1af0a9151755aa2af5e3abf35dd73a3";
	}
}
