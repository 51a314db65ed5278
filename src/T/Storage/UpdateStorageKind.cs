/*
 * Which part of storage an update changes, from None 0 through InitStorage 1 to End 10.
 */
namespace T.Storage
{
    public enum UpdateStorageKind
    {
        None,
        InitStorage,
        ChangeGold,
        ChangeRuby,
        ChangeVenus,
        ChangeGoldStorageLevel,
        ChangeMsg,
        ChangeRubyItemStack,
        ChangeSecretGoldBoxLevel,
        ChangeFruit,
        End
    }
}
