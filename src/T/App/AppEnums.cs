/*
 * Declares build composition, country, device, payment store and platform choices; no member has
 * an explicit value, so each enum counts from 0 in declaration order, e.g. Contry.KR is 4.
 */
namespace T.App
{
    public enum Composition
    {
        Debug,
        Release,
    }

    public enum Contry
    {
        CH,
        DE,
        FR,
        JP,
        KR,
        TW,
        US,
    }

    public enum Device
    {
        Unknown,
        PC,
        Mobile,
        Console,
    }

    public enum Payment
    {
        GooglePlay,
        NaverAppStore,
    }

    public enum Plaform
    {
        Unknown,
        PC,
        Android,
        IOS,
        PS4,
    }
}
