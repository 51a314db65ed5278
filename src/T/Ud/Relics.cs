/*
 * Keeps one player's 42 relic levels and the player id as a single record, and moves that state
 * between copies in three ways. Assign copies a whole record and uses the sync policy to choose
 * between the id and the levels. GetChangeDatas compares against an earlier copy and keeps only
 * the changed keys as a JSON object. SetChangeDatas applies such an object back, one field at a
 * time. GetLevel and SetLevel map a relic number from 1 to 42 onto the matching LevelN property.
 * GetDifferenceMemberNames uses GetLevel to send one Api.Cash.Update for each relic whose level
 * differs between two records.
 */
namespace T.Ud
{
    /// <summary>
    /// Each level is a separate property, so each one becomes its own JSON key named LevelN.
    /// GetChangeDatas removes those keys by literal name and SetChangeDatas looks them up with
    /// nameof. Adding a relic therefore means adding a property plus a line in the constructor,
    /// Assign, GetChangeDatas, SetChangeDatas, GetLevel and SetLevel. The loop bound of 43 in
    /// GetDifferenceMemberNames must also be raised, or the new relic is missed without any error.
    /// </summary>
    public sealed class Relics : IBsData
    {
        /// <summary>
        /// Tags the record with the Ud_Relic kind for the base class and starts with an empty id
        /// and every level at 0. GetLevel also returns 0 for an index it does not know, so an
        /// untouched relic and an unknown relic read the same.
        /// </summary>
        public Relics()
            : base(IBsData.Kind.Ud_Relic)
        {
            // An empty string rather than null, so a fresh record already holds a string id when
            // it is compared or serialized.
            UserId = string.Empty;
            Level1 = 0;
            Level2 = 0;
            Level3 = 0;
            Level4 = 0;
            Level5 = 0;
            Level6 = 0;
            Level7 = 0;
            Level8 = 0;
            Level9 = 0;
            Level10 = 0;
            Level11 = 0;
            Level12 = 0;
            Level13 = 0;
            Level14 = 0;
            Level15 = 0;
            Level16 = 0;
            Level17 = 0;
            Level18 = 0;
            Level19 = 0;
            Level20 = 0;
            Level21 = 0;
            Level22 = 0;
            Level23 = 0;
            Level24 = 0;
            Level25 = 0;
            Level26 = 0;
            Level27 = 0;
            Level28 = 0;
            Level29 = 0;
            Level30 = 0;
            Level31 = 0;
            Level32 = 0;
            Level33 = 0;
            Level34 = 0;
            Level35 = 0;
            Level36 = 0;
            Level37 = 0;
            Level38 = 0;
            Level39 = 0;
            Level40 = 0;
            Level41 = 0;
            Level42 = 0;
        }

        /// <summary>
        /// UserId carries the Key attribute and is the one non-level field. Assign copies it only
        /// under Full or OnlyClientSync, so a server-only sync never replaces it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public string UserId { get; set; }
        /// <summary>
        /// LevelN holds the level of relic number N as used by GetLevel and SetLevel. Nothing in
        /// this class bounds the value, so whatever Assign, SetChangeDatas or SetLevel writes is
        /// kept as given.
        /// </summary>
        public int Level1 { get; set; }
        public int Level2 { get; set; }
        public int Level3 { get; set; }
        public int Level4 { get; set; }
        public int Level5 { get; set; }
        public int Level6 { get; set; }
        public int Level7 { get; set; }
        public int Level8 { get; set; }
        public int Level9 { get; set; }
        public int Level10 { get; set; }
        public int Level11 { get; set; }
        public int Level12 { get; set; }
        public int Level13 { get; set; }
        public int Level14 { get; set; }
        public int Level15 { get; set; }
        public int Level16 { get; set; }
        public int Level17 { get; set; }
        public int Level18 { get; set; }
        public int Level19 { get; set; }
        public int Level20 { get; set; }
        public int Level21 { get; set; }
        public int Level22 { get; set; }
        public int Level23 { get; set; }
        public int Level24 { get; set; }
        public int Level25 { get; set; }
        public int Level26 { get; set; }
        public int Level27 { get; set; }
        public int Level28 { get; set; }
        public int Level29 { get; set; }
        public int Level30 { get; set; }
        public int Level31 { get; set; }
        public int Level32 { get; set; }
        public int Level33 { get; set; }
        public int Level34 { get; set; }
        public int Level35 { get; set; }
        public int Level36 { get; set; }
        public int Level37 { get; set; }
        public int Level38 { get; set; }
        public int Level39 { get; set; }
        public int Level40 { get; set; }
        public int Level41 { get; set; }
        /// <summary>
        /// Level42 is the highest relic number; GetLevel, SetLevel and the loop in
        /// GetDifferenceMemberNames all stop here.
        /// </summary>
        public int Level42 { get; set; }

