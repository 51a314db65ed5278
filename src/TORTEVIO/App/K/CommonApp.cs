/*
 * Build-setting enums for publisher, assembly, composition, platform, payment, country and
 * external services. Every one except UseService brackets its members with None = 0 and End, so
 * the real values start at 1; for example Android is 1 and IOS is 3.
 */
namespace TORTEVIO.App.K
{    
    public enum Publisher
    {
        None,

        CalmeRix,
        Ludic,
        Shark,        
        End,
    }
    public enum Assembly
    {
        None,

        Admin,
        ProejctPublisherShare,
        ProjectShare,
        Server,
        ServerShare,
        Share,
        Unity,
        UnityEditorShare,
        UnityShare,

        End,
    }

    public enum Composition
    {
        None,

        Debug,
        Release,

        End,
    }

    public enum Plaform
    {
        None,

        Android,
        Editor,
        IOS,
        Unknown,

        End,
    }

    public enum AOSPayment
    {
        None,

        GooglePlay,
        NaverAppStore,

        End,
    }

    public enum Contry
    {
        None,

        CH,
        DE,
        FR,
        JP,
        KR,
        TW,
        US,

        End,
    }

    /// <summary>
    /// There is no None member here, so the first service, value 0, is the default.
    /// </summary>
    public enum UseService
    {
        ZenDesk,
        NaverCafe,
        GooglePlay,
        FaceBook,
        GameCenter,
    }
}
