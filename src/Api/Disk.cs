/*
 * Static wrapper over Unity PlayerPrefs for string and int keys. Booleans are kept as strings:
 * SetBool writes bool.ToString() and GetBool parses it back.
 */
using UnityEngine;

namespace Api
{
    public sealed class Disk
    {
        public static void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
        }

        public static void DeleteAll()
        {
            PlayerPrefs.DeleteAll();
        }

		public static bool HasKey(string key)
        {
            return PlayerPrefs.HasKey(key);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return PlayerPrefs.GetString(key, defaultValue);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return PlayerPrefs.GetInt(key, defaultValue);
        }

		/// <summary>
		/// A missing key, or any stored text that bool.TryParse rejects, returns defaultValue
		/// instead of false.
		/// </summary>
		public static bool GetBool(string key, bool defaultValue)
		{
			string values = GetString(key, string.Empty);
			bool bools;
			bool bResult = bool.TryParse(values, out bools);
			bools = !bResult ? defaultValue : bools;
			return bools;
		}

		public static void SetString(string key, string value)
        {
            PlayerPrefs.SetString(key, value);
        }

        public static void SetInt(string key, int value)
        {
             PlayerPrefs.SetInt(key, value);
        }

		public static void SetBool(string key, bool value)
		{
			SetString(key, value.ToString());
		}
    }
}