        /// <summary>
        /// Copies state from rhsRaw, which must be a Relics. The as-cast yields null for any other
        /// type, and the first property read then throws. The policy splits the fields into two
        /// groups: UserId follows Full or OnlyClientSync, and all 42 levels follow Full or
        /// OnlyServerSync. Under any other policy value every field keeps its current value.
        /// </summary>
        public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
        {
            // The base part is always assigned with Full, whatever policy the caller passed; only
            // the fields below honour the policy.
            base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);

            var rhs = rhsRaw as Relics;
            // Example: with OnlyServerSync this line keeps the local UserId while the 42 lines
            // below take every level from rhs. With OnlyClientSync only UserId is taken and every
            // level stays as it was. Full takes both.
            UserId = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync ? rhs.UserId : UserId;
            // Every level line has the same shape. A LevelN without its own line here is never
            // copied by Assign, under any policy.
            Level1 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level1 : Level1;
            Level2 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level2 : Level2;
            Level3 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level3 : Level3;
            Level4 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level4 : Level4;
            Level5 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level5 : Level5;
            Level6 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level6 : Level6;
            Level7 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level7 : Level7;
            Level8 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level8 : Level8;
            Level9 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level9 : Level9;
            Level10 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level10 : Level10;
            Level11 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level11 : Level11;
            Level12 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level12 : Level12;
            Level13 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level13 : Level13;
            Level14 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level14 : Level14;
            Level15 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level15 : Level15;
            Level16 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level16 : Level16;
            Level17 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level17 : Level17;
            Level18 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level18 : Level18;
            Level19 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level19 : Level19;
            Level20 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level20 : Level20;
            Level21 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level21 : Level21;
            Level22 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level22 : Level22;
            Level23 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level23 : Level23;
            Level24 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level24 : Level24;
            Level25 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level25 : Level25;
            Level26 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level26 : Level26;
            Level27 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level27 : Level27;
            Level28 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level28 : Level28;
            Level29 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level29 : Level29;
            Level30 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level30 : Level30;
            Level31 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level31 : Level31;
            Level32 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level32 : Level32;
            Level33 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level33 : Level33;
            Level34 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level34 : Level34;
            Level35 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level35 : Level35;
            Level36 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level36 : Level36;
            Level37 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level37 : Level37;
            Level38 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level38 : Level38;
            Level39 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level39 : Level39;
            Level40 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level40 : Level40;
            Level41 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level41 : Level41;
            // Last level copied; after this the record matches rhs in every field the policy
            // selects.
            Level42 = policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync ? rhs.Level42 : Level42;
        }

