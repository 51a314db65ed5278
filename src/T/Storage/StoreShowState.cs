/*
 * Values are written out from -1 to 4; zero is NotShowButHasItemShow, which is therefore the
 * default.
 */
namespace T.Storage
{
    public enum StoreShowState
    {
        NotShowAnyway = -1,
        NotShowButHasItemShow = 0,
        Show = 1,
        PeriodAndAmountShow = 2,
        ShowButNotShowWhenCanTUse = 3,
        ShowEventLimitTime = 4,
        None = NotShowButHasItemShow,
    }
}
