/*
 * Resource helpers shared by the UI. UnitLoadResource loads unit sprites; its StaticInit runs once
 * at start and begins with an empty unit path cache.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Utl
{
    public sealed class Resource
    {
        public sealed class UnitLoadResource
        {
            /// <summary>
            /// Which sprite set of a unit is loaded: the one shown on the map, or the large one of
            /// the UI windows.
            /// </summary>
            public enum LoadType
            {
                MapUnit,
                UILargeUnit,
            }

            public static void StaticInit()
            {
                R.LoadResource.DictinoaryClear();
            }

            /// <summary>
            /// Loads the unit's normal sprite into image, waiting on the request, then its hit and
            /// silhouette sprites into hit and shadow when they are given; name, when given, gets
            /// the costume name.
            /// </summary>
            public static IEnumerator Load(LoadType loadType, T.Unit.Type unitType, int unitIndex, int costume, Image image, Image hit = null, Image shadow = null, Text name = null)
            {
                var subType = ToSubType(loadType, unitType);
                if (subType == null)
                    yield break;

                var request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.Normal, false, out _);
                yield return request;
                image.sprite = request.asset as Sprite;
                if (hit != null)
                {
                    request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.NormalHit, false, out _);
                    yield return request;
                    hit.sprite = request.asset as Sprite;
                }
                if (shadow != null)
                {
                    request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.Silhouette, false, out _);
                    yield return request;
                    shadow.sprite = request.asset as Sprite;
                }
                if (name != null)
                    name.text = Melvania.Game.F.GetCostumeName(unitType, unitIndex, costume);
            }

            /// <summary>
            /// The same for the map's sprite renderers.
            /// </summary>
            public static IEnumerator Load(LoadType loadType, T.Unit.Type unitType, int unitIndex, int costume, SpriteRenderer renderer, SpriteRenderer hit = null, SpriteRenderer shadow = null)
            {
                var subType = ToSubType(loadType, unitType);
                if (subType == null)
                    yield break;

                var request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.Normal, false, out _);
                yield return request;
                renderer.sprite = request.asset as Sprite;
                if (hit != null)
                {
                    request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.NormalHit, false, out _);
                    yield return request;
                    hit.sprite = request.asset as Sprite;
                }
                if (shadow != null)
                {
                    request = Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.Silhouette, false, out _);
                    yield return request;
                    shadow.sprite = request.asset as Sprite;
                }
            }

            /// <summary>
            /// Loads the unit's normal sprite into image at once.
            /// </summary>
            public static void LoadSync(LoadType loadType, T.Unit.Type unitType, int unitIndex, int costume, Image image)
            {
                var subType = ToSubType(loadType, unitType);
                if (subType == null)
                    return;

                Request(subType.Value, unitIndex, costume, T.IdIndexType.UnitLoadResource.Normal, true, out var sprite);
                image.sprite = sprite;
            }

            /// <summary>
            /// The face sprites of the last LoadStorySprite, indexed by T.Story.FaceType; a face the
            /// unit lacks stays null.
            /// </summary>
            public static Sprite[] StorySprite { get; private set; }

            /// <summary>
            /// Loads every face of the unit (Standard to Special2, in FaceType order) into StorySprite.
            /// </summary>
            public static IEnumerator LoadStorySprite(LoadType loadType, T.Unit.Type unitType, int unitIndex)
            {
                StorySprite = null;
                var subType = ToSubType(loadType, unitType);
                if (subType == null)
                    yield break;

                var sprites = new Sprite[(int)T.Story.FaceType.End];
                for (int i = 0; i < sprites.Length; i++)
                {
                    var request = Request(subType.Value, unitIndex, 0, (T.IdIndexType.UnitLoadResource)i, false, out _);
                    if (request == null)
                        continue;
                    yield return request;
                    sprites[i] = request.asset as Sprite;
                }
                StorySprite = sprites;
            }

            static ResourceRequest Request(T.SubId.UnitLoadResource subType, int unitIndex, int costume, T.IdIndexType.UnitLoadResource indexType, bool isSync, out Sprite sprite)
            {
                sprite = null;
                var id = Api.Id.UnitLoadResourceId(subType, unitIndex, indexType, costume);
                return R.LoadResource.UnitSpriteRequest(id, ref sprite, isSync);
            }

            /// <summary>
            /// The map has no master sprite set; like a champion wearing a master costume, the master
            /// there uses the large UI one.
            /// </summary>
            static T.SubId.UnitLoadResource? ToSubType(LoadType loadType, T.Unit.Type unitType)
            {
                if (loadType == LoadType.MapUnit)
                {
                    switch (unitType)
                    {
                        case T.Unit.Type.몬스터: return T.SubId.UnitLoadResource.MapMonster;
                        case T.Unit.Type.중간_보스: return T.SubId.UnitLoadResource.MapMBoss;
                        case T.Unit.Type.중간_보스_하이: return T.SubId.UnitLoadResource.MapMBossHigh;
                        case T.Unit.Type.미믹: return T.SubId.UnitLoadResource.MapMimic;
                        case T.Unit.Type.가디언: return T.SubId.UnitLoadResource.MapGuardian;
                        case T.Unit.Type.시즌_챔피언: return T.SubId.UnitLoadResource.MapChampion;
                        case T.Unit.Type.사신: return T.SubId.UnitLoadResource.MapDeath;
                        case T.Unit.Type.서번트_챔피언: return T.SubId.UnitLoadResource.MapServantRaid;
                        case T.Unit.Type.마스터: return T.SubId.UnitLoadResource.UILargeMaster;
                    }
                }
                else
                {
                    switch (unitType)
                    {
                        case T.Unit.Type.마스터: return T.SubId.UnitLoadResource.UILargeMaster;
                        case T.Unit.Type.가디언: return T.SubId.UnitLoadResource.UILargeGuardian;
                        case T.Unit.Type.시즌_챔피언: return T.SubId.UnitLoadResource.UILargeChampion;
                        case T.Unit.Type.스토리: return T.SubId.UnitLoadResource.UILargeStory;
                        case T.Unit.Type.중간_보스: return T.SubId.UnitLoadResource.UILargeMBoss;
                        case T.Unit.Type.중간_보스_하이: return T.SubId.UnitLoadResource.UILargeMBossHigh;
                        case T.Unit.Type.서번트_챔피언: return T.SubId.UnitLoadResource.UILargeServantRaid;
                    }
                }
                UnityEngine.Debug.LogErrorFormat("{0} {1}: no unit sprite set", loadType, unitType);
                return null;
            }
        }

        /// <summary>
        /// Fills a button's sprite state from its sprite table entry: the Normal sprite becomes the
        /// highlighted one, which the callers also show as the image, and the Click sprite the pressed one.
        /// </summary>
        public static void SetButton(T.SubId.GetSpriteAtMainUI subType, ref SpriteState state)
        {
            SetButton(T.Id.MainType.GetSpriteAtMainUI, (int)subType, ref state);
        }
        public static void SetButton(T.SubId.GetSpriteAtLanveVio subType, ref SpriteState state)
        {
            SetButton(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, ref state);
        }
        public static void SetButton(T.SubId.GetSpriteAtExtend subType, ref SpriteState state)
        {
            SetButton(T.Id.MainType.GetSpriteAtExtend, (int)subType, ref state);
        }
        static void SetButton(T.Id.MainType spriteMainType, int subType, ref SpriteState state)
        {
            state.highlightedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.ButtonOption.Normal));
            state.pressedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.ButtonOption.Click));
        }

        /// <summary>
        /// A state button has a disabled and an enabled look, each with a Normal (highlighted) and a
        /// Click (pressed) sprite. The index overloads fill one slot of the callers' arrays.
        /// </summary>
        public static void SetStateButton(T.SubId.GetSpriteAtMainUI subType, ref SpriteState disable, ref SpriteState enable)
        {
            SetStateButton(T.Id.MainType.GetSpriteAtMainUI, (int)subType, ref disable, ref enable);
        }
        public static void SetStateButton(T.SubId.GetSpriteAtLanveVio subType, ref SpriteState disable, ref SpriteState enable)
        {
            SetStateButton(T.Id.MainType.GetSpriteAtLanveVio, (int)subType, ref disable, ref enable);
        }
        public static void SetStateButton(T.SubId.GetSpriteAtExtend subType, ref SpriteState disable, ref SpriteState enable)
        {
            SetStateButton(T.Id.MainType.GetSpriteAtExtend, (int)subType, ref disable, ref enable);
        }
        public static void SetStateButton(T.SubId.GetSpriteAtMainUI subType, int index, SpriteState[] disables, SpriteState[] enables)
        {
            SetStateButton(subType, ref disables[index], ref enables[index]);
        }
        public static void SetStateButton(T.SubId.GetSpriteAtLanveVio subType, int index, SpriteState[] disables, SpriteState[] enables)
        {
            SetStateButton(subType, ref disables[index], ref enables[index]);
        }
        public static void SetStateButton(T.SubId.GetSpriteAtExtend subType, int index, SpriteState[] disables, SpriteState[] enables)
        {
            SetStateButton(subType, ref disables[index], ref enables[index]);
        }
        static void SetStateButton(T.Id.MainType spriteMainType, int subType, ref SpriteState disable, ref SpriteState enable)
        {
            disable.highlightedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.StateButtonOption.DisableNormal));
            disable.pressedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.StateButtonOption.DisableClick));
            enable.highlightedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.StateButtonOption.EnableNormal));
            enable.pressedSprite = R.UI.Sprite(Api.Id.ToId(spriteMainType, subType, (int)T.UI.StateButtonOption.EnableClick));
        }

        /// <summary>
        /// Sprite ids and setters for the icons the windows share.
        /// </summary>
        public sealed class Icon
        {
            /// <summary>
            /// The item frames follow Guardian.Grade: Normal, Silver, Gold, Platinum.
            /// </summary>
            public static void SetFrame(T.Guardian.Grade grade, Image frame)
            {
                frame.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__ItemFrame, (int)grade));
            }

            /// <summary>
            /// A magic stone's frame: 일반, 고급 and 전설 take the Normal, Silver and Gold frames.
            /// </summary>
            public static int GetFrameId(T.Storage.Equip equip)
            {
                return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__ItemFrame, (int)equip);
            }

            public static void SetFrame(T.Storage.Equip equip, Image frame)
            {
                frame.sprite = R.UI.Sprite(GetFrameId(equip));
            }

            /// <summary>
            /// Icons and texts of the equipment items (magic, sealed and skill stones) by inventory
            /// type and item id. Any image or text given as null is left alone.
            /// </summary>
            public sealed class Equip
            {
                /// <summary>
                /// The icon (a magic stone's look by type and engrave, a sealed stone's by level, a skill
                /// stone's by skill), its frame, the level badge (engrave or stone level, hidden at 0) and
                /// the lock mark.
                /// </summary>
                public static void SetIcon(Telranor.Storage.InventoryType type, int id, Image icon, Image frame, Image engrave, Image lockImage = null)
                {
                    int level;
                    bool isLock;
                    switch (type)
                    {
                        case Telranor.Storage.InventoryType.MagicStone:
                            level = System.Math.Min(Api.Id.EquipIdToEngrave(id), 10);
                            isLock = Api.Id.EquipIdToIsLock(id);
                            if (icon != null)
                                icon.sprite = R.UI.Sprite(Melvania.Game.F.ItemGradeSpriteId(id));
                            if (frame != null)
                                SetFrame(Api.Id.EquipIdToEquipType(id), frame);
                            break;
                        case Telranor.Storage.InventoryType.SealedStone:
                            level = Api.Id.SealedIdToLevel(id);
                            isLock = Api.Id.SealedIdToIsLock(id);
                            if (icon != null)
                                icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconSeal, System.Math.Max(1, System.Math.Min(level, 10))));
                            if (frame != null)
                                SetFrame(T.Guardian.Grade.Normal, frame);
                            break;
                        case Telranor.Storage.InventoryType.SkillStone:
                            level = Api.Id.SkillIdToLevel(id);
                            isLock = Api.Id.SkillIdToIsLock(id);
                            if (icon != null)
                                icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconSkillStone, Melvania.Ask.Equip.SkillStoneTypeIndex(id)));
                            if (frame != null)
                                SetFrame(T.Guardian.Grade.Normal, frame);
                            break;
                        default:
                            return;
                    }
                    if (engrave != null)
                    {
                        engrave.enabled = level > 0;
                        if (level > 0)
                            engrave.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconEngrave, level));
                    }
                    if (lockImage != null)
                        lockImage.enabled = isLock;
                }

                /// <summary>
                /// level and levelText get the item's level (a magic stone's level, a stone's upgrade
                /// level), name its grade or skill name, info and explain its effect line "[ ... ]", and
                /// grade a magic stone's grade emblem (hidden for the other stones, which have none).
                /// isEmblem is the inventory's form of the call; the emblem is the same there.
                /// </summary>
                public static void SetText(Telranor.Storage.InventoryType type, int id, Text level, Text name, Text info, Image grade = null, Text levelText = null, Text explain = null, bool isEmblem = false)
                {
                    int itemLevel;
                    string itemName;
                    string itemInfo;
                    switch (type)
                    {
                        case Telranor.Storage.InventoryType.MagicStone:
                        {
                            var equipment = Api.Query.Equip.PureMagicStone(id);
                            itemLevel = Api.Id.EquipIdToLevel(id);
                            itemName = Common.StringFormat("{0} {1}", R.Lang.Text(T.SubId.LangEquip.Grade, (int)Api.Id.EquipIdToEquipType(id)), R.Lang.Text(T.Lang.UI.Common.마석));
                            itemInfo = equipment == null ? string.Empty : Common.StringFormat("[ {0} {1} / {2} {3} ]",
                                R.Lang.Text(T.Lang.UI.Common.레벨), equipment.Level, R.Lang.Text(T.Lang.UI.Common.마력), equipment.Value);
                            break;
                        }
                        case Telranor.Storage.InventoryType.SealedStone:
                        {
                            T.Guardian.GuardianSkillType skillType;
                            bool isLock;
                            Api.Id.FromId(id, out skillType, out itemLevel, out isLock);
                            itemName = Common.StringFormat("{0} : {1}", R.Lang.Text(T.Lang.UI.Common.봉인석), R.Lang.Text(T.SubId.LangGuardian.SkillName, (int)skillType));
                            var skill = DataBase.Instance.GuardiansValue.GetSkillInfo(skillType);
                            var value = skill == null ? 0 : skill.GetMaxValue() * 0.1 * itemLevel;
                            itemInfo = Common.StringFormat("[ {0} ]", Common.StringFormat(R.Lang.Text(T.SubId.LangGuardian.SkillDetail, (int)skillType), value));
                            break;
                        }
                        case Telranor.Storage.InventoryType.SkillStone:
                        {
                            T.SkillStorage.SkillType skillType;
                            bool isLock;
                            Api.Id.FromId(id, out skillType, out itemLevel, out isLock);
                            itemName = Common.StringFormat("{0} : {1}", R.Lang.Text(T.Lang.UI.Common.스킬석), R.Lang.Text(T.SubId.LangSkillStone.Title, (int)skillType));
                            var value = Melvania.Ask.Equip.SkillStoneValue(skillType, itemLevel);
                            itemInfo = Common.StringFormat("[ {0} ]", Common.StringFormat(R.Lang.Text(T.SubId.LangSkillStone.Explain, (int)skillType), value));
                            break;
                        }
                        default:
                            return;
                    }
                    if (level != null)
                        level.text = itemLevel.ToString();
                    if (levelText != null)
                        levelText.text = itemLevel.ToString();
                    if (name != null)
                        name.text = itemName;
                    if (info != null)
                        info.text = itemInfo;
                    if (explain != null)
                        explain.text = itemInfo;
                    if (grade != null)
                    {
                        grade.enabled = type == Telranor.Storage.InventoryType.MagicStone;
                        if (grade.enabled)
                            grade.sprite = R.UI.Sprite(Melvania.Game.F.ItemGradeSpriteId(id));
                    }
                }
            }

            public sealed class Relic
            {
                public static int Get(T.Relic.RelicType type)
                {
                    return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconRelic, (int)type);
                }
            }

            public sealed class Master
            {
                public static int GetSkillId(T.Master.SkillKind kind)
                {
                    return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconSkill, (int)kind);
                }

                public static int GetBlessingId(T.Master.BlessingKind kind)
                {
                    return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconBless, (int)kind);
                }

                public static int GetBuffId(T.Master.BuffKind kind)
                {
                    return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconBuff, (int)kind);
                }

                /// <summary>
                /// The master's portrait in the equipped costume, its frame by the grade that the
                /// rebirth count gives, and when grade is given the first badge of that grade's set,
                /// shown once the master has been reborn.
                /// </summary>
                public static void Set(Image image, Image frame, Image grade, int costume, int rebirthCount)
                {
                    image.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconMaster, T.Master.Type.루티에, costume, false));
                    var masterGrade = Melvania.Game.F.GetMasterGrade(rebirthCount);
                    if (frame != null)
                        SetFrame(masterGrade, frame);
                    if (grade == null)
                        return;

                    grade.enabled = rebirthCount > 0;
                    var t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeNormal;
                    switch (masterGrade)
                    {
                        case T.Guardian.Grade.Silver: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeSilver; break;
                        case T.Guardian.Grade.Gold: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeGold; break;
                        case T.Guardian.Grade.Platinum: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradePlatinum; break;
                    }
                    grade.sprite = R.UI.Sprite(Api.Id.ToId(t, 1));
                }
            }

            public sealed class Guardian
            {
                /// <summary>
                /// The portrait of the equipped costume. Costumes 0 and 1 are the guardian's own looks,
                /// 0 before its first awakening and 1 after; a guardian not yet opened shows its silhouette.
                /// </summary>
                public static int GetId(Telranor.Guardian.Guardian data)
                {
                    var costume = data.EquipCostume() <= 1 ? (data.Rank == T.Guardian.Grade.Normal ? 0 : 1) : data.EquipCostume();
                    return Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian, data.Type, costume, data.IsOpen == false);
                }

                /// <summary>
                /// Only the main UI sprite table holds the guardian portraits, so that is the one used.
                /// </summary>
                public static int GetId(Telranor.Guardian.Guardian data, System.Type spriteTable)
                {
                    return GetId(data);
                }

                public static int GetSkillId(T.Guardian.GuardianSkillType type)
                {
                    return Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardianSkill, type);
                }

                /// <summary>
                /// Portrait, frame by rank and, when grade is given, the rebirth badge: hidden below rebirth
                /// level 1, otherwise one step per 100 rebirth levels up to 10 (Platinum counts from 1001).
                /// </summary>
                public static void Set(Telranor.Guardian.Guardian data, Image image, Image frame, Image grade)
                {
                    image.sprite = R.UI.Sprite(GetId(data));
                    if (frame != null)
                        SetFrame(data.Rank, frame);
                    if (grade == null)
                        return;

                    var step = 0;
                    if (data.Rank == T.Guardian.Grade.Platinum)
                    {
                        if (data.RebirthLevel > 1000)
                            step = ((data.RebirthLevel - 1001) / 100) + 1;
                    }
                    else if (data.RebirthLevel > 0)
                    {
                        step = ((data.RebirthLevel - 1) / 100) + 1;
                    }
                    if (step > 10) step = 10;

                    grade.enabled = step > 0;
                    if (step == 0)
                        return;

                    var t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeNormal;
                    switch (data.Rank)
                    {
                        case T.Guardian.Grade.Silver: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeSilver; break;
                        case T.Guardian.Grade.Gold: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradeGold; break;
                        case T.Guardian.Grade.Platinum: t = T.SubId.GetSpriteAtMainUI.UIPanelList__GradePlatinum; break;
                    }
                    grade.sprite = R.UI.Sprite(Api.Id.ToId(t, step));
                }
            }

            public sealed class Country
            {
                public static void Set(T.SubId.UICountry subType, T.Option.Country country, Image image)
                {
                    image.sprite = R.UI.Sprite(Api.Id.ToId(ToSpriteType(subType), country));
                }

                public static void Set(T.SubId.UICountry subType, T.Option.SupportLanguge language, Image image)
                {
                    image.sprite = R.UI.Sprite(Api.Id.ToId(ToSpriteType(subType), language));
                }

                static T.SubId.GetSpriteAtLanveVio ToSpriteType(T.SubId.UICountry subType)
                {
                    switch (subType)
                    {
                        case T.SubId.UICountry.Flag: return T.SubId.GetSpriteAtLanveVio.UICountry__Flag;
                        case T.SubId.UICountry.IconName: return T.SubId.GetSpriteAtLanveVio.UICountry__IconName;
                        default: return T.SubId.GetSpriteAtLanveVio.UICountry__Language;
                    }
                }
            }

            public sealed class Raid
            {
                public static void Set(T.Map.RaidRewardType type, Image icon)
                {
                    icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconRaidMission, (int)type));
                }
            }

            public sealed class Storage
            {
                public static Sprite GetIconStore(T.Storage.StoreItemType type)
                {
                    return R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconStore, (int)type));
                }

                /// <summary>
                /// A message's item icon, or the costume's portrait when the message carries a costume,
                /// and its frame by the grade the message gives (the normal frame for plain items and
                /// currencies). Either image may be left out.
                /// </summary>
                public static void SetMessageIcon(T.Server.Msg msg, int count, Image icon, Image frame)
                {
                    if (icon != null)
                    {
                        var costume = Melvania.Ask.Msg.MsgTypeAndMsgCountToGuardianCostumeResult(msg, count);
                        icon.sprite = R.UI.Sprite(costume.UnitType != T.Unit.Type.None ?
                            Melvania.Game.F.GetCostumeIconId(costume.UnitType, costume.UnitIndex, costume.CostumeIndex, false) :
                            Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconPost, (int)msg));
                    }
                    if (frame != null)
                    {
                        var grade = Melvania.Ask.Gacha.GetGrade(msg, count);
                        SetFrame(grade > T.Storage.Equip.일반마석 ? grade : T.Storage.Equip.일반마석, frame);
                    }
                }
            }
        }
    }
}