        /// <summary>
        /// Builds a patch of what changed since before, which must be a Relics. It serializes the
        /// whole record to a JObject and then deletes each key whose value equals the one in
        /// before, so only differing keys remain. Example: if only Level5 went from 2 to 3, the
        /// Level5 key with 3 stays and the other level keys and UserId are removed. Keys for
        /// members not listed below are never removed.
        /// </summary>
        public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before)
        {
            var b = (before as Relics);
            // FromObject names each key after its property, so every string literal in the Remove
            // calls below must match a property name exactly. If a property is renamed without
            // updating its literal, that key stays in every patch, changed or not.
            var change = Newtonsoft.Json.Linq.JObject.FromObject(this);
            // String equality compares by value, so an unchanged id is dropped even when the two
            // records hold different string instances.
            if (UserId == b.UserId) change.Remove("UserId");
            // Removing a key that is not present does nothing, so the order of these checks does
            // not matter.
            if (Level1 == b.Level1) change.Remove("Level1");
            if (Level2 == b.Level2) change.Remove("Level2");
            if (Level3 == b.Level3) change.Remove("Level3");
            if (Level4 == b.Level4) change.Remove("Level4");
            if (Level5 == b.Level5) change.Remove("Level5");
            if (Level6 == b.Level6) change.Remove("Level6");
            if (Level7 == b.Level7) change.Remove("Level7");
            if (Level8 == b.Level8) change.Remove("Level8");
            if (Level9 == b.Level9) change.Remove("Level9");
            if (Level10 == b.Level10) change.Remove("Level10");
            if (Level11 == b.Level11) change.Remove("Level11");
            if (Level12 == b.Level12) change.Remove("Level12");
            if (Level13 == b.Level13) change.Remove("Level13");
            if (Level14 == b.Level14) change.Remove("Level14");
            if (Level15 == b.Level15) change.Remove("Level15");
            if (Level16 == b.Level16) change.Remove("Level16");
            if (Level17 == b.Level17) change.Remove("Level17");
            if (Level18 == b.Level18) change.Remove("Level18");
            if (Level19 == b.Level19) change.Remove("Level19");
            if (Level20 == b.Level20) change.Remove("Level20");
            if (Level21 == b.Level21) change.Remove("Level21");
            if (Level22 == b.Level22) change.Remove("Level22");
            if (Level23 == b.Level23) change.Remove("Level23");
            if (Level24 == b.Level24) change.Remove("Level24");
            if (Level25 == b.Level25) change.Remove("Level25");
            if (Level26 == b.Level26) change.Remove("Level26");
            if (Level27 == b.Level27) change.Remove("Level27");
            if (Level28 == b.Level28) change.Remove("Level28");
            if (Level29 == b.Level29) change.Remove("Level29");
            if (Level30 == b.Level30) change.Remove("Level30");
            if (Level31 == b.Level31) change.Remove("Level31");
            if (Level32 == b.Level32) change.Remove("Level32");
            if (Level33 == b.Level33) change.Remove("Level33");
            if (Level34 == b.Level34) change.Remove("Level34");
            if (Level35 == b.Level35) change.Remove("Level35");
            if (Level36 == b.Level36) change.Remove("Level36");
            if (Level37 == b.Level37) change.Remove("Level37");
            if (Level38 == b.Level38) change.Remove("Level38");
            if (Level39 == b.Level39) change.Remove("Level39");
            if (Level40 == b.Level40) change.Remove("Level40");
            if (Level41 == b.Level41) change.Remove("Level41");
            // After this line the object holds exactly the properties that differ from before. If
            // nothing listed here changed, no level key or UserId key is left in it.
            if (Level42 == b.Level42) change.Remove("Level42");
            // SetChangeDatas reads this shape back: a key that is absent means the field is left
            // as it was.
            return change;
        }

        /// <summary>
        /// Applies a JSON patch such as the one GetChangeDatas builds. For each field, if a key
        /// with its name exists, the value is converted and stored; a field with no key keeps its
        /// value. Example: an object holding only "level3" with 5 sets Level3 to 5 and touches
        /// nothing else, and an empty object changes nothing. Each key is looked up twice, once to
        /// test for it and once to read it.
        /// </summary>
        public override void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData)
        {
            // Keys are matched ignoring case under the current culture, so "userid" and "UserId"
            // both match. nameof ties each lookup to the property name, so a renamed property
            // changes the key it reads.
            if (changeData.GetValue(nameof(UserId), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The explicit string conversion reads the token's value. Unlike Assign, no policy
                // applies here, so a patch can replace UserId as freely as any level.
                UserId = (string)changeData.GetValue(nameof(UserId), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level1), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                // The explicit int conversion throws if the token cannot become an int. The fields
                // set earlier in this method stay changed, so a failing patch can be left half
                // applied.
                Level1 = (int)changeData.GetValue(nameof(Level1), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level2), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level2 = (int)changeData.GetValue(nameof(Level2), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level3), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level3 = (int)changeData.GetValue(nameof(Level3), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level4), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level4 = (int)changeData.GetValue(nameof(Level4), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level5), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level5 = (int)changeData.GetValue(nameof(Level5), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level6), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level6 = (int)changeData.GetValue(nameof(Level6), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level7), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level7 = (int)changeData.GetValue(nameof(Level7), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level8), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level8 = (int)changeData.GetValue(nameof(Level8), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level9), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level9 = (int)changeData.GetValue(nameof(Level9), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level10), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level10 = (int)changeData.GetValue(nameof(Level10), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level11), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level11 = (int)changeData.GetValue(nameof(Level11), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level12), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level12 = (int)changeData.GetValue(nameof(Level12), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level13), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level13 = (int)changeData.GetValue(nameof(Level13), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level14), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level14 = (int)changeData.GetValue(nameof(Level14), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level15), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level15 = (int)changeData.GetValue(nameof(Level15), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level16), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level16 = (int)changeData.GetValue(nameof(Level16), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level17), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level17 = (int)changeData.GetValue(nameof(Level17), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level18), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level18 = (int)changeData.GetValue(nameof(Level18), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level19), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level19 = (int)changeData.GetValue(nameof(Level19), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level20), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level20 = (int)changeData.GetValue(nameof(Level20), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level21), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level21 = (int)changeData.GetValue(nameof(Level21), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level22), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level22 = (int)changeData.GetValue(nameof(Level22), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level23), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level23 = (int)changeData.GetValue(nameof(Level23), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level24), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level24 = (int)changeData.GetValue(nameof(Level24), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level25), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level25 = (int)changeData.GetValue(nameof(Level25), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level26), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level26 = (int)changeData.GetValue(nameof(Level26), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level27), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level27 = (int)changeData.GetValue(nameof(Level27), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level28), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level28 = (int)changeData.GetValue(nameof(Level28), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level29), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level29 = (int)changeData.GetValue(nameof(Level29), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level30), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level30 = (int)changeData.GetValue(nameof(Level30), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level31), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level31 = (int)changeData.GetValue(nameof(Level31), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level32), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level32 = (int)changeData.GetValue(nameof(Level32), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level33), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level33 = (int)changeData.GetValue(nameof(Level33), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level34), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level34 = (int)changeData.GetValue(nameof(Level34), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level35), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level35 = (int)changeData.GetValue(nameof(Level35), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level36), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level36 = (int)changeData.GetValue(nameof(Level36), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level37), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level37 = (int)changeData.GetValue(nameof(Level37), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level38), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level38 = (int)changeData.GetValue(nameof(Level38), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level39), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level39 = (int)changeData.GetValue(nameof(Level39), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level40), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level40 = (int)changeData.GetValue(nameof(Level40), System.StringComparison.CurrentCultureIgnoreCase);
            }
            if (changeData.GetValue(nameof(Level41), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level41 = (int)changeData.GetValue(nameof(Level41), System.StringComparison.CurrentCultureIgnoreCase);
            }
            // Level42 is the last key read; any key in the patch that matches none of these names
            // is ignored.
            if (changeData.GetValue(nameof(Level42), System.StringComparison.CurrentCultureIgnoreCase) != null)
            {
                Level42 = (int)changeData.GetValue(nameof(Level42), System.StringComparison.CurrentCultureIgnoreCase);
            }
        }

        /// <summary>
        /// Maps a relic number to its level: 1 returns Level1 and 42 returns Level42. Any other
        /// index, including 0, negatives and 43 or more, falls through the switch to the final
        /// return. So a caller cannot tell an out-of-range index from a relic whose level is 0.
        /// </summary>
        public int GetLevel(int index)
        {
            switch (index)
            {
                case 1 : return Level1;
                case 2 : return Level2;
                case 3 : return Level3;
                case 4 : return Level4;
                case 5 : return Level5;
                case 6 : return Level6;
                case 7 : return Level7;
                case 8 : return Level8;
                case 9 : return Level9;
                case 10 : return Level10;
                case 11 : return Level11;
                case 12 : return Level12;
                case 13 : return Level13;
                case 14 : return Level14;
                case 15 : return Level15;
                case 16 : return Level16;
                case 17 : return Level17;
                case 18 : return Level18;
                case 19 : return Level19;
                case 20 : return Level20;
                case 21 : return Level21;
                case 22 : return Level22;
                case 23 : return Level23;
                case 24 : return Level24;
                case 25 : return Level25;
                case 26 : return Level26;
                case 27 : return Level27;
                case 28 : return Level28;
                case 29 : return Level29;
                case 30 : return Level30;
                case 31 : return Level31;
                case 32 : return Level32;
                case 33 : return Level33;
                case 34 : return Level34;
                case 35 : return Level35;
                case 36 : return Level36;
                case 37 : return Level37;
                case 38 : return Level38;
                case 39 : return Level39;
                case 40 : return Level40;
                case 41 : return Level41;
                case 42 : return Level42;
            }
            // Reached only for an index outside 1 to 42.
            return 0;
        }

        /// <summary>
        /// Stores value into LevelN for index N from 1 to 42. An index outside that range matches
        /// no case, and the call returns without any change or error. The value is stored as given,
        /// with no bounds applied.
        /// </summary>
        public void SetLevel(int index, int value)
        {
            switch (index)
            {
                case 1 : Level1 = value; break;
                case 2 : Level2 = value; break;
                case 3 : Level3 = value; break;
                case 4 : Level4 = value; break;
                case 5 : Level5 = value; break;
                case 6 : Level6 = value; break;
                case 7 : Level7 = value; break;
                case 8 : Level8 = value; break;
                case 9 : Level9 = value; break;
                case 10 : Level10 = value; break;
                case 11 : Level11 = value; break;
                case 12 : Level12 = value; break;
                case 13 : Level13 = value; break;
                case 14 : Level14 = value; break;
                case 15 : Level15 = value; break;
                case 16 : Level16 = value; break;
                case 17 : Level17 = value; break;
                case 18 : Level18 = value; break;
                case 19 : Level19 = value; break;
                case 20 : Level20 = value; break;
                case 21 : Level21 = value; break;
                case 22 : Level22 = value; break;
                case 23 : Level23 = value; break;
                case 24 : Level24 = value; break;
                case 25 : Level25 = value; break;
                case 26 : Level26 = value; break;
                case 27 : Level27 = value; break;
                case 28 : Level28 = value; break;
                case 29 : Level29 = value; break;
                case 30 : Level30 = value; break;
                case 31 : Level31 = value; break;
                case 32 : Level32 = value; break;
                case 33 : Level33 = value; break;
                case 34 : Level34 = value; break;
                case 35 : Level35 = value; break;
                case 36 : Level36 = value; break;
                case 37 : Level37 = value; break;
                case 38 : Level38 = value; break;
                case 39 : Level39 = value; break;
                case 40 : Level40 = value; break;
                case 41 : Level41 = value; break;
                case 42 : Level42 = value; break;
            }
        }

        /// <summary>
        /// Runs the base comparison first, then compares this record with checkRaw relic by relic.
        /// For each relic number whose level differs, it calls Api.Cash.Update with
        /// Cash.Type.Relic_Update and that relic's type. Relics with equal levels send nothing, and
        /// checkRaw must be a Relics for the as-cast to yield a record.
        /// </summary>
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);

            Relics check = checkRaw as Relics;

            // length is 43, so i runs from 1 through 42, the same range GetLevel serves. Skipping
            // 0 loses nothing, because GetLevel returns 0 for that index on both records.
            for (int i = 1, length = 43; i < length; i++)
            {
                // The update carries the enum value equal to the level index, so a change in
                // Level7 is reported as (Relic.RelicType)7. RelicType must keep that numbering for
                // each update to name the right relic.
                var relicType = (Relic.RelicType)i;

                // Example: if Level7 is 3 here and 2 in check, one update goes out for relic 7. If
                // three relics differ, three updates go out, in ascending relic order.
                if (GetLevel(i) != check.GetLevel(i))
                {
                    Api.Cash.Update(Cash.Type.Relic_Update, relicType);
                }
            }
        }
    }
}
