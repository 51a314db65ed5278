/*
 * Builds one pop-up notice whose wording depends on _type, holds it for AppearTime, then fades it
 * out and deactivates the object. Callers set the parameter properties (skill, guardian, magic
 * stone, day, amount, message kind, developer text), and SetText turns them into localized text
 * through R.Lang templates. The current alpha goes into the Image and Text colors. As an entry of
 * Utl.Number.HexInts, it also goes into the rich-text color tags, so SetText runs again on every
 * fading frame and on a language change. Tutorial toasts skip the timer and never hide themselves.
 */
using T;
using Master = T.Master;
using Guardian = T.Guardian;
using Db = T.Db;
using System.Text;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Relic = T.Relic;
using SkillStorage = T.SkillStorage;
using Storage = T.Storage;
using Ud = T.Ud;
namespace LanveVio
{
    using Server = T.Server;
    public class ToastMessage : MonoBehaviour
    {
        public Text _message;
        public ToastType _type;
        private Telranor.Master.Skill _skill;
        private string _devMessage;
        private IBsData.Kind _userDataType;
        private Server.Msg _msgType;
        /// <summary>
        /// Alpha lost per second of the default timer. At 1, a fully opaque toast fades out in
        /// about one second.
        /// </summary>
        private float _fadeSpeed = 1f;
        /// <summary>
        /// Holds the currency amount for reward toasts and the end index for BingoClear.
        /// </summary>
        private long _amount;
        /// <summary>
        /// _day is a general integer parameter whose meaning depends on _type. It can be an encoded
        /// stone id, a message count or level, a story, mission or achievement index, the bingo
        /// start index, or a tutorial message id.
        /// </summary>
        private int _day;
        /// <summary>
        /// Holds the current alpha. SetText reads it to build the color hex, so it must be updated
        /// before each SetText call.
        /// </summary>
        private Color _color;
        private GameObjectEvents _gameObjectEvents;

        private Telranor.Guardian.Guardian _gd;

        private Db.Equipment.Equipment _magicStone;

        private Image _bg;

