/*
 * Renders one toast line whose text and background fade out over time. A caller sets the content
 * fields and _type, then calls SetValue to restart the toast's clock and color. Update lets Time
 * run up to AppearTime and then lowers the alpha at _fadeSpeed per second. It rebuilds the text
 * every frame, because the rich-text color tags carry the current alpha as a hex value. When alpha
 * is no longer above zero, the GameObject deactivates itself. A ChangeLanguage handler registered
 * in Start also rebuilds the text.
 */
using System.Collections;
using T;
using UnityEngine;
using UnityEngine.UI;
namespace LanveVio
{
    public class ToastMessage : MonoBehaviour
    {
        [HideInInspector]
        public Master.SkillKind SkillType
        {
            get
            {
                if (_skill == null)
                    return Master.SkillKind.None;
                else
                    return _skill.Kind;
            }
            set
            {
                _skill = Api.Query.Master.GetMasterSkill(value);
            }
        }

        [HideInInspector]
        public T.Guardian.GuardianType GType
        {
            get
            {
                if (_gd == null)
                    return T.Guardian.GuardianType.선택안함;
                else
                    return _gd.Type;
            }
            set
            {
                _gd = Api.Query.Guardian.GetGuardianGameData(value);
            }
        }

        [HideInInspector]
        public int MagicStoneId
        {
            get
            {
                if (_magicStone == null)
                    return 0;
                else
                    return _magicStone.Id();
            }
            set
            {
                _magicStone = Api.Query.Equip.PureMagicStone(value);
            }
        }

        [HideInInspector]
        public float AppearTime { get; private set; }

        [HideInInspector]
        public float Time { get; private set; }

        [HideInInspector]
        public Color Color { get { return _color; } }

        [HideInInspector]
        public int Day { get { return _day; } set { _day = value; } }

        [HideInInspector]
        public long Amount { get { return _amount; } set { _amount = value; } }

        [HideInInspector]
        public IBsData.Kind UserDataType { get { return _userDataType; } set { _userDataType = value; } }

        [HideInInspector]
        public Server.Msg MsgType { get { return _msgType; } set { _msgType = value; } }

        [HideInInspector]
        public string DevMessage { get { return _devMessage; } set { _devMessage = value; } }

        /// <summary>
        /// Assigned in the Inspector. The background Image is taken from this same GameObject in
        /// Start.
        /// </summary>
        public Text _message;
        public ToastType _type;
        private Telranor.Master.Skill _skill;
        /// <summary>
        /// Alpha lost per second of timer time. At 1, an alpha of 1 reaches zero in about one
        /// second.
        /// </summary>
        private float _fadeSpeed = 1f;
        private string _devMessage;

        private IBsData.Kind _userDataType;

        private Server.Msg _msgType;

        private long _amount;
        private int _day;
        private Color _color;
        private T.GameObjectEvents _gameObjectEvents;
        private Telranor.Guardian.Guardian _gd;
        private T.Db.Equipment.Equipment _magicStone;

        private Image _bg;

        IEnumerator Start()
        {
            // These defaults stand until SetValue overrides them. A toast that starts with alpha 0
            // hides itself as soon as Time reaches 1.
            AppearTime = 1f;
            Time = 0f;
            _color = C.Ui.Alpha0;
            _bg = GetComponent<Image>();
            _bg.color = _color;
            _message.color = _color;

            // Re-renders the text when the language changes, so a visible toast switches to the
            // new localized strings.
            _gameObjectEvents = new GameObjectEvents(this).Registe<E.ChangeLanguage>(e =>
            {
                SetText();
            });

            // The handler above is registered on the chain before this wait; EndRegiste runs after
            // three seconds.
            yield return Wait.Seconds(3);
            _gameObjectEvents.EndRegiste();
        }

        void Update()
        {
            if (Time < AppearTime)
            {
                // Uses the game's default timer rather than UnityEngine.Time, so the hold phase
                // follows that timer's delta.
                Time = Time + Melvania.Timer.DeltaTime(T.Timer.Type.Default);
            }
            else
            {
                if (_color.a > 0)
                {
                    // Alpha can go below zero on the last fade frame. SetText clamps that to 0,
                    // and the next Update takes the else branch and hides the object.
                    _color.a = _color.a - _fadeSpeed * Melvania.Timer.DeltaTime(T.Timer.Type.Default);
                    _bg.color = _color;
                    _message.color = _color;
                    // Called every fade frame because the message strings embed the alpha as a hex
                    // value inside their color tags.
                    SetText();
                }
                else
                {
                    gameObject.SetActive(false);
                    return;
                }
            }
        }

        /// <summary>
        /// Restarts this toast with a given elapsed time, hold time and color. ToastPanel passes 0
        /// for a new toast, or the previous slot's values when it shifts a toast down. The text is
        /// built before the colors are applied.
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

