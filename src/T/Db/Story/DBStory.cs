/*
 * Describes story data as a tree of IBsData records: Story holds one MainPart and an array of
 * SubPart, each part holds an array of films (MainFilm or SubFilm, both derived from Film), and
 * each Film holds Character and Script arrays. Assign walks this tree top-down. Where the target's
 * part or array is still null it takes the source's reference; otherwise it copies into the
 * existing elements from index 1 up to the shorter of the two lengths, leaving index 0 and any
 * extra elements untouched. StoryUnitInfo presents a fixed set of story heroes through Unit.IUnit,
 * with a lazily cached unit id.
 */
namespace T.Db.Story
{
    using System;

    /// <summary>
    /// Adapts one T.Story.UnitType value to Unit.IUnit: the unit type is always Unit.Type.스토리, the
    /// index is the numeric value of Type, and the costume, element and subtype queries return
    /// fixed answers.
    /// </summary>
    public sealed class StoryUnitInfo : Unit.IUnit
    {
        public T.Story.UnitType Type;

        // 클라에서만 사용 하는 임의로 만든 슈퍼 유닛
        public int RewardIndex;

        /// <summary>
        /// -1 marks the id as not yet computed; UnitId fills it on its first call.
        /// </summary>
        private int _unit_id = -1;
        public StoryUnitInfo()
        {
        }

        /// <summary>
        /// Computes the id once from UnitType and UnitIndex and caches it, so a later change to
        /// Type does not change the id returned. If ToId itself returns -1, the value is recomputed
        /// on every call.
        /// </summary>
        public int UnitId()
        {
            if (this._unit_id == -1)
                this._unit_id = Api.Id.ToId(this.UnitType(), this.UnitIndex());
            return this._unit_id;
        }
        public Unit.Type UnitType()
        {
            return Unit.Type.스토리;
        }

        /// <summary>
        /// Four named story units map to three races, with 세나그엘 and 티지 both giving 천사; any other
        /// Type value gives Race.None.
        /// </summary>
        public Unit.Race UnitRace()
        { 
            switch (this.Type)
            {
                case T.Story.UnitType.세나그엘:
                case T.Story.UnitType.티지:
                    return Unit.Race.천사;
                case T.Story.UnitType.리하르트:
                    return Unit.Race.악마;
                case T.Story.UnitType.나자르:
                    return Unit.Race.사신;
                default:
                    return Unit.Race.None;
            }
        }

        /// <summary>
        /// Casts the enum, so the index, and through it the cached unit id, follows the numeric
        /// values of T.Story.UnitType.
        /// </summary>
        public int UnitIndex()
        {
            return (int)this.Type;
        }

        public int BeginCostume()
        {
            return 0;
        }
        public int EndCostume()
        {
            return 1;
        }

        public int EquipCostume()
        {
            return 0;
        }
        public bool HasUnitElement(Unit.Element element)
        {
            return false;
        }

        public bool HasCostume(int costumeIndex)
        {
            return false;
        }

        public bool IsSubType(Unit.SuperType type)
        {
            return false;
        }
    }

    public sealed class Story : IBsData
    {
        public MainPart MainStory;
        /// <summary>
        /// Assign never copies into index 0 of this array, so only the sub parts from index 1
        /// onward are updated in place.
        /// </summary>
        public SubPart[] SubStory;

        //========================================
        // 스토리 영웅
        public StoryUnitInfo[] StoryUnitInfo = new StoryUnitInfo[]
        {
            // 탭 2개 로 나누기 위해 0 번에 비운다
            new StoryUnitInfo(),

            // 일반 형식으로 순서대로 기록 하면 미리 세팅을 할 수 없다
            new StoryUnitInfo { Type = T.Story.UnitType.세나그엘, RewardIndex = 2 },
            new StoryUnitInfo { Type = T.Story.UnitType.나자르, RewardIndex = 4 },
            new StoryUnitInfo { Type = T.Story.UnitType.티지, RewardIndex = 6 },
            new StoryUnitInfo { Type = T.Story.UnitType.리하르트, RewardIndex = 8 },
        };

        /// <summary>
        /// Each new Story builds its own five-entry StoryUnitInfo array from the field initializer:
        /// slot 0 is a default StoryUnitInfo, and slots 1 to 4 are the four story heroes with
        /// RewardIndex 2, 4, 6 and 8.
        /// </summary>
        public Story() : base(IBsData.Kind.Db_Story)
        {
        }