        private void Update()
        {
            // Tutorial toasts neither advance the timer nor fade, so they stay visible until
            // something else deactivates the object.
            if (_type == ToastType.TutorialMessage)
            {
                return;
            }

            // Hold phase: time builds up from the game's default timer until it reaches
            // AppearTime, and only then does fading begin.
            if (Time < AppearTime)
            {
                Time += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            }
            else if (_color.a > 0f)
            {
                // Alpha can drop below zero on the last step. SetText clamps the value derived
                // from it, and the next frame takes the else branch and disables the object.
                _color.a -= _fadeSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                _bg.color = _color;
                _message.color = _color;
                SetText();
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// BingoClear passes this as an argument so that a literal {0} survives into the line text.
        /// The last format call fills it with the alpha hex.
        /// </summary>
        private const string BracketFormat = "{0}";
        private const string ColonFormat = ", ";
        /// <summary>
        /// Highlight tag for boosted skill values: {0} takes the alpha hex appended after the
        /// E2E000 RGB digits, and {1} takes the number.
        /// </summary>
        private const string SkillFormat = "<color=#E2E000{0}>{1}</color>";

        /// <summary>
        /// Start resets timing and color, so it overwrites any SetValue call made before it runs.
        /// _bg is also first assigned here, and SetValue needs it.
        /// </summary>
        private IEnumerator Start()
        {
            AppearTime = 1f;
            Time = 0f;

            _color = C.Ui.Alpha0;

            _bg = GetComponent<Image>();

            _bg.color = _color;
            _message.color = _color;

            // While the handler is registered, a language change rebuilds the text in the new
            // language from the same parameters.
            _gameObjectEvents = new GameObjectEvents(this)
                                .Registe<E.ChangeLanguage>(e =>
                                {
                                    SetText();
                                });

            yield return Wait.Seconds(3f);

            _gameObjectEvents.EndRegiste();
        }

        /// <summary>
        /// The setter resolves the master skill record. SkillActive reads _skill.Kind and
        /// ValueWhenActived directly, so this must be set before that toast renders.
        /// </summary>
        [HideInInspector] public Master.SkillKind SkillType
        {
            get => _skill == null ? Master.SkillKind.None : _skill.Kind;
            set => _skill = Api.Query.Master.GetMasterSkill(value);
        }

        /// <summary>
        /// The setter looks up guardian game data, and the getter falls back to 선택안함 when nothing
        /// is set. RankUpGuardian and PromotionGuardian read _gd.Rank and _gd.Scale directly, so
        /// they need this set.
        /// </summary>
        [HideInInspector] public Guardian.GuardianType GType
        {
            get => _gd == null ? Guardian.GuardianType.선택안함 : _gd.Type;
            set => _gd = Api.Query.Guardian.GetGameData(value);
        }


        /// <summary>
        /// Stores the stone that PureMagicStone returns for the id, and the getter reports 0 when
        /// nothing is set. GetItem dereferences the stone, so this must be set for that type.
        /// </summary>
        [HideInInspector] public int MagicStoneId
        {
            get => _magicStone == null ? 0 : _magicStone.Id();
            set => _magicStone = Api.Query.Equip.PureMagicStone(value);
        }

        /// <summary>
        /// Seconds the toast stays at full color before fading. Start sets 1, and SetValue can
        /// override it.
        /// </summary>
        [HideInInspector] public float AppearTime { get; private set; }

        /// <summary>
        /// Elapsed hold time, advanced by Update. A value close to AppearTime, set through
        /// SetValue, shortens the remaining hold.
        /// </summary>
        [HideInInspector] public float Time { get; private set; }


        [HideInInspector] public Color Color => _color;


        [HideInInspector] public int Day
        {
            get => _day;
            set => _day = value;
        }

        [HideInInspector] public long Amount
        {
            get => _amount;
            set => _amount = value;
        }

        [HideInInspector] public IBsData.Kind UserDataType
        {
            get => _userDataType;
            set => _userDataType = value;
        }

        [HideInInspector] public Server.Msg MsgType
        {
            get => _msgType;
            set => _msgType = value;
        }

        [HideInInspector] public string DevMessage
        {
            get => _devMessage;
            set => _devMessage = value;
        }

        /// <summary>
        /// Places the toast at a point in its hold and fade. With time 0.5 and appearTime 1 it
        /// holds another half second, and c.a is the alpha the fade starts from.
        /// </summary>
        public void SetValue(float time, float appearTime, Color c)
        {
            Time = time;
            AppearTime = appearTime;
            _color = c;
            SetText();

            _bg.color = c;
            _message.color = c;
        }

        private void SetText()
        {
            // Alpha 0.5 gives 127, which indexes Utl.Number.HexInts for the color tags. The clamp
            // covers the negative alpha of the last fade step.
            int colorValue = (int) (_color.a * 255f);
            if (colorValue < 0)
            {
                colorValue = 0;
            }
            switch (_type)
            {
                case ToastType.GetItem:
                    string itemSize = string.Empty;
                    // 일반마석 shows the plain grade name, while 고급마석 and 전설마석 wrap it in their own
                    // colored templates with the alpha hex. Any other EquipType leaves the grade
                    // text empty.
                    switch (_magicStone.EquipType)
                    {
                        case Storage.Equip.일반마석:
                            itemSize =
                                R.Lang.Text(SubId.LangEquip.Grade, (int) _magicStone.EquipType);
                            break;
                        case Storage.Equip.고급마석:
                            itemSize =
                                Utl.Common.StringFormat(
                                    R.Lang.Text(Lang.UI.ToastMessage.고급마법석_텍스트컬러),
                                    Utl.Number.HexInts[colorValue],
                                    R.Lang.Text(SubId.LangEquip.Grade, (int) _magicStone.EquipType));
                            break;
                        case Storage.Equip.전설마석:
                            itemSize =
                                Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.전설마법석_텍스트컬러),
                                    Utl.Number.HexInts[colorValue],
                                    R.Lang.Text(SubId.LangEquip.Grade, (int) _magicStone.EquipType));
                            break;
                    }

                    // Template arguments, in order: alpha hex, stone level, then the grade text.
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.마법석을_획득했습니다),
                        Utl.Number.HexInts[colorValue],
                        _magicStone.Level, itemSize);
                    break;
                case ToastType.GetSealedItem:
                    string alblum = string.Empty;

                    Guardian.GuardianSkillType skilltype = Guardian.GuardianSkillType.None;
                    int skillLevel = 0;
                    bool unlock = false;
                    // _day carries an encoded id that FromId splits into a guardian skill type and
                    // a level.
                    Api.Id.FromId(_day, out skilltype, out skillLevel, out unlock);