        void SetText()
        {
            // Converts alpha into a 0–255 index into Utl.Number.HexInts. For example, alpha 0.4
            // gives (int)102.0 = 102, and alpha -0.01 gives 0 after the clamp below.
            int colorValue = (int)(_color.a * 255);
            if (colorValue < 0)
            {
                colorValue = 0;
            }

            switch (_type)
            {
                case ToastType.GetItem:
                    // 획득
                    string equipGrage = string.Empty;
                    // For 일반마석 the grade name is inserted as plain text. The two higher grades
                    // wrap it in their own color format, which also takes the alpha hex. Any other
                    // EquipType leaves equipGrage empty.
                    switch (_magicStone.EquipType)
                    {
                        case T.Storage.Equip.일반마석:
                            equipGrage = R.Lang.Text(SubId.LangEquip.Grade, (int)_magicStone.EquipType);
                            break;
                        case T.Storage.Equip.고급마석:
                            equipGrage = string.Format(R.Lang.Text(Lang.UI.ToastMessage.고급마법석_텍스트컬러),
                             Utl.Number.HexInts[colorValue], R.Lang.Text(SubId.LangEquip.Grade, (int)_magicStone.EquipType));
                            break;
                        case T.Storage.Equip.전설마석:
                            equipGrage = string.Format(R.Lang.Text(Lang.UI.ToastMessage.전설마법석_텍스트컬러),
                             Utl.Number.HexInts[colorValue], R.Lang.Text(SubId.LangEquip.Grade, (int)_magicStone.EquipType));
                            break;
                    }
                    // The template receives the alpha hex, the stone's level and the grade text
                    // built above, in that order.
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.마법석을_획득했습니다), Utl.Number.HexInts[colorValue],
                                                    _magicStone.Level, equipGrage);
                    break;
                case ToastType.GetGuardian:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.가디언을_획득했습니다),
                                                  Utl.Number.HexInts[colorValue], R.Lang.Text(SubId.LangGuardian.Name, (int)GType));
                    break;
                case ToastType.RankUpGuardian:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.가디언_각성단계_달성),
                                                  Utl.Number.HexInts[colorValue], R.Lang.Text(SubId.LangGuardian.Name, (int)GType),
                                                  R.Lang.Text(SubId.LangGuardian.Grade, (int)_gd.Rank));
                    break;
                case ToastType.GetDailyReward:
                    // Day is the day count the panel supplies, and Amount is the changed amount
                    // from the event.
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.월정액보상), Utl.Number.HexInts[colorValue], Day, Amount);
                    break;
                case ToastType.GetTimeGold:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.휴식골드보상), Utl.Number.HexInts[colorValue], Amount);
                    break;
                case ToastType.ShootingStarReward:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.슈팅스타골드보상), Utl.Number.HexInts[colorValue], Amount);
                    break;
                case ToastType.AllSellEquip:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.아이템_판매_골드획득), Utl.Number.HexInts[colorValue], Amount);
                    break;
                case ToastType.UsedMsg:
                    _message.text = string.Format(R.Lang.Text(Lang.UI.ToastMessage.메시지_사용_획득),
                        Utl.Number.HexInts[colorValue],
                        R.Lang.Text(SubId.LangMessage.Name, (int)MsgType), Day);
                    break;
                case ToastType.SkillActive:
                    string skillDetail = R.Lang.Text(SubId.LangMaster.SkillDetail, (int)_skill.Kind);
                    string color = string.Empty;
                    double percentUp = 0;
                    // Only three skill kinds take a bonus from a relic. Any other kind keeps
                    // percentUp at 0 and shows the plain value.
                    switch (_skill.Kind)
                    {
                        case Master.SkillKind.StrikeAttack:
                            percentUp = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill1CountUp);
                            break;
                        case Master.SkillKind.GuardanPowerUpBuff:
                            percentUp = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill4PercentUp);
                            break;
                        case Master.SkillKind.TapDamageUp:
                            percentUp = Api.Query.Relic.GetRelicValue(Relic.RelicType.Skill5PercentUp);
                            break;
                    }
                    if (percentUp > 0)
                    {
                        // Shows the sum of the truncated relic value and the truncated activation
                        // value in a yellow tag with the current alpha appended. For example, 10.7
                        // and 25.9 give 10 + 25 = "35".
                        color = string.Format("<color=#E2E000{0}>{1}</color>", Utl.Number.HexInts[colorValue], ((int)percentUp + (int)_skill.ValueWhenActived).ToString("n0"));
                    }
                    else
                    {
                        color = ((int)_skill.ValueWhenActived).ToString("n0");
                    }
                    // The skill detail template takes the number text as {0} and the alpha hex as
                    // {1}.
                    _message.text = string.Format(skillDetail, color, Utl.Number.HexInts[colorValue]);
                    break;
                case ToastType.Dev_Saved:
                    // Prints the enum name of the saved data kind, followed by the fixed suffix.
                    _message.text = string.Format("{0} 저장!", _userDataType);
                    break;
                case ToastType.Dev_Message:
                    _message.text = _devMessage;

                    break;
            }
        }
    }
}
