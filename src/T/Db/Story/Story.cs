/*
 * Describes story content as a tree: a Story holds a main and a sub part, each part holds an array
 * of films, and each film holds its background, title, characters and script lines. Assign copies
 * a node from another node of the same class and walks down the tree, and GetDifferenceMemberNames
 * walks the same tree in parallel. Where a local part or array is still null, Assign takes the
 * other side's reference rather than copying it, so both objects then share that part. Story also
 * carries a fixed table pairing story unit types with reward indices.
 */
using T;
using T.Story;

namespace T.Db.Story
{
    /// <summary>
    /// 스토리
    /// </summary>
    public sealed class Story : IBsData
    {
        public MainPart MainStory;
        public SubPart SubStory;

        /// <summary>
        /// Index 0 is an entry with Type left at its default value. Entries 1 to 4 each pair one
        /// story unit type with reward index 2, 4, 6 or 8.
        /// </summary>
        public StoryUnitInfo[]    StoryUnitInfo =
        {
            new StoryUnitInfo(),
            new StoryUnitInfo() { Type = T.Story.UnitType.세나그엘, RewardIndex = 2},
            new StoryUnitInfo() { Type = T.Story.UnitType.나자르, RewardIndex = 4},
            new StoryUnitInfo() { Type = T.Story.UnitType.티지, RewardIndex = 6},
            new StoryUnitInfo() { Type = T.Story.UnitType.리하르트, RewardIndex = 8},
        };
        public Story() : base(Kind.Db_Story)
        {
        }


        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            base.Assign(rhsRaw);

