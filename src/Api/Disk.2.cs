/*
 * Static key-value storage over Unity's PlayerPrefs for strings and ints. Bools are kept as their
 * string text, so GetBool and SetBool round-trip through the string store.
 */
using UnityEngine;

namespace Api {
    public sealed class Disk {
        public Disk() {
        }

		public static void DeleteKey(string key) {
			PlayerPrefs.DeleteKey(key);
		}

		public static void DeleteAll() {
			PlayerPrefs.DeleteAll();
		}

		public static bool HasKey(string key) {
			return PlayerPrefs.HasKey(key);
		}

		public static string GetString (string key, string defaultValue) {
			return PlayerPrefs.GetString(key, defaultValue);
		}

		public static int GetInt (string key, int defaultValue) {
			return PlayerPrefs.GetInt(key, defaultValue);
		}

		public static bool GetBool (string key, bool defaultValue) {
			// A missing key reads as empty text, which fails to parse, so defaultValue comes back.
			// The same happens for any stored text other than True or False, which are matched
			// without regard to case.
			var result_str = GetString (key, string.Empty);
			var result_bool = false;

			var parse = bool.TryParse(result_str, out result_bool);

			var result = parse ? result_bool : defaultValue;
			return result;
		}

		public static void SetString (string key, string value) {
			PlayerPrefs.SetString(key, value);
		}

		public static void SetInt (string key, int value) {
			PlayerPrefs.SetInt(key, value);
		}

		public static void SetBool (string key, bool value) {
			SetString(key, value.ToString());
		}
    }
}