                    alblum = $"{R.Lang.Text(Lang.UI.Common.봉인석)} : {R.Lang.Text(SubId.LangGuardian.SkillName, (int) skilltype)}";
                    alblum += Utl.Common.StringFormat(" {0} LV", skillLevel);

                    // The shared use/gain template takes the alpha hex, the item name and a count.
                    // A single stone always counts as 1.
                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.메시지_사용_획득),
                            Utl.Number.HexInts[colorValue], alblum, 1);
                    break;
                case ToastType.GetSkillItem:
                    string skillAlblum = string.Empty;

                    SkillStorage.SkillType skillType = SkillStorage.SkillType.None;
                    int level = 0;
                    bool unLock = false;
                    // Same decoding as GetSealedItem, but into a skill stone type whose title
                    // comes from the skill stone table.
                    Api.Id.FromId(_day, out skillType, out level, out unLock);

                    skillAlblum = $"{R.Lang.Text(Lang.UI.Common.스킬석)} : {R.Lang.Text(SubId.LangSkillStone.Title, (int) skillType)}";
                    skillAlblum += Utl.Common.StringFormat(" {0} LV", level);

                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.메시지_사용_획득),
                            Utl.Number.HexInts[colorValue], skillAlblum, 1);
                    break;
                case ToastType.GetGuardian:
                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.가디언을_획득했습니다),
                            Utl.Number.HexInts[colorValue],
                            R.Lang.Text(SubId.LangGuardian.Name, (int) GType));
                    break;

                case ToastType.RankUpGuardian:
                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.가디언_각성단계_달성),
                            Utl.Number.HexInts[colorValue],
                            R.Lang.Text(SubId.LangGuardian.Name, (int) GType),
                            R.Lang.Text(SubId.LangGuardian.Grade, (int) _gd.Rank));
                    break;
                case ToastType.PromotionGuardian:
                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.가디언_승급),
                            Utl.Number.HexInts[colorValue],
                            R.Lang.Text(SubId.LangGuardian.Name, (int) GType),
                            R.Lang.Text(SubId.LangGuardian.Scale, (int) _gd.Scale));
                    break;
                case ToastType.GetDailyReward:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.월정액보상),
                        Utl.Number.HexInts[colorValue], _day, _amount);
                    break;
                case ToastType.GetTimeGold:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.휴식골드보상),
                        Utl.Number.HexInts[colorValue], _amount);
                    break;
                case ToastType.ShootingStarReward:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.슈팅스타골드보상),
                        Utl.Number.HexInts[colorValue], _amount);
                    break;
                case ToastType.AllSellEquip:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.아이템_판매_골드획득),
                        Utl.Number.HexInts[colorValue], _amount);
                    break;
                case ToastType.StoryUnlock:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.메인스토리_개방),
                        Utl.Number.HexInts[colorValue], _day, R.Lang.Text(SubId.LangStory.MainTitle, _day));
                    break;
                case ToastType.UsedMsg:
                    string msgName = string.Empty;
                    int count = 0;

                    // Stone, guardian, costume and relic messages show one named item with count
                    // 1. Every other message kind uses its generic name with _day as the count.
                    switch (MsgType)
                    {
                        case Server.Msg.마석_일반:
                        case Server.Msg.마석_고급:
                        case Server.Msg.마석_전설:
                            // For magic stones, _day is shown directly as the level, so 5 gives
                            // 5LV.
                            msgName = $"{_day}LV";
                            count = 1;
                            break;
                        case Server.Msg.스킬석:
                            // For this and the cases below, _day goes to the converter together
                            // with the message kind to recover stone, guardian, costume or relic
                            // details.
                            Server.MsgToSealedStoneResult skillstoneResultData = Melvania.Ask.Msg.MsgTypeAndMsgCountToSealedStoneResult(MsgType, _day);

                            msgName = string.Format("{0} : {1}", R.Lang.Text(Lang.UI.Common.스킬석), R.Lang.Text(SubId.LangSkillStone.Title, (int) skillstoneResultData.SkillType));
                            msgName += Utl.Common.StringFormat(" {0} LV", skillstoneResultData.Level);
                            count = 1;
                            break;
                        case Server.Msg.봉인석:
                            Server.MsgToSealedStoneResult resultData = Melvania.Ask.Msg.MsgTypeAndMsgCountToSealedStoneResult(MsgType, _day);

                            msgName = string.Format("{0} : {1}", R.Lang.Text(Lang.UI.Common.봉인석), R.Lang.Text(SubId.LangGuardian.SkillName, (int) resultData.SkillType));
                            msgName += Utl.Common.StringFormat(" {0} LV", resultData.Level);
                            count = 1;
                            break;
                        case Server.Msg.가디언_레벨:
                            Server.MsgToGuardianLevelResult gaurdianLevelResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianLevelResult(MsgType, _day);

                            msgName = R.Lang.Text(SubId.LangGuardian.Name, (int) gaurdianLevelResult.GuardianType);
                            msgName += Utl.Common.StringFormat(" {0} LV", gaurdianLevelResult.Level);
                            count = 1;
                            break;
                        case Server.Msg.가디언_환생_레벨:
                            Server.MsgToGuardianRebirthLevelResult gaurdianRebirthLevelResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianRebirthLevelResult(MsgType, _day);

                            msgName = R.Lang.Text(SubId.LangGuardian.Name, (int) gaurdianRebirthLevelResult.GuardianType);
                            msgName += Utl.Common.StringFormat(" {0} RLV", gaurdianRebirthLevelResult.RebirthLevel);
                            count = 1;
                            break;
                        case Server.Msg.가디언_등급:
                            Server.MsgToGuardianGradeResult gaurdianGradeResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianGradeResult(MsgType, _day);

                            msgName = R.Lang.Text(SubId.LangGuardian.Name, (int) gaurdianGradeResult.GuardianType);
                            msgName += Utl.Common.StringFormat(" {0}", R.Lang.Text(SubId.LangGuardian.Grade, (int) gaurdianGradeResult.Grade));
                            count = 1;
                            break;
                        case Server.Msg.가디언_코스튬:
                            Server.MsgToGuardianCostumeResult gaurdianCostumeResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(MsgType, _day);

                            // 알림 메시지에서는 의상 이름만 나오게
                            string unitName = string.Empty;
                            string tierType = string.Empty;
                            string tierText = string.Empty;

                            // SetAlbumDetail fills its ref strings. Only the second one, the
                            // costume name, becomes the message name, and the other three are
                            // dropped.
                            Melvania.Game.F.SetAlbumDetail(gaurdianCostumeResult.UnitType, gaurdianCostumeResult.UnitIndex, gaurdianCostumeResult.CostumeIndex,
                                                        ref unitName, ref msgName, ref tierType, ref tierText);

                            count = 1;
                            break;
                        case Server.Msg.성물_레벨:
                            Server.MsgToRelicLevelResult msgToRelicLevelResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToRelicLevelResult(MsgType, _day);

                            msgName = Melvania.Game.F.GetRelicText(SubId.LangRelic.Name, msgToRelicLevelResult.RelicType);
                            msgName += Utl.Common.StringFormat(" {0} LV", msgToRelicLevelResult.Level);
                            count = 1;
                            break;
                        default:
                            msgName = R.Lang.Text(SubId.LangMessage.Name, (int) MsgType);
                            // A generic message kind with _day 3 shows the message name with a
                            // count of 3.
                            count = _day;
                            break;
                    }

                    _message.text =
                        Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.메시지_사용_획득),
                            Utl.Number.HexInts[colorValue], msgName, count);
                    break;
                case ToastType.SkillActive:
                {
                    // In this template the first slot is the value and the second the alpha hex,
                    // the reverse of the other toasts.
                    string skillText = R.Lang.Text(SubId.LangMaster.SkillDetail, (int) _skill.Kind);
                    string value = string.Empty;
                    double relicValue = 0d;

                    // Only three skill kinds get a bonus. StrikeAttack adds a relic bonus and a
                    // magic stick bonus taken from the master's user data.
                    switch (_skill.Kind)
                    {
                        case Master.SkillKind.StrikeAttack:
                            Ud.Master master = UserData.Instance.MasterValue;
                            relicValue = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill1CountUp) +
                                         Melvania.Ask.MagicStick.GetTotalValue(master,
                                             Master.MagicStickKind.StrikeAttackUp);
                            break;
                        case Master.SkillKind.GuardanPowerUpBuff:
                            relicValue = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill4PercentUp);
                            break;
                        case Master.SkillKind.TapDamageUp:
                            relicValue = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill5PercentUp);
                            break;
                    }

                    // Both parts are cut to int before adding, so relic 2.7 and base 10 give 12,
                    // shown in the highlight color. Without a bonus, 10 shows as plain text. n0
                    // adds group separators, so 1234 shows as 1,234.
                    if (relicValue > 0)
                    {
                        value = Utl.Common.StringFormat(SkillFormat,
                            Utl.Number.HexInts[colorValue],
                            ((int)relicValue + (int)_skill.ValueWhenActived).ToString("n0"));
                    }
                    else
                    {
                        value = ((int) _skill.ValueWhenActived).ToString("n0");
                    }

                    _message.text = Utl.Common.StringFormat(skillText,
                        value,
                        Utl.Number.HexInts[colorValue]);
                    break;
                }
                case ToastType.DailyMissionComplete:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.일일_미션_완료),
                        Utl.Number.HexInts[colorValue],
                        R.Lang.Text(SubId.LangAchievement.Mission, _day));
                    break;
                case ToastType.AchievementComplete:
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.한정_미션_완료),
                        Utl.Number.HexInts[colorValue],
                        R.Lang.Text(SubId.LangAchievement.Achievement, _day));
                    break;
                case ToastType.GachaConvert:
                    string convertMsgName = string.Empty;
                    // Only costume and guardian level conversions produce a name. Any other kind
                    // leaves convertMsgName empty.
                    switch (MsgType)
                    {
                        case Server.Msg.가디언_코스튬:
                            Server.MsgToGuardianCostumeResult costumeResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(MsgType, _day);

                            string unitName = string.Empty;
                            string TierType = string.Empty;
                            string TierText = string.Empty;

                            Melvania.Game.F.SetAlbumDetail(costumeResult.UnitType, costumeResult.UnitIndex, costumeResult.CostumeIndex,
                                                        ref unitName, ref convertMsgName, ref TierType, ref TierText);
                            break;
                        case Server.Msg.가디언_레벨:
                            Server.MsgToGuardianLevelResult levelResult = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianLevelResult(MsgType, _day);

                            convertMsgName = R.Lang.Text(SubId.LangGuardian.Name, (int) levelResult.GuardianType);
                            break;
                    }
                     

                    // The converted item type and its count come from UI.G, not from this toast's
                    // parameters.
                    _message.text = Utl.Common.StringFormat(R.Lang.Text(Lang.UI.ToastMessage.가챠_아이템이_변환되었습니다),
                        Utl.Number.HexInts[colorValue],
                        convertMsgName,
                        R.Lang.Text(SubId.LangMessage.Name, (int) UI.G.GachaConvertItem),
                        UI.G.GachaConvertCount);
                    break;
                case ToastType.BingoClear:
                    // _day and _amount are the bingo start and end line indices.
                    var startIndex = _day;
                    var endIndex = (int) _amount;
                    var loop = endIndex - startIndex + 1;          // 포함이니깐 1을 더해준다
                    var logicalEndIndex = endIndex;

                    var stringBuilder = new StringBuilder();

                    // Trace: _day 4 and _amount 6 give loop 3, so entries 4, 5 and 6 are
                    // listed, with ColonFormat before every entry but the first.
                    for (var i = startIndex; i <= logicalEndIndex; i++)
                    {
                        if (i != startIndex)
                        {
                            stringBuilder.Append(ColonFormat);
                        }

                        // BracketFormat fills the template's first slot with a literal {0}. The
                        // outer format keeps it until the final call puts the alpha hex there.
                        stringBuilder.Append(Utl.Common.StringFormat(
                            R.Lang.Text(Lang.UI.BingoEvent.빙고_순서_번째), BracketFormat, i));
                    }

                    string text = Utl.Common.StringFormat(
                        R.Lang.Text(Lang.UI.BingoEvent.빙고_줄_완료_보상_지급), stringBuilder.ToString());

                    _message.text = Utl.Common.StringFormat(text, Utl.Number.HexInts[colorValue]);
                    break;
                case ToastType.TutorialMessage:
                    // _day is cast directly to a tutorial message id. No alpha hex is used,
                    // because tutorial toasts never fade.
                    _message.text = R.Lang.Text((Lang.UI.TutorialMessage) _day);
                    break;
                case ToastType.Dev_Saved:
                    // Developer notice that shows the name of the saved user data kind.
                    _message.text = Utl.Common.StringFormat("{0} 저장!", _userDataType);
                    break;
                case ToastType.Dev_Message:
                    _message.text = _devMessage;
                    break;
            }
        }
    }
}
