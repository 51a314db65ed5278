/*
 * Popup that shows, for the draw type focused in UI.G, how many of each prize the user has won
 * against that prize's cap, plus the total won against the pool size. Opening the window reads the
 * focused type, writes the total line, swaps the banner only when its sprite id changes, then
 * SetUI fills the rows. SetUI picks a row count per draw type, casts each row index to that type's
 * item enum and reads the same index from that draw's item list, so the enum order and the list
 * order must match. Rows past the count are hidden, and each row's icon comes from GetIconSpriteId
 * by the item's message type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
    public class GachaCountWindow : PopupWindow
    {
        /// <summary>
        /// Parallel per-row arrays. _objs sets the row count, and SetUI indexes the other three by
        /// the same index, so they must be at least as long.
        /// </summary>
        public GameObject[] _objs;
        public Image[] _icons;
        public Text[] _names;
        public Text[] _counts;
        public Image _banner;
        public Text _allCount;

        /// <summary>
        /// D3 pads to three digits: 7 won out of 100 shows as "[ 007 / 100 ]".
        /// </summary>
        private const string AllCountFormat = "[ {0:D3} / {1:D3} ]";
        /// <summary>
        /// D2 pads to two digits: 3 won out of a cap of 12 shows as "[ 03 / 12 ]".
        /// </summary>
        private const string CountFormat = "[ {0:D2} / {1:D2} ]";
        private const string SRtext = "SR ";
        private const string Rtext = "R ";
        private const string Ntext = "N ";

        private T.Server.GachaType _gachaType;

        /// <summary>
        /// _length is -1 until Start copies the row count. _spriteId holds the id of the banner now
        /// shown, starting at -1 before any banner is loaded.
        /// </summary>
        private int _length = -1;
        private int _spriteId = -1;

        protected override void Start()
        {
            base.Start();
            _length = _objs.Length;
            bool iconsAreTrue = _icons.Length == _length
                && _names.Length == _length
                && _counts.Length == _length;
        }

        protected override void OpenWinodw()
        {
            base.OpenWinodw();

            // The type is read on every open, so one window instance serves whichever draw was
            // focused last.
            _gachaType = UI.G.FocusGachaType;
            int all;
            all = Melvania.Ask.Gacha.GetAllGachaItemCount(UserData.Instance.ServerValue, _gachaType);
            // Pool size shown after the slash. For an event draw under the CalmeRix publisher it
            // is 80, so 37 won shows as "[ 037 / 080 ]".
            int maxAll = 100;
            if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix
                && _gachaType == T.Server.GachaType.EventGacha)
            {
                maxAll = 80;
            }
            _allCount.text = string.Format(AllCountFormat, all, maxAll);

            #region Banner
            bool isDifferent = false;
            int bannerSpriteId = -1;

            // Both costume draw types share banner 21. A type not listed leaves the id at -1.
            switch (_gachaType)
            {
                case T.Server.GachaType.ReturnCostume:
                case T.Server.GachaType.SeasonCostume:
                    {
                        bannerSpriteId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 21);
                        break;
                    }
                case T.Server.GachaType.SpecialGuardian:
                    {
                        bannerSpriteId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 22);
                        break;
                    }
                case T.Server.GachaType.EventGacha:
                    {
                        bannerSpriteId = Api.Id.ToId(T.SubId.GetSpriteAtExtend.UIPanelList__BannerGacha, 23);
                        break;
                    }
            }

            // The banner is reloaded and resized only when IsDifference sets the flag, so
            // reopening for the same draw type keeps the current sprite.
            Utl.Common.IsDifference(_spriteId, bannerSpriteId, ref isDifferent);
            if (isDifferent)
            {
                _spriteId = bannerSpriteId;
                _banner.sprite = R.UI.Sprite(_spriteId);
                _banner.SetNativeSize();
            }
            #endregion

            SetUI();
        }

        /// <summary>
        /// Maps a prize's message type to an icon sub id in the icon sheet. Two switches cover
        /// disjoint sets of messages, so at most one of them assigns a value and their order does
        /// not matter. Messages that match neither keep sub id 0, the same icon that 각성_물약_100_퍼센트
        /// sets explicitly.
        /// </summary>
        private int GetIconSpriteId(T.Server.Msg msg)
        {
            int spriteSubId = 0;
            switch(msg)
            {
                case T.Server.Msg.이계의_기운: { spriteSubId = 19; break; }
                case T.Server.Msg.고급_아이템_상자: { spriteSubId = 55; break; }
                case T.Server.Msg.일반_아이템_상자: { spriteSubId = 56; break; }
                case T.Server.Msg.특수_재료_상자: { spriteSubId = 61; break; }
                case T.Server.Msg.강화_재료_상자: { spriteSubId = 62; break; }
                case T.Server.Msg.가디언_레벨: { spriteSubId = 60; break; }
                case T.Server.Msg.코스튬_쿠폰: { spriteSubId = 17; break; }
                case T.Server.Msg.이미르_포션: { spriteSubId = 6; break; }
                case T.Server.Msg.소환_물약_10_퍼센트: { spriteSubId = 13; break; }
                case T.Server.Msg.소환_물약_1_퍼센트: { spriteSubId = 59; break; }                

                case T.Server.Msg.가디언_코스튬: { spriteSubId = 50; break; }

                // 사용하지 않는 뽑기 방식.
                case T.Server.Msg.아메디스트:
                case T.Server.Msg.성물_레벨:
                case T.Server.Msg.가디언_등급:
                case T.Server.Msg.가디언_환생_레벨:
                    break;
            }

            switch(msg)
            {
                case T.Server.Msg.각성_물약_100_퍼센트:
                    {
                        spriteSubId = 0;
                        break;
                    }
                case T.Server.Msg.각성_물약_40_퍼센트:
                    {
                        spriteSubId = 63;
                        break;
                    }
                case T.Server.Msg.각성_물약_20_퍼센트:
                    {
                        spriteSubId = 57;
                        break;
                    }
                case T.Server.Msg.각성_물약_2_퍼센트:
                    {
                        spriteSubId = 58;
                        break;
                    }
                case T.Server.Msg.전설_장비_상자:
                    {
                        spriteSubId = 51;
                        break;
                    }
                case T.Server.Msg.고급_장비_상자:
                    {
                        spriteSubId = 52;
                        break;
                    }
                case T.Server.Msg.고급_스킬석_상자:
                case T.Server.Msg.고급_봉인석_상자:
                    {
                        spriteSubId = 53;
                        break;
                    }
                case T.Server.Msg.일반_스킬석_상자:
                case T.Server.Msg.일반_봉인석_상자:
                    {
                        spriteSubId = 54;
                        break;
                    }
                case T.Server.Msg.발드르_포션:
                    {
                        spriteSubId = 11;
                        break;
                    }
            }

            // Combines the sub id with the icon sheet to form the full sprite id passed to
            // R.UI.Sprite.
            return Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, spriteSubId);
        }

        private void SetUI()
        {
            // Rows per draw type: 13 for the special guardian draw, 9 for the event draw, and 15
            // for every other type, which all use the season costume item list.
            int len = 0;
            if (_gachaType == T.Server.GachaType.SpecialGuardian)
            {
                len = 13;
            }
            else if (_gachaType == T.Server.GachaType.EventGacha)
            {
                len = 9;
            }
            else
            {
                len = 15;
            }

            T.Ud.Server uds = UserData.Instance.ServerValue;
            T.Storage.Equip grade = T.Storage.Equip.선택안함;
            T.Server.Msg msg = T.Server.Msg.None;
            T.Server.SeasonCostumeGachaItem sc = T.Server.SeasonCostumeGachaItem.None;
            T.Server.SpecialGuardianGachaItem sg = T.Server.SpecialGuardianGachaItem.None;
            T.Server.EventGachaItem eg = T.Server.EventGachaItem.None;

            int maxCount = 0;
            int count = 0;
            string gradeStr = string.Empty;
            
            // Walks every row slot. Slots below len are filled and shown, the rest are hidden. If
            // _objs has fewer slots than len, the extra prizes are not shown.
            for (int i = 0 ; i < _length ; ++i)
            {
                if (i < len)
                {
                    _objs[i].SetActive(true);

                    if (_gachaType == T.Server.GachaType.SpecialGuardian)
                    {
                        // The row index is used both as the item enum value and as the index into
                        // ItemList, so both must run 0 to len - 1 in the same order.
                        sg = (T.Server.SpecialGuardianGachaItem)i;
                        grade = Melvania.Ask.Gacha.GetGrade(sg);
                        maxCount = Melvania.Ask.Gacha.GetMaxCount(sg);
                        count = Melvania.Ask.Gacha.GetGachaItemCount(uds, sg);
                        msg = C.Gacha.SpecialGuardianGacha.ItemList[i].ItemType;
                    }
                    else if (_gachaType == T.Server.GachaType.EventGacha)
                    {
                        eg = (T.Server.EventGachaItem)i;
                        grade = Melvania.Ask.Gacha.GetGrade(eg);
                        maxCount = Melvania.Ask.Gacha.GetMaxCount(eg);
                        count = Melvania.Ask.Gacha.GetGachaItemCount(uds, eg);
                        msg = C.Gacha.EventGacha.ItemList[i].ItemType;
                    }
                    else  
                    {
                        sc = (T.Server.SeasonCostumeGachaItem)i;
                        grade = Melvania.Ask.Gacha.GetGrade(sc);
                        maxCount = Melvania.Ask.Gacha.GetMaxCount(sc);
                        // Unlike the other two branches, the count also takes the draw type, since
                        // both costume draws share the SeasonCostumeGachaItem rows.
                        count = Melvania.Ask.Gacha.GetGachaItemCount(uds, sc, _gachaType);
                        msg = C.Gacha.SeasonCostumeGacha.ItemList[i].ItemType;
                    }
                   
                    _icons[i].sprite = R.UI.Sprite(GetIconSpriteId(msg));

                    #region
                    // Turns the grade into a rarity prefix: N for 일반마석, R for 고급마석, SR for 전설마석.
                    switch (grade)
                    {
                        case T.Storage.Equip.일반마석:
                            {
                                gradeStr = Ntext;
                                break;
                            }
                        case T.Storage.Equip.고급마석:
                            {
                                gradeStr = Rtext;
                                break;
                            }
                        case T.Storage.Equip.전설마석:
                            {
                                gradeStr = SRtext;
                                break;
                            }
                    }
                    // Appends the localized prize name, looked up by the message value, after the
                    // prefix.
                    gradeStr += R.Lang.Text(T.SubId.LangMessage.Name, (int)msg);

                    // Under the CalmeRix publisher the 이미르_포션 row gets " 50" appended, giving for
                    // example "N <name> 50".
                    if (TORTEVIO.App.Act.Publisher == TORTEVIO.App.K.Publisher.CalmeRix
                        && msg == T.Server.Msg.이미르_포션)
                    {
                        gradeStr = string.Format("{0} {1}", gradeStr, 50);
                    }

                    _names[i].text = gradeStr;
                    // Shows the amount won against this prize's own cap, in the two-digit format.
                    _counts[i].text = string.Format(CountFormat, count, maxCount);
                    #endregion
                }
                else
                {
                    _objs[i].SetActive(false);
                }
            }

        }
    }

}