        /// <summary>
        /// When this record already has parts, values are copied into them in place, so other
        /// references to those parts see the new data; when it has none, it shares rhs's part
        /// objects.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Story;
            if (this.MainStory == null)
            {
                this.MainStory = rhs.MainStory;
            }
            else
            {
                this.MainStory.Assign(rhs.MainStory);
            }

            if (this.SubStory == null)
            {
                this.SubStory = rhs.SubStory;
            }
            else
            {
                // Example: this.SubStory has 4 entries and rhs has 6, so len is 4 and entries 1 to
                // 3 are copied; entries 4 and 5 of rhs are not taken, and this array keeps length
                // 4.
                var len = System.Math.Min(this.SubStory.Length, rhs.SubStory.Length);
                for (int i = 1; i < len; ++i) // 0번은 메인
                {
                    this.SubStory[i].Assign(rhs.SubStory[i]);
                }
            }
        }

        /// <summary>
        /// Compares MainStory with != and returns before visiting any sub part when they differ;
        /// otherwise it visits every SubStory entry from index 0, indexing rhs.SubStory with this
        /// array's length.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as Story;
            if (this.MainStory != rhs.MainStory)
            {
                return;
            }

            int len = this.SubStory.Length;
            for (int i = 0; i < len; ++i)
            {
                this.SubStory[i].GetDifferenceMemberNames(rhs.SubStory[i]);
            }
        }
    }

    /// <summary>
    /// Container of the main-story films; index 0 of Films is a placeholder that Assign does not
    /// copy into.
    /// </summary>
    public sealed class MainPart : IBsData
    {
        public MainFilm[] Films;

        public MainPart() : base(Kind.DbPiece_Story)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as MainPart;
            if (this.Films == null)
            {
                this.Films = rhs.Films;
            }
            else
            {
                // Same bounded copy as Story.Assign: only indexes 1 up to the shorter length minus
                // 1 are updated, each through the film's own Assign.
                var len = System.Math.Min(this.Films.Length, rhs.Films.Length);
                for (int i = 1; i < len; ++i) // 0번은 더미이다
                {
                    this.Films[i].Assign(rhs.Films[i]);
                }
            }
        }

        /// <summary>
        /// Unlike Assign, this visits every film, including index 0.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as MainPart;
            int len = this.Films.Length;
            for (int i = 0; i < len; ++i)
            {
                this.Films[i].GetDifferenceMemberNames(rhs.Films[i]);
            }
        }
    }
    /// <summary>
    /// Same shape and copy rules as MainPart, but over SubFilm entries.
    /// </summary>
    public sealed class SubPart : IBsData
    {
        public SubFilm[] Films;

        public SubPart() : base(Kind.DbPiece_Story)
        {
        }
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as SubPart;
            if (this.Films == null)
            {
                this.Films = rhs.Films;
            }
            else
            {
                var len = System.Math.Min(this.Films.Length, rhs.Films.Length);
                for (int i = 1; i < len; ++i) // 0번은 더미이다
                {
                    this.Films[i].Assign(rhs.Films[i]);
                }
            }
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as SubPart;
            int len = this.Films.Length;
            for (int i = 0; i < len; ++i)
            {
                this.Films[i].GetDifferenceMemberNames(rhs.Films[i]);
            }
        }
    }

    /// <summary>
    /// Main-story film whose constructor fixes Type to Main; because Film.Assign does not copy
    /// Type, each film keeps its own Type after Assign.
    /// </summary>
    public sealed class MainFilm : Film
    {
        public int LimitStage;

        public MainFilm()
        {
            Type = T.Story.Type.Main;
        }

        public override void Assign(IBsData rhsRaw)
        {
            // The base call copies the shared Film fields and arrays before the main-only
            // LimitStage is copied.
            base.Assign(rhsRaw);

            var rhs = rhsRaw as MainFilm;
            this.LimitStage = rhs.LimitStage;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as MainFilm;
            if (this.LimitStage != rhs.LimitStage)
            {
                return;
            }
        }
    }
    /// <summary>
    /// Sub-story film with Type fixed to Sub in the constructor; its two limits are copied by
    /// Assign after the Film fields.
    /// </summary>
    public sealed class SubFilm : Film
    {
        public int LimitKillCount;
        public int LimitRank;

        public SubFilm()
        {
            Type = T.Story.Type.Sub;
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as SubFilm;
            this.LimitKillCount = rhs.LimitKillCount;
            this.LimitRank = rhs.LimitRank;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as SubFilm;
            if (this.LimitKillCount != rhs.LimitKillCount)
            {
                return;
            }
            if (this.LimitRank != rhs.LimitRank)
            {
                return;
            }
        }
    }
    /// <summary>
    /// Base of MainFilm and SubFilm; every film uses Kind.DbPiece_Story.
    /// </summary>
    public class Film : IBsData
    {
        public T.Story.Type Type;
        public int TitleId;
        public Character[] Characters;
        public Script[] Scripts;

        public Film() : base(Kind.DbPiece_Story)
        {
        }

        /// <summary>
        /// Copies TitleId, then merges Characters and Scripts by the same rule as the parts: take
        /// rhs's array when this one is null, otherwise copy into the existing elements. Type is
        /// not copied.
        /// </summary>
        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Film;
            this.TitleId = rhs.TitleId;

            if (this.Characters == null)
            {
                this.Characters = rhs.Characters;
            }
            else
            {
                // Example: 3 characters here and 3 in rhs give len 3, so indexes 1 and 2 are
                // copied and index 0 stays as it was.
                var len = System.Math.Min(this.Characters.Length, rhs.Characters.Length);
                for (int i = 1; i < len; ++i) // 0번은 더미이다
                {
                    this.Characters[i].Assign(rhs.Characters[i]);
                }
            }

            if (this.Scripts == null)
            {
                this.Scripts = rhs.Scripts;
            }
            else
            {
                var len = System.Math.Min(this.Scripts.Length, rhs.Scripts.Length);
                for (int i = 1; i < len; ++i) // 0번은 더미이다
                {
                    this.Scripts[i].Assign(rhs.Scripts[i]);
                }
            }
        }

        /// <summary>
        /// Returns before visiting the arrays when TitleId differs; otherwise visits every
        /// Character and then every Script, both from index 0.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as Film;
            if (this.TitleId != rhs.TitleId)
            {
                return;
            }

            var len = this.Characters.Length;
            for (int i = 0; i < len; ++i)
            {
                this.Characters[i].GetDifferenceMemberNames(rhs.Characters[i]);
            }

            len = this.Scripts.Length;
            for (int i = 0; i < len; ++i)
            {
                this.Scripts[i].GetDifferenceMemberNames(rhs.Scripts[i]);
            }
        }
    }
    /// <summary>
    /// Identifies a unit by UnitType and UnitIndex, plus an Align value.
    /// </summary>
    public sealed class Character : IBsData
    {
        public Unit.Type UnitType;
        public int UnitIndex;
        public T.Story.AlignType Align;

        public Character() : base(Kind.DbPiece_Story)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Character;
            this.UnitType = rhs.UnitType;
            this.UnitIndex = rhs.UnitIndex;
            this.Align = rhs.Align;
        }

        /// <summary>
        /// Value equality over UnitType, UnitIndex and Align; null, or any object that is not a
        /// Character, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            var rhs = obj as Character;
            if (rhs == null)
            {
                return false;
            }

            var result = this.UnitType == rhs.UnitType;
            result &= this.UnitIndex == rhs.UnitIndex;
            result &= this.Align == rhs.Align;
            return result;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks UnitType and then UnitIndex; Align is not compared here.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as Character;
            if (this.UnitType != rhs.UnitType)
            {
                return;
            }
            if (this.UnitIndex != rhs.UnitIndex)
            {
                return;
            }
        }
    }
    /// <summary>
    /// Holds TextIndex and CharacterIndex, both copied by Assign and compared in that order.
    /// </summary>
    public sealed class Script : IBsData
    {
        public int TextIndex;
        public int CharacterIndex;

        public Script() : base(Kind.DbPiece_Story)
        {
        }

        public override void Assign(IBsData rhsRaw)
        {
            base.Assign(rhsRaw);

            var rhs = rhsRaw as Script;
            this.TextIndex = rhs.TextIndex;
            this.CharacterIndex = rhs.CharacterIndex;
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            var rhs = checkRaw as Script;
            if (this.TextIndex != rhs.TextIndex)
            {
                return;
            }
            if (this.CharacterIndex != rhs.CharacterIndex)
            {
                return;
            }
        }
    }
}
