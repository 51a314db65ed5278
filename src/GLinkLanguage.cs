/*
 * Holds the language codes used with the partner community platform as string constants; each is a
 * short lowercase code, and the two Chinese entries add a region after an underscore.
 */
using UnityEngine;

public class GLinkLanguage
{
    public const string KOREAN = "ko";
    public const string ENGLISH = "en";
    public const string JAPANESE = "ja";
    public const string CHINESE_SIMPLIFIED = "zh_CN";
    public const string CHINESE_TRADITIONAL = "zh_TW";
    public const string THAI = "th";
    public const string SPANISH = "es";
    public const string GERMAN = "de";
    public const string FRENCH = "fr";
    public const string RUSSIAN = "ru";
    public const string INDONESIAN = "in";
    public const string VIETNAMESE = "vi";
    public const string ITALIAN = "it";
    public const string PORTUGUESE = "pt";
    public const string TURKISH = "tr";
}
