/*
 * The options kept on this device (T.Ld.Option: language, optimization, sound, push, vibration,
 * damage log), stored as JSON in PlayerPrefs under "S.LocalDisk.json". Awake reads them, or starts
 * from the defaults with the device's language; Start keeps the on/off options that E.SetOption carries and
 * sends the ready signal one frame later.
 */
using System.Collections;
using System.Globalization;
using T.Option;
using UnityEngine;

namespace S
{
    public class LocalDisk : MonoBehaviour
    {
        private static LocalDisk gInstance;

        public static LocalDisk Instance
        {
            get
            {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        public T.Ld.Option OptionValue { get; private set; }

        private void Awake()
        {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;

            string option = Api.Disk.GetString(Casting.TypeToDiskKey(typeof(LocalDisk)), string.Empty);
            if (string.IsNullOrEmpty(option))
            {
                OptionValue = new T.Ld.Option();
                OptionValue.SupportLanguge = DefaultSystemLanguage();
            }
            else
            {
                OptionValue = Melvania.Json.ToObject<T.Ld.Option>(option);
            }
        }

        private T.GameObjectEvents _gameObjectEvents;

        private IEnumerator Start()
        {
            // The options window's on/off buttons post their new state; the buttons read it back from here.
            _gameObjectEvents = new T.GameObjectEvents(this)
                .Registe<E.SetOption>(e =>
                {
                    switch (e.Type)
                    {
                        case OptionType.PushMsg: OptionValue.IsPushMsg = e.Enabled; break;
                        case OptionType.Vibrate: OptionValue.IsVibrate = e.Enabled; break;
                        case OptionType.LowMode: OptionValue.Optimization = e.Enabled ? Optimization.Low : Optimization.Default; break;
                        case OptionType.DamageClip: OptionValue.IsDamageClip = e.Enabled; break;
                        case OptionType.BGM: OptionValue.IsBgmOn = e.Enabled; break;
                        case OptionType.SFX: OptionValue.IsSfxOn = e.Enabled; break;
                        case OptionType.ShootingStar: OptionValue.IsShootingStar = e.Enabled; break;
                        case OptionType.Voice: OptionValue.IsVoice = e.Enabled; break;
                        default: return;
                    }
                    SaveOptionAtDisk();
                });
            _gameObjectEvents.EndRegiste();

            yield return null;

            Api.Process.SendSignal<LocalDisk>();
        }

        /// <summary>
        /// The supported language of the device's language, English (US) when it is not supported.
        /// </summary>
        public static SupportLanguge DefaultSystemLanguage()
        {
            var culture = CultureInfo.CurrentUICulture;
            switch (culture.TwoLetterISOLanguageName)
            {
                case "ko": return SupportLanguge.KR;
                case "ja": return SupportLanguge.JP;
                case "fr": return SupportLanguge.FR;
                case "de": return SupportLanguge.DE;
                case "ru": return SupportLanguge.RU;
                case "zh": return SupportLanguge.TW;
                case "es": return SupportLanguge.ES;
                case "pt": return SupportLanguge.PT;
                default: return SupportLanguge.US;
            }
        }

        public static void SaveOptionAtDisk()
        {
            Api.Disk.SetString(Casting.TypeToDiskKey(typeof(LocalDisk)), Melvania.Json.ToJson(Instance.OptionValue));
            PlayerPrefs.Save();
        }
    }
}