            // rhsRaw must be a Story. Otherwise the as cast yields null and reading sd.MainStory
            // throws NullReferenceException. The same rule holds for every Assign in this file.
            Story sd = rhsRaw as Story;
            // Assigning into an existing part keeps its object identity, so references already
            // held to this.MainStory and this.SubStory stay current after the update.
            if (this.MainStory == null) this.MainStory = sd.MainStory;
            else this.MainStory.Assign(sd.MainStory);
            if (this.SubStory == null) this.SubStory = sd.SubStory;
            else
                this.SubStory.Assign(sd.SubStory);
        }

        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
            Story sd = checkRaw as Story;
            if (this.MainStory != sd.MainStory) return;
            if (this.SubStory != sd.SubStory) return;
        }

    }


    public sealed class MainPart : IBsData
        {
            public MainFilm[] Films;

            public MainPart() : base(Kind.DbPiece_Story)
            {
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                MainPart rhs = rhsRaw as MainPart;
                if (this.Films == null) this.Films = rhs.Films;
                else
                {
                    // With films on both sides, only positions present in both are copied into the
                    // existing film objects, starting at index 1. Index 0 and any extra local
                    // films keep their values, and extra incoming films are ignored. For example,
                    // 5 local and 3 incoming films update indices 1 and 2 only.
                    int cnt = System.Math.Min(this.Films.Length, rhs.Films.Length);
                    for (int i = 1; i < cnt; i++) this.Films[i].Assign(rhs.Films[i]);
                }
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                MainPart bd = checkRaw as MainPart;
                // The walk uses this side's length, so bd.Films needs at least as many films or
                // indexing throws IndexOutOfRangeException.
                int cnt = this.Films.Length;
                for (int i = 0; i < cnt; i++) this.Films[i].GetDifferenceMemberNames(bd.Films[i]);

            }
        }

        public sealed class SubPart : IBsData
        {
            public SubFilm[] Films;

            public SubPart() : base(Kind.DbPiece_Story)
            {
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                SubPart rhs = rhsRaw as SubPart;
                if (this.Films == null) this.Films = rhs.Films;
                else
                {
                    // Same overlap rule as MainPart: positions 1 up to the shorter length are
                    // assigned in place.
                    int cnt = System.Math.Min(this.Films.Length, rhs.Films.Length);
                    for (int i = 1; i < cnt; i++) this.Films[i].Assign(rhs.Films[i]);
                }
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                SubPart bd = checkRaw as SubPart;
                // bd.Films must be at least as long as this.Films for the indexing below.
                int cnt = this.Films.Length;
                for (int i = 0; i < cnt; i++) this.Films[i].GetDifferenceMemberNames(bd.Films[i]);

            }
        }

        public sealed class MainFilm : Film
        {
            public int LimitStage;

            public MainFilm()
            {
                // Film's constructor has already set Kind.DbPiece_Story. This line sets the story
                // type, which Film.Assign later overwrites with the source film's Type.
                Type = T.Story.Type.Main;
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                MainFilm rhs = rhsRaw as MainFilm;

                // base.Assign has already copied the Film fields and arrays, so only the main
                // film's stage limit is added here.
                this.LimitStage = rhs.LimitStage;
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                MainFilm bd = checkRaw as MainFilm;
                if (this.LimitStage != bd.LimitStage) return;
            }
        }

        public sealed class SubFilm : Film
        {
            public int LimitStage;

            public SubFilm()
            {
                // Marks the film as part of the sub story. Film.Assign can later replace this with
                // the source film's Type.
                Type = T.Story.Type.Sub;
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                SubFilm rhs = rhsRaw as SubFilm;

                // Only LimitStage is copied here; everything else comes from Film.Assign.
                this.LimitStage = rhs.LimitStage;
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                SubFilm bd = checkRaw as SubFilm;
                if (this.LimitStage != bd.LimitStage) return;
            }
        }

        /// <summary>
        /// Shared base of MainFilm and SubFilm. It holds the background, story type, title id, cast
        /// array and script array of one film.
        /// </summary>
        public class Film : IBsData
        {
            public T.Guardian.GuardianType         BgType;
            public int          BgIndex;
            public Type          Type;
            public int          TitleId;
            public Character[]  Characters;
            public Script[]     Scripts;

            public Film() : base(Kind.DbPiece_Story)
            {
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                Film rhs = rhsRaw as Film;

                this.BgType = rhs.BgType;
                this.BgIndex = rhs.BgIndex;
                this.Type = rhs.Type;
                this.TitleId = rhs.TitleId;

                // Characters and Scripts follow the parts' rule. When this side has no array it
                // takes rhs's array; otherwise it assigns the overlapping positions in place,
                // starting at index 1.
                if (this.Characters == null) this.Characters = rhs.Characters;
                else
                {
                    int cnt = System.Math.Min(this.Characters.Length, rhs.Characters.Length);
                    for (int i = 1; i < cnt; i++) this.Characters[i].Assign(rhs.Characters[i]);
                }

                if (this.Scripts == null) this.Scripts = rhs.Scripts;
                else
                {
                    int cnt = System.Math.Min(this.Scripts.Length, rhs.Scripts.Length);
                    for (int i = 1; i < cnt; i++) this.Scripts[i].Assign(rhs.Scripts[i]);

                }
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                Film bd = checkRaw as Film;
                // A differing TitleId ends the walk before any character or script is visited.
                if (this.TitleId != bd.TitleId) return;
                // Both loops index bd's arrays by this side's lengths, so bd needs at least as
                // many characters and scripts.
                int cnt = this.Characters.Length;
                for (int i = 0; i < cnt; i++) this.Characters[i].GetDifferenceMemberNames(bd.Characters[i]);
                cnt = Scripts.Length;
                for (int i = 0; i < cnt; i++) this.Scripts[i].GetDifferenceMemberNames(bd.Scripts[i]);

            }
        }

        /// <summary>
        /// Names one cast member by unit type and index. Equals treats two characters with the same
        /// pair as equal.
        /// </summary>
        public sealed class Character : IBsData
        {
            public global::T.Unit.Type    UnitType;
            public int      UnitIndex;

            public Character() : base(Kind.DbPiece_Story)
            {
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                Character rhs = rhsRaw as Character;

                this.UnitType = rhs.UnitType;
                this.UnitIndex = rhs.UnitIndex;
            }

            public override bool Equals(object obj)
            {
                var data = obj as Character;
                if (data == null) return false;

                bool rt = this.UnitType == data.UnitType;
                rt &= this.UnitIndex == data.UnitIndex;
                return rt;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                Character bd = checkRaw as Character;
                if (this.UnitType != bd.UnitType) return;
                if (this.UnitIndex != bd.UnitIndex) return;
            }
        }

        /// <summary>
        /// One script entry: a text index, a character index, and alignment, rotation and face
        /// settings.
        /// </summary>
        public sealed class Script : IBsData
        {
            public int  TextIndex;
            public int  CharacterIndex;
            public AlignType    Align;
            public RotateType   Rotate;
            public FaceType Face;

            public Script() : base(Kind.DbPiece_Story)
            {
            }


            public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
            {
                base.Assign(rhsRaw);

                Script rhs = rhsRaw as Script;

                this.TextIndex = rhs.TextIndex;
                this.CharacterIndex = rhs.CharacterIndex;
                this.Align = rhs.Align;
                this.Rotate = rhs.Rotate;
                this.Face = rhs.Face;
            }

            public override bool Equals(object obj)
            {
                var data = obj as Script;
                if (data == null) return false;

                // Equality needs all five fields to match, while GetDifferenceMemberNames below
                // looks only at TextIndex and CharacterIndex.
                bool rt = this.TextIndex == data.TextIndex;
                rt &= this.CharacterIndex == data.CharacterIndex;
                rt &= this.Align == data.Align;
                rt &= this.Rotate == data.Rotate;
                rt &= this.Face == data.Face;
                return rt;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            public override void GetDifferenceMemberNames(IBsData checkRaw)
            {
                base.GetDifferenceMemberNames(checkRaw);
                Script bd = checkRaw as Script;
                if (this.TextIndex != bd.TextIndex) return;
                if (this.CharacterIndex != bd.CharacterIndex) return;
            }
        }
}
