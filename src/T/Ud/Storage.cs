/*
 * Holds one player's account record: a coin total, several gem and resource balances, 100
 * inventory slots, 50 sealed-inventory slots and 30 owned-store-item values, each kept as its own
 * numbered property rather than in an array. The balances are backed by Anti-Cheat Toolkit
 * obscured fields, while the slot values are plain ints. Assign copies another record's values
 * under a policy that treats UserId and Gold apart from everything else. GetChangeDatas turns the
 * fields that differ from an earlier record into a JSON object, and SetChangeDatas writes back
 * whatever keys such an object holds. Index-based getters and setters map a zero-based position
 * onto the numbered properties, AllRuby lowers free gems before paid ones, and
 * GetDifferenceMemberNames posts update events for balances that differ between two records.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using T.Bs;
using System.ComponentModel.DataAnnotations;
using Api;
using T.Storage;
namespace T.Ud {

    /// <summary>
    /// The class is sealed and keeps no collections, so each of the 180 slot properties is reached
    /// either by name or through the switch-based index methods further down. The constructor,
    /// Assign, GetChangeDatas, SetChangeDatas and the index switches each list every property by
    /// hand. Adding or renaming a property therefore means editing all of those places, including
    /// the string keys used in the two JSON methods.
    /// </summary>
    public sealed class Storage : IBsData {
    /// <summary>
    /// Passes IBsData.Kind.Ud_Storage to the base constructor, then gives every property of this
    /// class its starting value one by one. The slot defaults here come from the same call that the
    /// index getters use as their fallback for positions outside their range, so a slot that was
    /// never written and a read past the end return the same thing.
    /// </summary>
    public Storage() : base(IBsData.Kind.Ud_Storage) {
        // UserId starts as string.Empty rather than null. After construction it changes only
        // through Assign under the Full or OnlyClientSync policy, or through SetChangeDatas when
        // the change set holds a UserId key.
        this.UserId      = string.Empty;
        // The leading zeros in these literals don't change the values, because C# has no octal
        // literals: 00000000L is 0 and 00000001 is 1. Gold is the only long-valued balance, and
        // this assignment goes through the property setter into the obscured backing field rather
        // than writing the field directly.
        this.Gold        = 00000000L;
        // GoldStorageLevel starts at 1, not 0 like the other counters. A change to it is reported
        // by GetDifferenceMemberNames as ChangeGoldStorageLevel, and Assign copies it only under
        // the Full or OnlyServerSync policy.
        this.GoldStorageLevel =     00000001;
        // The zero-padded literal is plain 0, so Ruby starts empty. Together with PayedRuby below,
        // this makes GetAllRuby return 0 on a new record.
        this.Ruby        = 000000000000000000;
        // PayedRuby also starts at 0, so on a new record SetAllRuby(0) gives a difference of 0 and
        // changes nothing, while any positive target is ignored by its early return.
        this.PayedRuby   = 000000000000000000;
        // Venus starts at 0 and takes no part in the AllRuby arithmetic.
        this.Venus       = 000000000000000000;
        // CurrentInventorySize starts at 30, while the class always holds 100 Inventory
        // properties. Nothing in this class checks one against the other, so GetInventory and
        // SetInventory accept any index from 0 to 99 whatever this value is.
        this.CurrentInventorySize = 000000000000000030;
        // Fruit starts at 0 and, unlike the gem and gold balances, has no event kind of its own in
        // GetDifferenceMemberNames.
        this.Fruit       = 000000000000000000;
        // Every Inventory slot starts at the value returned by C.Storage.gNotHasEquipment.Id(),
        // called once per slot here. GetInventory returns the result of that same call for indexes
        // outside 0 to 99.
        this.Inventory1  = C.Storage.gNotHasEquipment.Id();
        this.Inventory2  = C.Storage.gNotHasEquipment.Id();
        this.Inventory3  = C.Storage.gNotHasEquipment.Id();
        this.Inventory4  = C.Storage.gNotHasEquipment.Id();
        this.Inventory5  = C.Storage.gNotHasEquipment.Id();
        this.Inventory6  = C.Storage.gNotHasEquipment.Id();
        this.Inventory7  = C.Storage.gNotHasEquipment.Id();
        this.Inventory8  = C.Storage.gNotHasEquipment.Id();
        this.Inventory9  = C.Storage.gNotHasEquipment.Id();
        this.Inventory10 = C.Storage.gNotHasEquipment.Id();
        this.Inventory11 = C.Storage.gNotHasEquipment.Id();
        this.Inventory12 = C.Storage.gNotHasEquipment.Id();
        this.Inventory13 = C.Storage.gNotHasEquipment.Id();
        this.Inventory14 = C.Storage.gNotHasEquipment.Id();
        this.Inventory15 = C.Storage.gNotHasEquipment.Id();
        this.Inventory16 = C.Storage.gNotHasEquipment.Id();
        this.Inventory17 = C.Storage.gNotHasEquipment.Id();
        this.Inventory18 = C.Storage.gNotHasEquipment.Id();
        this.Inventory19 = C.Storage.gNotHasEquipment.Id();
        this.Inventory20 = C.Storage.gNotHasEquipment.Id();
        this.Inventory21 = C.Storage.gNotHasEquipment.Id();
        this.Inventory22 = C.Storage.gNotHasEquipment.Id();
        this.Inventory23 = C.Storage.gNotHasEquipment.Id();
        this.Inventory24 = C.Storage.gNotHasEquipment.Id();
        this.Inventory25 = C.Storage.gNotHasEquipment.Id();
        this.Inventory26 = C.Storage.gNotHasEquipment.Id();
        this.Inventory27 = C.Storage.gNotHasEquipment.Id();
        this.Inventory28 = C.Storage.gNotHasEquipment.Id();
        this.Inventory29 = C.Storage.gNotHasEquipment.Id();
        this.Inventory30 = C.Storage.gNotHasEquipment.Id();
        this.Inventory31 = C.Storage.gNotHasEquipment.Id();
        this.Inventory32 = C.Storage.gNotHasEquipment.Id();
        this.Inventory33 = C.Storage.gNotHasEquipment.Id();
        this.Inventory34 = C.Storage.gNotHasEquipment.Id();
        this.Inventory35 = C.Storage.gNotHasEquipment.Id();
        this.Inventory36 = C.Storage.gNotHasEquipment.Id();
        this.Inventory37 = C.Storage.gNotHasEquipment.Id();
        this.Inventory38 = C.Storage.gNotHasEquipment.Id();
        this.Inventory39 = C.Storage.gNotHasEquipment.Id();
        this.Inventory40 = C.Storage.gNotHasEquipment.Id();
        this.Inventory41 = C.Storage.gNotHasEquipment.Id();
        this.Inventory42 = C.Storage.gNotHasEquipment.Id();
        this.Inventory43 = C.Storage.gNotHasEquipment.Id();
        this.Inventory44 = C.Storage.gNotHasEquipment.Id();
        this.Inventory45 = C.Storage.gNotHasEquipment.Id();
        this.Inventory46 = C.Storage.gNotHasEquipment.Id();
        this.Inventory47 = C.Storage.gNotHasEquipment.Id();
        this.Inventory48 = C.Storage.gNotHasEquipment.Id();
        this.Inventory49 = C.Storage.gNotHasEquipment.Id();
        this.Inventory50 = C.Storage.gNotHasEquipment.Id();
        this.Inventory51 = C.Storage.gNotHasEquipment.Id();
        this.Inventory52 = C.Storage.gNotHasEquipment.Id();
        this.Inventory53 = C.Storage.gNotHasEquipment.Id();
        this.Inventory54 = C.Storage.gNotHasEquipment.Id();
        this.Inventory55 = C.Storage.gNotHasEquipment.Id();
        this.Inventory56 = C.Storage.gNotHasEquipment.Id();
        this.Inventory57 = C.Storage.gNotHasEquipment.Id();
        this.Inventory58 = C.Storage.gNotHasEquipment.Id();
        this.Inventory59 = C.Storage.gNotHasEquipment.Id();
        this.Inventory60 = C.Storage.gNotHasEquipment.Id();
        this.Inventory61 = C.Storage.gNotHasEquipment.Id();
        this.Inventory62 = C.Storage.gNotHasEquipment.Id();
        this.Inventory63 = C.Storage.gNotHasEquipment.Id();
        this.Inventory64 = C.Storage.gNotHasEquipment.Id();
        this.Inventory65 = C.Storage.gNotHasEquipment.Id();
        this.Inventory66 = C.Storage.gNotHasEquipment.Id();
        this.Inventory67 = C.Storage.gNotHasEquipment.Id();
        this.Inventory68 = C.Storage.gNotHasEquipment.Id();
        this.Inventory69 = C.Storage.gNotHasEquipment.Id();
        this.Inventory70 = C.Storage.gNotHasEquipment.Id();
        this.Inventory71 = C.Storage.gNotHasEquipment.Id();
        this.Inventory72 = C.Storage.gNotHasEquipment.Id();
        this.Inventory73 = C.Storage.gNotHasEquipment.Id();
        this.Inventory74 = C.Storage.gNotHasEquipment.Id();
        this.Inventory75 = C.Storage.gNotHasEquipment.Id();
        this.Inventory76 = C.Storage.gNotHasEquipment.Id();
        this.Inventory77 = C.Storage.gNotHasEquipment.Id();
        this.Inventory78 = C.Storage.gNotHasEquipment.Id();
        this.Inventory79 = C.Storage.gNotHasEquipment.Id();
        this.Inventory80 = C.Storage.gNotHasEquipment.Id();
        this.Inventory81 = C.Storage.gNotHasEquipment.Id();
        this.Inventory82 = C.Storage.gNotHasEquipment.Id();
        this.Inventory83 = C.Storage.gNotHasEquipment.Id();
        this.Inventory84 = C.Storage.gNotHasEquipment.Id();
        this.Inventory85 = C.Storage.gNotHasEquipment.Id();
        this.Inventory86 = C.Storage.gNotHasEquipment.Id();
        this.Inventory87 = C.Storage.gNotHasEquipment.Id();
        this.Inventory88 = C.Storage.gNotHasEquipment.Id();
        this.Inventory89 = C.Storage.gNotHasEquipment.Id();
        this.Inventory90 = C.Storage.gNotHasEquipment.Id();
        this.Inventory91 = C.Storage.gNotHasEquipment.Id();
        this.Inventory92 = C.Storage.gNotHasEquipment.Id();
        this.Inventory93 = C.Storage.gNotHasEquipment.Id();
        this.Inventory94 = C.Storage.gNotHasEquipment.Id();
        this.Inventory95 = C.Storage.gNotHasEquipment.Id();
        this.Inventory96 = C.Storage.gNotHasEquipment.Id();
        this.Inventory97 = C.Storage.gNotHasEquipment.Id();
        this.Inventory98 = C.Storage.gNotHasEquipment.Id();
        this.Inventory99 = C.Storage.gNotHasEquipment.Id();
        // Inventory100 is the last regular slot, reached through index 99 in GetInventory and
        // SetInventory. Adding a slot would need its own line here as well as in Assign,
        // GetChangeDatas, SetChangeDatas and both index switches.
        this.Inventory100 = C.Storage.gNotHasEquipment.Id();
        // The 50 sealed slots start at the same value as the regular inventory, and
        // GetSealedInventory falls back to it for any index outside 0 to 49.
        this.SealedInventory1 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory2 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory3 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory4 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory5 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory6 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory7 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory8 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory9 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory10 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory11 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory12 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory13 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory14 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory15 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory16 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory17 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory18 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory19 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory20 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory21 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory22 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory23 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory24 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory25 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory26 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory27 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory28 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory29 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory30 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory31 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory32 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory33 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory34 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory35 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory36 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory37 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory38 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory39 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory40 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory41 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory42 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory43 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory44 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory45 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory46 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory47 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory48 = C.Storage.gNotHasEquipment.Id();
        this.SealedInventory49 = C.Storage.gNotHasEquipment.Id();
        // SealedInventory50 is index 49, the highest position that GetSealedInventory and
        // SetSealedInventory handle.
        this.SealedInventory50 = C.Storage.gNotHasEquipment.Id();
        // Owned store items start at default(int), which is 0. That is also what GetOwnStoreItem
        // returns for an index outside 0 to 29, so an unset item, an item set back to 0 and an
        // out-of-range read all look alike.
        this.OwnStoreItem1 = default(int);
        this.OwnStoreItem2 = default(int);
        this.OwnStoreItem3 = default(int);
        this.OwnStoreItem4 = default(int);
        this.OwnStoreItem5 = default(int);
        this.OwnStoreItem6 = default(int);
        this.OwnStoreItem7 = default(int);
        this.OwnStoreItem8 = default(int);
        this.OwnStoreItem9 = default(int);
        this.OwnStoreItem10 = default(int);
        this.OwnStoreItem11 = default(int);
        this.OwnStoreItem12 = default(int);
        this.OwnStoreItem13 = default(int);
        this.OwnStoreItem14 = default(int);
        this.OwnStoreItem15 = default(int);
        this.OwnStoreItem16 = default(int);
        this.OwnStoreItem17 = default(int);
        this.OwnStoreItem18 = default(int);
        this.OwnStoreItem19 = default(int);
        this.OwnStoreItem20 = default(int);
        this.OwnStoreItem21 = default(int);
        this.OwnStoreItem22 = default(int);
        this.OwnStoreItem23 = default(int);
        this.OwnStoreItem24 = default(int);
        this.OwnStoreItem25 = default(int);
        this.OwnStoreItem26 = default(int);
        this.OwnStoreItem27 = default(int);
        this.OwnStoreItem28 = default(int);
        this.OwnStoreItem29 = default(int);
        // OwnStoreItem30 is index 29. The loop in GetDifferenceMemberNames walks exactly indexes 0
        // to 29, so it covers this item and no further.
        this.OwnStoreItem30 = default(int);

    }
    /// <summary>
    /// UserId carries the [Key] attribute from the imported System.ComponentModel.DataAnnotations namespace. Unlike
    /// the balances it is an ordinary auto-property, and Assign copies it only under the Full or
    /// OnlyClientSync policy, together with Gold.
    /// </summary>
    [Key]
    public string UserId {get; set;}
    /// <summary>
    /// Exposes Gold as a plain long while storing it in an ObscuredLong. The toolkit's implicit
    /// conversions turn the long into the obscured form on set and back into a long on get, so
    /// every reader in this class sees an ordinary number. That includes the equality checks in
    /// GetChangeDatas and GetDifferenceMemberNames.
    /// </summary>
    public long Gold {
       get { return this._Gold;}
       set { this._Gold = value;}
   }
   /// <summary>
   /// Backing store for Gold. Code in this class reaches it only through the property, so changing
   /// the field type only requires the two accessors to keep converting to and from long.
   /// </summary>
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredLong   _Gold;
    /// <summary>
    /// GoldStorageLevel follows the same obscured-property pattern as Gold but uses a 32-bit
    /// ObscuredInt, so its range is that of int rather than long.
    /// </summary>
    public int GoldStorageLevel {
       get { return this._GoldStorageLevel;}
       set { this._GoldStorageLevel = value;}
   }
   /// <summary>
   /// Private backing field for GoldStorageLevel, read and written only by the two accessors above.
   /// </summary>
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _GoldStorageLevel;
    /// <summary>
    /// Ruby is the free part of the gem balance. GetAllRuby adds it to PayedRuby, and SetAllRuby
    /// always takes from Ruby before touching PayedRuby.
    /// </summary>
    public int Ruby {
       get { return this._Ruby;}
       set { this._Ruby = value;}
   }
   /// <summary>
   /// Private backing field for Ruby. SetAllRuby writes Ruby through the property, so every change
   /// still passes through the obscured conversion.
   /// </summary>
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _Ruby;
    /// <summary>
    /// PayedRuby is the paid part of the gem balance. SetAllRuby lowers it only after Ruby has been
    /// brought to 0, and a change to it raises the same ChangeRuby event kind as a change to Ruby.
    /// </summary>
    public int PayedRuby {
       get { return this._PayedRuby;}
       set { this._PayedRuby = value;}
   }
   /// <summary>
   /// Backing field for PayedRuby. Because ObscuredInt wraps an int, it can hold the negative value
   /// SetAllRuby produces when given a negative target.
   /// </summary>
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _PayedRuby;
    /// <summary>
    /// Venus has its own ChangeVenus event in GetDifferenceMemberNames and plays no part in
    /// AllRuby.
    /// </summary>
    public int Venus {
       get { return this._Venus;}
       set { this._Venus = value;}
   }
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _Venus;
    /// <summary>
    /// CurrentInventorySize is stored obscured like the balances and copied under the Full or
    /// OnlyServerSync policy, but GetDifferenceMemberNames raises no event when it changes.
    /// </summary>
    public int CurrentInventorySize {
       get { return this._CurrentInventorySize;}
       set { this._CurrentInventorySize = value;}
   }
   /// <summary>
   /// Backing field for CurrentInventorySize. It is obscured even though the slot properties it
   /// relates to are plain ints.
   /// </summary>
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _CurrentInventorySize;
    /// <summary>
    /// Fruit is stored obscured and synced like the other server-side values. Like
    /// CurrentInventorySize, a change to it raises no event in GetDifferenceMemberNames.
    /// </summary>
    public int Fruit {
       get { return this._Fruit;}
       set { this._Fruit = value;}
   }
   private CodeStage.AntiCheat.ObscuredTypes.ObscuredInt   _Fruit;
    /// <summary>
    /// The slot properties are plain int auto-properties with no obscured backing, unlike the
    /// balances above. Each holds one int, and only the index methods give positional access to
    /// them.
    /// </summary>
    public int Inventory1 {get; set;}
    public int Inventory2 {get; set;}
    public int Inventory3 {get; set;}
    public int Inventory4 {get; set;}
    public int Inventory5 {get; set;}
    public int Inventory6 {get; set;}
    public int Inventory7 {get; set;}
    public int Inventory8 {get; set;}
    public int Inventory9 {get; set;}
    public int Inventory10 {get; set;}
    public int Inventory11 {get; set;}
    public int Inventory12 {get; set;}
    public int Inventory13 {get; set;}
    public int Inventory14 {get; set;}
    public int Inventory15 {get; set;}
    public int Inventory16 {get; set;}
    public int Inventory17 {get; set;}
    public int Inventory18 {get; set;}
    public int Inventory19 {get; set;}
    public int Inventory20 {get; set;}
    public int Inventory21 {get; set;}
    public int Inventory22 {get; set;}
    public int Inventory23 {get; set;}
    public int Inventory24 {get; set;}
    public int Inventory25 {get; set;}
    public int Inventory26 {get; set;}
    public int Inventory27 {get; set;}
    public int Inventory28 {get; set;}
    public int Inventory29 {get; set;}
    public int Inventory30 {get; set;}
    public int Inventory31 {get; set;}
    public int Inventory32 {get; set;}
    public int Inventory33 {get; set;}
    public int Inventory34 {get; set;}
    public int Inventory35 {get; set;}
    public int Inventory36 {get; set;}
    public int Inventory37 {get; set;}
    public int Inventory38 {get; set;}
    public int Inventory39 {get; set;}
    public int Inventory40 {get; set;}
    public int Inventory41 {get; set;}
    public int Inventory42 {get; set;}
    public int Inventory43 {get; set;}
    public int Inventory44 {get; set;}
    public int Inventory45 {get; set;}
    public int Inventory46 {get; set;}
    public int Inventory47 {get; set;}
    public int Inventory48 {get; set;}
    public int Inventory49 {get; set;}
    public int Inventory50 {get; set;}
    public int Inventory51 {get; set;}
    public int Inventory52 {get; set;}
    public int Inventory53 {get; set;}
    public int Inventory54 {get; set;}
    public int Inventory55 {get; set;}
    public int Inventory56 {get; set;}
    public int Inventory57 {get; set;}
    public int Inventory58 {get; set;}
    public int Inventory59 {get; set;}
    public int Inventory60 {get; set;}
    public int Inventory61 {get; set;}
    public int Inventory62 {get; set;}
    public int Inventory63 {get; set;}
    public int Inventory64 {get; set;}
    public int Inventory65 {get; set;}
    public int Inventory66 {get; set;}
    public int Inventory67 {get; set;}
    public int Inventory68 {get; set;}
    public int Inventory69 {get; set;}
    public int Inventory70 {get; set;}
    public int Inventory71 {get; set;}
    public int Inventory72 {get; set;}
    public int Inventory73 {get; set;}
    public int Inventory74 {get; set;}
    public int Inventory75 {get; set;}
    public int Inventory76 {get; set;}
    public int Inventory77 {get; set;}
    public int Inventory78 {get; set;}
    public int Inventory79 {get; set;}
    public int Inventory80 {get; set;}
    public int Inventory81 {get; set;}
    public int Inventory82 {get; set;}
    public int Inventory83 {get; set;}
    public int Inventory84 {get; set;}
    public int Inventory85 {get; set;}
    public int Inventory86 {get; set;}
    public int Inventory87 {get; set;}
    public int Inventory88 {get; set;}
    public int Inventory89 {get; set;}
    public int Inventory90 {get; set;}
    public int Inventory91 {get; set;}
    public int Inventory92 {get; set;}
    public int Inventory93 {get; set;}
    public int Inventory94 {get; set;}
    public int Inventory95 {get; set;}
    public int Inventory96 {get; set;}
    public int Inventory97 {get; set;}
    public int Inventory98 {get; set;}
    public int Inventory99 {get; set;}
    /// <summary>
    /// Inventory100 closes the regular inventory. Its JSON key in GetChangeDatas and SetChangeDatas
    /// is the literal property name, so renaming any slot property also means renaming its string
    /// key in both methods.
    /// </summary>
    public int Inventory100 {get; set;}
    /// <summary>
    /// The sealed inventory is a separate bank of 50 plain int slots, with its own index methods
    /// and the same empty-slot default as the regular inventory.
    /// </summary>
    public int SealedInventory1 {get; set;}
    public int SealedInventory2 {get; set;}
    public int SealedInventory3 {get; set;}
    public int SealedInventory4 {get; set;}
    public int SealedInventory5 {get; set;}
    public int SealedInventory6 {get; set;}
    public int SealedInventory7 {get; set;}
    public int SealedInventory8 {get; set;}
    public int SealedInventory9 {get; set;}
    public int SealedInventory10 {get; set;}
    public int SealedInventory11 {get; set;}
    public int SealedInventory12 {get; set;}
    public int SealedInventory13 {get; set;}
    public int SealedInventory14 {get; set;}
    public int SealedInventory15 {get; set;}
    public int SealedInventory16 {get; set;}
    public int SealedInventory17 {get; set;}
    public int SealedInventory18 {get; set;}
    public int SealedInventory19 {get; set;}
    public int SealedInventory20 {get; set;}
    public int SealedInventory21 {get; set;}
    public int SealedInventory22 {get; set;}
    public int SealedInventory23 {get; set;}
    public int SealedInventory24 {get; set;}
    public int SealedInventory25 {get; set;}
    public int SealedInventory26 {get; set;}
    public int SealedInventory27 {get; set;}
    public int SealedInventory28 {get; set;}
    public int SealedInventory29 {get; set;}
    public int SealedInventory30 {get; set;}
    public int SealedInventory31 {get; set;}
    public int SealedInventory32 {get; set;}
    public int SealedInventory33 {get; set;}
    public int SealedInventory34 {get; set;}
    public int SealedInventory35 {get; set;}
    public int SealedInventory36 {get; set;}
    public int SealedInventory37 {get; set;}
    public int SealedInventory38 {get; set;}
    public int SealedInventory39 {get; set;}
    public int SealedInventory40 {get; set;}
    public int SealedInventory41 {get; set;}
    public int SealedInventory42 {get; set;}
    public int SealedInventory43 {get; set;}
    public int SealedInventory44 {get; set;}
    public int SealedInventory45 {get; set;}
    public int SealedInventory46 {get; set;}
    public int SealedInventory47 {get; set;}
    public int SealedInventory48 {get; set;}
    public int SealedInventory49 {get; set;}
    public int SealedInventory50 {get; set;}
    /// <summary>
    /// The 30 owned-store-item values are plain ints starting at 0. GetDifferenceMemberNames treats
    /// them as one group and posts a single ChangeRubyItemStack event however many of them differ.
    /// </summary>
    public int OwnStoreItem1 {get; set;}
    public int OwnStoreItem2 {get; set;}
    public int OwnStoreItem3 {get; set;}
    public int OwnStoreItem4 {get; set;}
    public int OwnStoreItem5 {get; set;}
    public int OwnStoreItem6 {get; set;}
    public int OwnStoreItem7 {get; set;}
    public int OwnStoreItem8 {get; set;}
    public int OwnStoreItem9 {get; set;}
    public int OwnStoreItem10 {get; set;}
    public int OwnStoreItem11 {get; set;}
    public int OwnStoreItem12 {get; set;}
    public int OwnStoreItem13 {get; set;}
    public int OwnStoreItem14 {get; set;}
    public int OwnStoreItem15 {get; set;}
    public int OwnStoreItem16 {get; set;}
    public int OwnStoreItem17 {get; set;}
    public int OwnStoreItem18 {get; set;}
    public int OwnStoreItem19 {get; set;}
    public int OwnStoreItem20 {get; set;}
    public int OwnStoreItem21 {get; set;}
    public int OwnStoreItem22 {get; set;}
    public int OwnStoreItem23 {get; set;}
    public int OwnStoreItem24 {get; set;}
    public int OwnStoreItem25 {get; set;}
    public int OwnStoreItem26 {get; set;}
    public int OwnStoreItem27 {get; set;}
    public int OwnStoreItem28 {get; set;}
    public int OwnStoreItem29 {get; set;}
    public int OwnStoreItem30 {get; set;}
    /// <summary>
    /// Copies values from another record field by field, choosing for each field whether to take
    /// the other record's value or keep its own. Full copies everything, OnlyClientSync copies only
    /// UserId and Gold, and OnlyServerSync copies everything except UserId and Gold. Any other
    /// policy value leaves every field of this class as it was. Example: a record holding Gold 500
    /// and Ruby 3, assigned with OnlyServerSync from one holding Gold 900 and Ruby 7, ends with
    /// Gold 500 and Ruby 7.
    /// </summary>
    public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full) {
        base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
        // The as cast yields null when rhsRaw is not a Storage, and the first rhs access then
        // throws NullReferenceException. Every policy that selects a field reads rhs, so a
        // non-Storage argument only gets through with a policy that selects none of this class's
        // fields.
        var rhs = rhsRaw as Storage;
        // UserId and Gold are the only two fields tied to OnlyClientSync. Each ternary reads rhs
        // only on the branch that takes the other record's value, so the branch that keeps the
        // current value reads just this record.
        this.UserId = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.UserId : this.UserId;
        // Gold is written through the property without the this. prefix used elsewhere, which
        // makes no difference. The value passes out of rhs's ObscuredLong as a long and into this
        // record's ObscuredLong.
        Gold = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyClientSync) ? rhs.Gold : Gold;
        // From GoldStorageLevel onward, every field uses the Full-or-OnlyServerSync test. A
        // client-sync assign therefore never overwrites levels, gems, inventory, sealed slots or
        // store items.
        this.GoldStorageLevel = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.GoldStorageLevel : this.GoldStorageLevel;
        // Ruby and PayedRuby are copied independently. After an OnlyServerSync assign, AllRuby
        // equals the source's Ruby plus PayedRuby: for example, 4 free and 6 paid give an AllRuby
        // of 10.
        this.Ruby = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Ruby : this.Ruby;
        // PayedRuby is copied under the same rule as Ruby, so no policy ever copies one gem
        // balance without the other. A Full or OnlyServerSync assign replaces both, and
        // OnlyClientSync keeps both.
        this.PayedRuby = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.PayedRuby : this.PayedRuby;
        // Venus follows the server-sync rule too, so under OnlyClientSync the local Venus survives
        // even when the source differs.
        this.Venus = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Venus : this.Venus;
        // CurrentInventorySize is copied like any other server-side int. The slot fields below are
        // copied whether or not their position lies below the new size.
        this.CurrentInventorySize = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.CurrentInventorySize : this.CurrentInventorySize;
        // Fruit is the last obscured field copied; only plain int slot properties follow.
        this.Fruit = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Fruit : this.Fruit;
        // The 100 regular slots are copied one property at a time, in slot order, with the same
        // server-sync test. No slot value is checked or translated on the way.
        this.Inventory1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory1 : this.Inventory1;
        this.Inventory2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory2 : this.Inventory2;
        this.Inventory3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory3 : this.Inventory3;
        this.Inventory4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory4 : this.Inventory4;
        this.Inventory5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory5 : this.Inventory5;
        this.Inventory6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory6 : this.Inventory6;
        this.Inventory7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory7 : this.Inventory7;
        this.Inventory8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory8 : this.Inventory8;
        this.Inventory9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory9 : this.Inventory9;
        this.Inventory10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory10 : this.Inventory10;
        this.Inventory11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory11 : this.Inventory11;
        this.Inventory12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory12 : this.Inventory12;
        this.Inventory13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory13 : this.Inventory13;
        this.Inventory14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory14 : this.Inventory14;
        this.Inventory15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory15 : this.Inventory15;
        this.Inventory16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory16 : this.Inventory16;
        this.Inventory17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory17 : this.Inventory17;
        this.Inventory18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory18 : this.Inventory18;
        this.Inventory19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory19 : this.Inventory19;
        this.Inventory20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory20 : this.Inventory20;
        this.Inventory21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory21 : this.Inventory21;
        this.Inventory22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory22 : this.Inventory22;
        this.Inventory23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory23 : this.Inventory23;
        this.Inventory24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory24 : this.Inventory24;
        this.Inventory25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory25 : this.Inventory25;
        this.Inventory26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory26 : this.Inventory26;
        this.Inventory27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory27 : this.Inventory27;
        this.Inventory28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory28 : this.Inventory28;
        this.Inventory29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory29 : this.Inventory29;
        this.Inventory30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory30 : this.Inventory30;
        this.Inventory31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory31 : this.Inventory31;
        this.Inventory32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory32 : this.Inventory32;
        this.Inventory33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory33 : this.Inventory33;
        this.Inventory34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory34 : this.Inventory34;
        this.Inventory35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory35 : this.Inventory35;
        this.Inventory36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory36 : this.Inventory36;
        this.Inventory37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory37 : this.Inventory37;
        this.Inventory38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory38 : this.Inventory38;
        this.Inventory39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory39 : this.Inventory39;
        this.Inventory40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory40 : this.Inventory40;
        this.Inventory41 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory41 : this.Inventory41;
        this.Inventory42 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory42 : this.Inventory42;
        this.Inventory43 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory43 : this.Inventory43;
        this.Inventory44 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory44 : this.Inventory44;
        this.Inventory45 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory45 : this.Inventory45;
        this.Inventory46 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory46 : this.Inventory46;
        this.Inventory47 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory47 : this.Inventory47;
        this.Inventory48 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory48 : this.Inventory48;
        this.Inventory49 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory49 : this.Inventory49;
        this.Inventory50 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory50 : this.Inventory50;
        this.Inventory51 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory51 : this.Inventory51;
        this.Inventory52 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory52 : this.Inventory52;
        this.Inventory53 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory53 : this.Inventory53;
        this.Inventory54 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory54 : this.Inventory54;
        this.Inventory55 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory55 : this.Inventory55;
        this.Inventory56 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory56 : this.Inventory56;
        this.Inventory57 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory57 : this.Inventory57;
        this.Inventory58 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory58 : this.Inventory58;
        this.Inventory59 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory59 : this.Inventory59;
        this.Inventory60 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory60 : this.Inventory60;
        this.Inventory61 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory61 : this.Inventory61;
        this.Inventory62 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory62 : this.Inventory62;
        this.Inventory63 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory63 : this.Inventory63;
        this.Inventory64 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory64 : this.Inventory64;
        this.Inventory65 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory65 : this.Inventory65;
        this.Inventory66 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory66 : this.Inventory66;
        this.Inventory67 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory67 : this.Inventory67;
        this.Inventory68 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory68 : this.Inventory68;
        this.Inventory69 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory69 : this.Inventory69;
        this.Inventory70 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory70 : this.Inventory70;
        this.Inventory71 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory71 : this.Inventory71;
        this.Inventory72 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory72 : this.Inventory72;
        this.Inventory73 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory73 : this.Inventory73;
        this.Inventory74 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory74 : this.Inventory74;
        this.Inventory75 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory75 : this.Inventory75;
        this.Inventory76 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory76 : this.Inventory76;
        this.Inventory77 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory77 : this.Inventory77;
        this.Inventory78 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory78 : this.Inventory78;
        this.Inventory79 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory79 : this.Inventory79;
        this.Inventory80 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory80 : this.Inventory80;
        this.Inventory81 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory81 : this.Inventory81;
        this.Inventory82 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory82 : this.Inventory82;
        this.Inventory83 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory83 : this.Inventory83;
        this.Inventory84 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory84 : this.Inventory84;
        this.Inventory85 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory85 : this.Inventory85;
        this.Inventory86 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory86 : this.Inventory86;
        this.Inventory87 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory87 : this.Inventory87;
        this.Inventory88 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory88 : this.Inventory88;
        this.Inventory89 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory89 : this.Inventory89;
        this.Inventory90 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory90 : this.Inventory90;
        this.Inventory91 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory91 : this.Inventory91;
        this.Inventory92 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory92 : this.Inventory92;
        this.Inventory93 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory93 : this.Inventory93;
        this.Inventory94 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory94 : this.Inventory94;
        this.Inventory95 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory95 : this.Inventory95;
        this.Inventory96 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory96 : this.Inventory96;
        this.Inventory97 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory97 : this.Inventory97;
        this.Inventory98 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory98 : this.Inventory98;
        this.Inventory99 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory99 : this.Inventory99;
        // Last regular slot. Copying only part of the inventory is not possible here, since the
        // condition is the same for all 100 slots and depends only on the policy.
        this.Inventory100 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.Inventory100 : this.Inventory100;
        // The 50 sealed slots follow, under the same Full-or-OnlyServerSync rule as the regular
        // inventory.
        this.SealedInventory1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory1 : this.SealedInventory1;
        this.SealedInventory2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory2 : this.SealedInventory2;
        this.SealedInventory3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory3 : this.SealedInventory3;
        this.SealedInventory4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory4 : this.SealedInventory4;
        this.SealedInventory5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory5 : this.SealedInventory5;
        this.SealedInventory6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory6 : this.SealedInventory6;
        this.SealedInventory7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory7 : this.SealedInventory7;
        this.SealedInventory8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory8 : this.SealedInventory8;
        this.SealedInventory9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory9 : this.SealedInventory9;
        this.SealedInventory10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory10 : this.SealedInventory10;
        this.SealedInventory11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory11 : this.SealedInventory11;
        this.SealedInventory12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory12 : this.SealedInventory12;
        this.SealedInventory13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory13 : this.SealedInventory13;
        this.SealedInventory14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory14 : this.SealedInventory14;
        this.SealedInventory15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory15 : this.SealedInventory15;
        this.SealedInventory16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory16 : this.SealedInventory16;
        this.SealedInventory17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory17 : this.SealedInventory17;
        this.SealedInventory18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory18 : this.SealedInventory18;
        this.SealedInventory19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory19 : this.SealedInventory19;
        this.SealedInventory20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory20 : this.SealedInventory20;
        this.SealedInventory21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory21 : this.SealedInventory21;
        this.SealedInventory22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory22 : this.SealedInventory22;
        this.SealedInventory23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory23 : this.SealedInventory23;
        this.SealedInventory24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory24 : this.SealedInventory24;
        this.SealedInventory25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory25 : this.SealedInventory25;
        this.SealedInventory26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory26 : this.SealedInventory26;
        this.SealedInventory27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory27 : this.SealedInventory27;
        this.SealedInventory28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory28 : this.SealedInventory28;
        this.SealedInventory29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory29 : this.SealedInventory29;
        this.SealedInventory30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory30 : this.SealedInventory30;
        this.SealedInventory31 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory31 : this.SealedInventory31;
        this.SealedInventory32 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory32 : this.SealedInventory32;
        this.SealedInventory33 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory33 : this.SealedInventory33;
        this.SealedInventory34 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory34 : this.SealedInventory34;
        this.SealedInventory35 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory35 : this.SealedInventory35;
        this.SealedInventory36 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory36 : this.SealedInventory36;
        this.SealedInventory37 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory37 : this.SealedInventory37;
        this.SealedInventory38 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory38 : this.SealedInventory38;
        this.SealedInventory39 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory39 : this.SealedInventory39;
        this.SealedInventory40 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory40 : this.SealedInventory40;
        this.SealedInventory41 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory41 : this.SealedInventory41;
        this.SealedInventory42 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory42 : this.SealedInventory42;
        this.SealedInventory43 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory43 : this.SealedInventory43;
        this.SealedInventory44 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory44 : this.SealedInventory44;
        this.SealedInventory45 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory45 : this.SealedInventory45;
        this.SealedInventory46 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory46 : this.SealedInventory46;
        this.SealedInventory47 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory47 : this.SealedInventory47;
        this.SealedInventory48 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory48 : this.SealedInventory48;
        this.SealedInventory49 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory49 : this.SealedInventory49;
        this.SealedInventory50 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.SealedInventory50 : this.SealedInventory50;
        // Store item values are copied last. Each keeps its position, so OwnStoreItem1 in the
        // source always lands in OwnStoreItem1 here.
        this.OwnStoreItem1 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem1 : this.OwnStoreItem1;
        this.OwnStoreItem2 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem2 : this.OwnStoreItem2;
        this.OwnStoreItem3 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem3 : this.OwnStoreItem3;
        this.OwnStoreItem4 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem4 : this.OwnStoreItem4;
        this.OwnStoreItem5 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem5 : this.OwnStoreItem5;
        this.OwnStoreItem6 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem6 : this.OwnStoreItem6;
        this.OwnStoreItem7 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem7 : this.OwnStoreItem7;
        this.OwnStoreItem8 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem8 : this.OwnStoreItem8;
        this.OwnStoreItem9 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem9 : this.OwnStoreItem9;
        this.OwnStoreItem10 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem10 : this.OwnStoreItem10;
        this.OwnStoreItem11 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem11 : this.OwnStoreItem11;
        this.OwnStoreItem12 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem12 : this.OwnStoreItem12;
        this.OwnStoreItem13 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem13 : this.OwnStoreItem13;
        this.OwnStoreItem14 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem14 : this.OwnStoreItem14;
        this.OwnStoreItem15 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem15 : this.OwnStoreItem15;
        this.OwnStoreItem16 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem16 : this.OwnStoreItem16;
        this.OwnStoreItem17 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem17 : this.OwnStoreItem17;
        this.OwnStoreItem18 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem18 : this.OwnStoreItem18;
        this.OwnStoreItem19 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem19 : this.OwnStoreItem19;
        this.OwnStoreItem20 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem20 : this.OwnStoreItem20;
        this.OwnStoreItem21 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem21 : this.OwnStoreItem21;
        this.OwnStoreItem22 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem22 : this.OwnStoreItem22;
        this.OwnStoreItem23 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem23 : this.OwnStoreItem23;
        this.OwnStoreItem24 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem24 : this.OwnStoreItem24;
        this.OwnStoreItem25 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem25 : this.OwnStoreItem25;
        this.OwnStoreItem26 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem26 : this.OwnStoreItem26;
        this.OwnStoreItem27 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem27 : this.OwnStoreItem27;
        this.OwnStoreItem28 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem28 : this.OwnStoreItem28;
        this.OwnStoreItem29 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem29 : this.OwnStoreItem29;
        // After this final copy, a record assigned with Full holds exactly the source's values for
        // every property listed in this class.
        this.OwnStoreItem30 = (policy == T.Bs.AssignPolicy.Full || policy == T.Bs.AssignPolicy.OnlyServerSync) ? rhs.OwnStoreItem30 : this.OwnStoreItem30;

    }
    /// <summary>
    /// Builds a JSON change set holding only the fields whose values differ between this record and
    /// before. It serialises the whole record, then removes each key whose value matches before, so
    /// what remains reflects only real changes. Example: if before has Ruby 10 and Gold 200 and
    /// this record has Ruby 15 and Gold 200, the Ruby key survives with 15 and the Gold key is
    /// removed. Passing the result to SetChangeDatas on a copy of before brings that copy's listed
    /// fields in line with this record.
    /// </summary>
    public override Newtonsoft.Json.Linq.JObject GetChangeDatas(IBsData before) {
        // This is a direct cast, unlike the as cast in Assign. A before that is not a Storage
        // throws InvalidCastException here, while a null before passes the cast but throws at the
        // first comparison.
        var beforeT = (Storage)before;
        // JObject.FromObject serialises the public properties through Newtonsoft.Json. With
        // default settings the property names become the keys, the private obscured fields are
        // left out, and the obscured-backed properties appear as plain numbers from their getters.
        var result = Newtonsoft.Json.Linq.JObject.FromObject(this);
        // Every Remove below depends on the JSON key being spelled exactly like the property. If a
        // key were named differently, Remove would find nothing and the unchanged value would stay
        // in the result. String equality here compares by value, so two distinct strings with the
        // same characters count as unchanged.
        if (this.UserId == beforeT.UserId) result.Remove("UserId");
        // Gold is compared through the getters as plain long values, so the comparison never
        // depends on how either record stores its obscured field.
        if (this.Gold == beforeT.Gold) result.Remove("Gold");
        // GoldStorageLevel, like every int field below, is removed only on exact equality. A level
        // going from 1 to 2 keeps the key with value 2, so the change set carries the new value,
        // not the difference.
        if (this.GoldStorageLevel == beforeT.GoldStorageLevel) result.Remove("GoldStorageLevel");
        // If Ruby changed but PayedRuby did not, only the Ruby gem key remains. The receiving
        // side's SetChangeDatas then changes its AllRuby through Ruby alone.
        if (this.Ruby == beforeT.Ruby) result.Remove("Ruby");
        if (this.PayedRuby == beforeT.PayedRuby) result.Remove("PayedRuby");
        if (this.Venus == beforeT.Venus) result.Remove("Venus");
        // CurrentInventorySize is compared and sent like any other int. A size change from 30 to
        // 40 appears as the key with value 40, while the slots involved keep their keys only if
        // their own values changed.
        if (this.CurrentInventorySize == beforeT.CurrentInventorySize) result.Remove("CurrentInventorySize");
        if (this.Fruit == beforeT.Fruit) result.Remove("Fruit");
        // The regular slots are compared one at a time, so moving an item between two slots leaves
        // both slot keys in the result. For example, swapping values 5 and 9 between Inventory1
        // and Inventory2 yields Inventory1 9 and Inventory2 5.
        if (this.Inventory1 == beforeT.Inventory1) result.Remove("Inventory1");
        if (this.Inventory2 == beforeT.Inventory2) result.Remove("Inventory2");
        if (this.Inventory3 == beforeT.Inventory3) result.Remove("Inventory3");
        if (this.Inventory4 == beforeT.Inventory4) result.Remove("Inventory4");
        if (this.Inventory5 == beforeT.Inventory5) result.Remove("Inventory5");
        if (this.Inventory6 == beforeT.Inventory6) result.Remove("Inventory6");
        if (this.Inventory7 == beforeT.Inventory7) result.Remove("Inventory7");
        if (this.Inventory8 == beforeT.Inventory8) result.Remove("Inventory8");
        if (this.Inventory9 == beforeT.Inventory9) result.Remove("Inventory9");
        if (this.Inventory10 == beforeT.Inventory10) result.Remove("Inventory10");
        if (this.Inventory11 == beforeT.Inventory11) result.Remove("Inventory11");
        if (this.Inventory12 == beforeT.Inventory12) result.Remove("Inventory12");
        if (this.Inventory13 == beforeT.Inventory13) result.Remove("Inventory13");
        if (this.Inventory14 == beforeT.Inventory14) result.Remove("Inventory14");
        if (this.Inventory15 == beforeT.Inventory15) result.Remove("Inventory15");
        if (this.Inventory16 == beforeT.Inventory16) result.Remove("Inventory16");
        if (this.Inventory17 == beforeT.Inventory17) result.Remove("Inventory17");
        if (this.Inventory18 == beforeT.Inventory18) result.Remove("Inventory18");
        if (this.Inventory19 == beforeT.Inventory19) result.Remove("Inventory19");
        if (this.Inventory20 == beforeT.Inventory20) result.Remove("Inventory20");
        if (this.Inventory21 == beforeT.Inventory21) result.Remove("Inventory21");
        if (this.Inventory22 == beforeT.Inventory22) result.Remove("Inventory22");
        if (this.Inventory23 == beforeT.Inventory23) result.Remove("Inventory23");
        if (this.Inventory24 == beforeT.Inventory24) result.Remove("Inventory24");
        if (this.Inventory25 == beforeT.Inventory25) result.Remove("Inventory25");
        if (this.Inventory26 == beforeT.Inventory26) result.Remove("Inventory26");
        if (this.Inventory27 == beforeT.Inventory27) result.Remove("Inventory27");
        if (this.Inventory28 == beforeT.Inventory28) result.Remove("Inventory28");
        if (this.Inventory29 == beforeT.Inventory29) result.Remove("Inventory29");
        if (this.Inventory30 == beforeT.Inventory30) result.Remove("Inventory30");
        if (this.Inventory31 == beforeT.Inventory31) result.Remove("Inventory31");
        if (this.Inventory32 == beforeT.Inventory32) result.Remove("Inventory32");
        if (this.Inventory33 == beforeT.Inventory33) result.Remove("Inventory33");
        if (this.Inventory34 == beforeT.Inventory34) result.Remove("Inventory34");
        if (this.Inventory35 == beforeT.Inventory35) result.Remove("Inventory35");
        if (this.Inventory36 == beforeT.Inventory36) result.Remove("Inventory36");
        if (this.Inventory37 == beforeT.Inventory37) result.Remove("Inventory37");
        if (this.Inventory38 == beforeT.Inventory38) result.Remove("Inventory38");
        if (this.Inventory39 == beforeT.Inventory39) result.Remove("Inventory39");
        if (this.Inventory40 == beforeT.Inventory40) result.Remove("Inventory40");
        if (this.Inventory41 == beforeT.Inventory41) result.Remove("Inventory41");
        if (this.Inventory42 == beforeT.Inventory42) result.Remove("Inventory42");
        if (this.Inventory43 == beforeT.Inventory43) result.Remove("Inventory43");
        if (this.Inventory44 == beforeT.Inventory44) result.Remove("Inventory44");
        if (this.Inventory45 == beforeT.Inventory45) result.Remove("Inventory45");
        if (this.Inventory46 == beforeT.Inventory46) result.Remove("Inventory46");
        if (this.Inventory47 == beforeT.Inventory47) result.Remove("Inventory47");
        if (this.Inventory48 == beforeT.Inventory48) result.Remove("Inventory48");
        if (this.Inventory49 == beforeT.Inventory49) result.Remove("Inventory49");
        if (this.Inventory50 == beforeT.Inventory50) result.Remove("Inventory50");
        if (this.Inventory51 == beforeT.Inventory51) result.Remove("Inventory51");
        if (this.Inventory52 == beforeT.Inventory52) result.Remove("Inventory52");
        if (this.Inventory53 == beforeT.Inventory53) result.Remove("Inventory53");
        if (this.Inventory54 == beforeT.Inventory54) result.Remove("Inventory54");
        if (this.Inventory55 == beforeT.Inventory55) result.Remove("Inventory55");
        if (this.Inventory56 == beforeT.Inventory56) result.Remove("Inventory56");
        if (this.Inventory57 == beforeT.Inventory57) result.Remove("Inventory57");
        if (this.Inventory58 == beforeT.Inventory58) result.Remove("Inventory58");
        if (this.Inventory59 == beforeT.Inventory59) result.Remove("Inventory59");
        if (this.Inventory60 == beforeT.Inventory60) result.Remove("Inventory60");
        if (this.Inventory61 == beforeT.Inventory61) result.Remove("Inventory61");
        if (this.Inventory62 == beforeT.Inventory62) result.Remove("Inventory62");
        if (this.Inventory63 == beforeT.Inventory63) result.Remove("Inventory63");
        if (this.Inventory64 == beforeT.Inventory64) result.Remove("Inventory64");
        if (this.Inventory65 == beforeT.Inventory65) result.Remove("Inventory65");
        if (this.Inventory66 == beforeT.Inventory66) result.Remove("Inventory66");
        if (this.Inventory67 == beforeT.Inventory67) result.Remove("Inventory67");
        if (this.Inventory68 == beforeT.Inventory68) result.Remove("Inventory68");
        if (this.Inventory69 == beforeT.Inventory69) result.Remove("Inventory69");
        if (this.Inventory70 == beforeT.Inventory70) result.Remove("Inventory70");
        if (this.Inventory71 == beforeT.Inventory71) result.Remove("Inventory71");
        if (this.Inventory72 == beforeT.Inventory72) result.Remove("Inventory72");
        if (this.Inventory73 == beforeT.Inventory73) result.Remove("Inventory73");
        if (this.Inventory74 == beforeT.Inventory74) result.Remove("Inventory74");
        if (this.Inventory75 == beforeT.Inventory75) result.Remove("Inventory75");
        if (this.Inventory76 == beforeT.Inventory76) result.Remove("Inventory76");
        if (this.Inventory77 == beforeT.Inventory77) result.Remove("Inventory77");
        if (this.Inventory78 == beforeT.Inventory78) result.Remove("Inventory78");
        if (this.Inventory79 == beforeT.Inventory79) result.Remove("Inventory79");
        if (this.Inventory80 == beforeT.Inventory80) result.Remove("Inventory80");
        if (this.Inventory81 == beforeT.Inventory81) result.Remove("Inventory81");
        if (this.Inventory82 == beforeT.Inventory82) result.Remove("Inventory82");
        if (this.Inventory83 == beforeT.Inventory83) result.Remove("Inventory83");
        if (this.Inventory84 == beforeT.Inventory84) result.Remove("Inventory84");
        if (this.Inventory85 == beforeT.Inventory85) result.Remove("Inventory85");
        if (this.Inventory86 == beforeT.Inventory86) result.Remove("Inventory86");
        if (this.Inventory87 == beforeT.Inventory87) result.Remove("Inventory87");
        if (this.Inventory88 == beforeT.Inventory88) result.Remove("Inventory88");
        if (this.Inventory89 == beforeT.Inventory89) result.Remove("Inventory89");
        if (this.Inventory90 == beforeT.Inventory90) result.Remove("Inventory90");
        if (this.Inventory91 == beforeT.Inventory91) result.Remove("Inventory91");
        if (this.Inventory92 == beforeT.Inventory92) result.Remove("Inventory92");
        if (this.Inventory93 == beforeT.Inventory93) result.Remove("Inventory93");
        if (this.Inventory94 == beforeT.Inventory94) result.Remove("Inventory94");
        if (this.Inventory95 == beforeT.Inventory95) result.Remove("Inventory95");
        if (this.Inventory96 == beforeT.Inventory96) result.Remove("Inventory96");
        if (this.Inventory97 == beforeT.Inventory97) result.Remove("Inventory97");
        if (this.Inventory98 == beforeT.Inventory98) result.Remove("Inventory98");
        if (this.Inventory99 == beforeT.Inventory99) result.Remove("Inventory99");
        if (this.Inventory100 == beforeT.Inventory100) result.Remove("Inventory100");
        // Sealed slots use the same keep-if-different rule. A sealed slot changing from the
        // empty-slot value to another value keeps its key with the new value.
        if (this.SealedInventory1 == beforeT.SealedInventory1) result.Remove("SealedInventory1");
        if (this.SealedInventory2 == beforeT.SealedInventory2) result.Remove("SealedInventory2");
        if (this.SealedInventory3 == beforeT.SealedInventory3) result.Remove("SealedInventory3");
        if (this.SealedInventory4 == beforeT.SealedInventory4) result.Remove("SealedInventory4");
        if (this.SealedInventory5 == beforeT.SealedInventory5) result.Remove("SealedInventory5");
        if (this.SealedInventory6 == beforeT.SealedInventory6) result.Remove("SealedInventory6");
        if (this.SealedInventory7 == beforeT.SealedInventory7) result.Remove("SealedInventory7");
        if (this.SealedInventory8 == beforeT.SealedInventory8) result.Remove("SealedInventory8");
        if (this.SealedInventory9 == beforeT.SealedInventory9) result.Remove("SealedInventory9");
        if (this.SealedInventory10 == beforeT.SealedInventory10) result.Remove("SealedInventory10");
        if (this.SealedInventory11 == beforeT.SealedInventory11) result.Remove("SealedInventory11");
        if (this.SealedInventory12 == beforeT.SealedInventory12) result.Remove("SealedInventory12");
        if (this.SealedInventory13 == beforeT.SealedInventory13) result.Remove("SealedInventory13");
        if (this.SealedInventory14 == beforeT.SealedInventory14) result.Remove("SealedInventory14");
        if (this.SealedInventory15 == beforeT.SealedInventory15) result.Remove("SealedInventory15");
        if (this.SealedInventory16 == beforeT.SealedInventory16) result.Remove("SealedInventory16");
        if (this.SealedInventory17 == beforeT.SealedInventory17) result.Remove("SealedInventory17");
        if (this.SealedInventory18 == beforeT.SealedInventory18) result.Remove("SealedInventory18");
        if (this.SealedInventory19 == beforeT.SealedInventory19) result.Remove("SealedInventory19");
        if (this.SealedInventory20 == beforeT.SealedInventory20) result.Remove("SealedInventory20");
        if (this.SealedInventory21 == beforeT.SealedInventory21) result.Remove("SealedInventory21");
        if (this.SealedInventory22 == beforeT.SealedInventory22) result.Remove("SealedInventory22");
        if (this.SealedInventory23 == beforeT.SealedInventory23) result.Remove("SealedInventory23");
        if (this.SealedInventory24 == beforeT.SealedInventory24) result.Remove("SealedInventory24");
        if (this.SealedInventory25 == beforeT.SealedInventory25) result.Remove("SealedInventory25");
        if (this.SealedInventory26 == beforeT.SealedInventory26) result.Remove("SealedInventory26");
        if (this.SealedInventory27 == beforeT.SealedInventory27) result.Remove("SealedInventory27");
        if (this.SealedInventory28 == beforeT.SealedInventory28) result.Remove("SealedInventory28");
        if (this.SealedInventory29 == beforeT.SealedInventory29) result.Remove("SealedInventory29");
        if (this.SealedInventory30 == beforeT.SealedInventory30) result.Remove("SealedInventory30");
        if (this.SealedInventory31 == beforeT.SealedInventory31) result.Remove("SealedInventory31");
        if (this.SealedInventory32 == beforeT.SealedInventory32) result.Remove("SealedInventory32");
        if (this.SealedInventory33 == beforeT.SealedInventory33) result.Remove("SealedInventory33");
        if (this.SealedInventory34 == beforeT.SealedInventory34) result.Remove("SealedInventory34");
        if (this.SealedInventory35 == beforeT.SealedInventory35) result.Remove("SealedInventory35");
        if (this.SealedInventory36 == beforeT.SealedInventory36) result.Remove("SealedInventory36");
        if (this.SealedInventory37 == beforeT.SealedInventory37) result.Remove("SealedInventory37");
        if (this.SealedInventory38 == beforeT.SealedInventory38) result.Remove("SealedInventory38");
        if (this.SealedInventory39 == beforeT.SealedInventory39) result.Remove("SealedInventory39");
        if (this.SealedInventory40 == beforeT.SealedInventory40) result.Remove("SealedInventory40");
        if (this.SealedInventory41 == beforeT.SealedInventory41) result.Remove("SealedInventory41");
        if (this.SealedInventory42 == beforeT.SealedInventory42) result.Remove("SealedInventory42");
        if (this.SealedInventory43 == beforeT.SealedInventory43) result.Remove("SealedInventory43");
        if (this.SealedInventory44 == beforeT.SealedInventory44) result.Remove("SealedInventory44");
        if (this.SealedInventory45 == beforeT.SealedInventory45) result.Remove("SealedInventory45");
        if (this.SealedInventory46 == beforeT.SealedInventory46) result.Remove("SealedInventory46");
        if (this.SealedInventory47 == beforeT.SealedInventory47) result.Remove("SealedInventory47");
        if (this.SealedInventory48 == beforeT.SealedInventory48) result.Remove("SealedInventory48");
        if (this.SealedInventory49 == beforeT.SealedInventory49) result.Remove("SealedInventory49");
        if (this.SealedInventory50 == beforeT.SealedInventory50) result.Remove("SealedInventory50");
        // Store items are removed on equality too. An item going from 0 to 1 keeps its key with
        // value 1, while the 29 unchanged ones disappear.
        if (this.OwnStoreItem1 == beforeT.OwnStoreItem1) result.Remove("OwnStoreItem1");
        if (this.OwnStoreItem2 == beforeT.OwnStoreItem2) result.Remove("OwnStoreItem2");
        if (this.OwnStoreItem3 == beforeT.OwnStoreItem3) result.Remove("OwnStoreItem3");
        if (this.OwnStoreItem4 == beforeT.OwnStoreItem4) result.Remove("OwnStoreItem4");
        if (this.OwnStoreItem5 == beforeT.OwnStoreItem5) result.Remove("OwnStoreItem5");
        if (this.OwnStoreItem6 == beforeT.OwnStoreItem6) result.Remove("OwnStoreItem6");
        if (this.OwnStoreItem7 == beforeT.OwnStoreItem7) result.Remove("OwnStoreItem7");
        if (this.OwnStoreItem8 == beforeT.OwnStoreItem8) result.Remove("OwnStoreItem8");
        if (this.OwnStoreItem9 == beforeT.OwnStoreItem9) result.Remove("OwnStoreItem9");
        if (this.OwnStoreItem10 == beforeT.OwnStoreItem10) result.Remove("OwnStoreItem10");
        if (this.OwnStoreItem11 == beforeT.OwnStoreItem11) result.Remove("OwnStoreItem11");
        if (this.OwnStoreItem12 == beforeT.OwnStoreItem12) result.Remove("OwnStoreItem12");
        if (this.OwnStoreItem13 == beforeT.OwnStoreItem13) result.Remove("OwnStoreItem13");
        if (this.OwnStoreItem14 == beforeT.OwnStoreItem14) result.Remove("OwnStoreItem14");
        if (this.OwnStoreItem15 == beforeT.OwnStoreItem15) result.Remove("OwnStoreItem15");
        if (this.OwnStoreItem16 == beforeT.OwnStoreItem16) result.Remove("OwnStoreItem16");
        if (this.OwnStoreItem17 == beforeT.OwnStoreItem17) result.Remove("OwnStoreItem17");
        if (this.OwnStoreItem18 == beforeT.OwnStoreItem18) result.Remove("OwnStoreItem18");
        if (this.OwnStoreItem19 == beforeT.OwnStoreItem19) result.Remove("OwnStoreItem19");
        if (this.OwnStoreItem20 == beforeT.OwnStoreItem20) result.Remove("OwnStoreItem20");
        if (this.OwnStoreItem21 == beforeT.OwnStoreItem21) result.Remove("OwnStoreItem21");
        if (this.OwnStoreItem22 == beforeT.OwnStoreItem22) result.Remove("OwnStoreItem22");
        if (this.OwnStoreItem23 == beforeT.OwnStoreItem23) result.Remove("OwnStoreItem23");
        if (this.OwnStoreItem24 == beforeT.OwnStoreItem24) result.Remove("OwnStoreItem24");
        if (this.OwnStoreItem25 == beforeT.OwnStoreItem25) result.Remove("OwnStoreItem25");
        if (this.OwnStoreItem26 == beforeT.OwnStoreItem26) result.Remove("OwnStoreItem26");
        if (this.OwnStoreItem27 == beforeT.OwnStoreItem27) result.Remove("OwnStoreItem27");
        if (this.OwnStoreItem28 == beforeT.OwnStoreItem28) result.Remove("OwnStoreItem28");
        if (this.OwnStoreItem29 == beforeT.OwnStoreItem29) result.Remove("OwnStoreItem29");
        if (this.OwnStoreItem30 == beforeT.OwnStoreItem30) result.Remove("OwnStoreItem30");
        // When before holds the same values as this record, every key listed above is removed.
        // Callers get back the serialised object itself, never null.
        return result;
    }
    /// <summary>
    /// Applies a change set by setting each field whose key is present and leaving the rest
    /// unchanged, so it accepts both a full serialisation and the trimmed result of GetChangeDatas.
    /// It takes no policy, so a UserId or Gold key is applied just like any other. Each key is
    /// looked up twice, once to test for it and once to read it.
    /// </summary>
    public override void SetChangeDatas(Newtonsoft.Json.Linq.JObject changeData) {
        // GetValue with a StringComparison first looks for the exact name and only then for a
        // match under the given comparison, so a key written as userid still sets UserId. A
        // missing key returns null and the assignment is skipped. A key present with a JSON null
        // value sets UserId to null through the string cast.
        if (changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase) != null) this.UserId = (string)changeData.GetValue("UserId", StringComparison.CurrentCultureIgnoreCase);
        // Gold is read with a long cast. If the key is present but its token is JSON null or a
        // non-numeric string, the explicit conversion throws, which stops the method with the
        // earlier fields already applied.
        if (changeData.GetValue("Gold", StringComparison.CurrentCultureIgnoreCase) != null) this.Gold = (long)changeData.GetValue("Gold", StringComparison.CurrentCultureIgnoreCase);
        // Int fields use an int cast. A number outside the int range, such as 3000000000, cannot
        // fit, so the conversion throws instead of wrapping.
        if (changeData.GetValue("GoldStorageLevel", StringComparison.CurrentCultureIgnoreCase) != null) this.GoldStorageLevel = (int)changeData.GetValue("GoldStorageLevel", StringComparison.CurrentCultureIgnoreCase);
        // Ruby and PayedRuby are set separately, so a change set carrying only Ruby moves AllRuby
        // by the difference. With Ruby 10 and PayedRuby 5, a Ruby key of 2 leaves AllRuby at 7.
        if (changeData.GetValue("Ruby", StringComparison.CurrentCultureIgnoreCase) != null) this.Ruby = (int)changeData.GetValue("Ruby", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("PayedRuby", StringComparison.CurrentCultureIgnoreCase) != null) this.PayedRuby = (int)changeData.GetValue("PayedRuby", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Venus", StringComparison.CurrentCultureIgnoreCase) != null) this.Venus = (int)changeData.GetValue("Venus", StringComparison.CurrentCultureIgnoreCase);
        // CurrentInventorySize is applied as sent. Nothing here reconciles it with the slot values
        // set before or after it.
        if (changeData.GetValue("CurrentInventorySize", StringComparison.CurrentCultureIgnoreCase) != null) this.CurrentInventorySize = (int)changeData.GetValue("CurrentInventorySize", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Fruit", StringComparison.CurrentCultureIgnoreCase) != null) this.Fruit = (int)changeData.GetValue("Fruit", StringComparison.CurrentCultureIgnoreCase);
        // The slot keys are applied in slot order, but each key sets only its own property, so the
        // order has no effect on the result.
        if (changeData.GetValue("Inventory1", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory1 = (int)changeData.GetValue("Inventory1", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory2", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory2 = (int)changeData.GetValue("Inventory2", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory3", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory3 = (int)changeData.GetValue("Inventory3", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory4", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory4 = (int)changeData.GetValue("Inventory4", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory5", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory5 = (int)changeData.GetValue("Inventory5", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory6", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory6 = (int)changeData.GetValue("Inventory6", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory7", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory7 = (int)changeData.GetValue("Inventory7", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory8", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory8 = (int)changeData.GetValue("Inventory8", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory9", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory9 = (int)changeData.GetValue("Inventory9", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory10", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory10 = (int)changeData.GetValue("Inventory10", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory11", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory11 = (int)changeData.GetValue("Inventory11", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory12", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory12 = (int)changeData.GetValue("Inventory12", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory13", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory13 = (int)changeData.GetValue("Inventory13", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory14", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory14 = (int)changeData.GetValue("Inventory14", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory15", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory15 = (int)changeData.GetValue("Inventory15", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory16", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory16 = (int)changeData.GetValue("Inventory16", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory17", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory17 = (int)changeData.GetValue("Inventory17", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory18", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory18 = (int)changeData.GetValue("Inventory18", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory19", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory19 = (int)changeData.GetValue("Inventory19", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory20", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory20 = (int)changeData.GetValue("Inventory20", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory21", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory21 = (int)changeData.GetValue("Inventory21", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory22", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory22 = (int)changeData.GetValue("Inventory22", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory23", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory23 = (int)changeData.GetValue("Inventory23", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory24", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory24 = (int)changeData.GetValue("Inventory24", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory25", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory25 = (int)changeData.GetValue("Inventory25", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory26", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory26 = (int)changeData.GetValue("Inventory26", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory27", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory27 = (int)changeData.GetValue("Inventory27", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory28", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory28 = (int)changeData.GetValue("Inventory28", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory29", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory29 = (int)changeData.GetValue("Inventory29", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory30", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory30 = (int)changeData.GetValue("Inventory30", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory31", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory31 = (int)changeData.GetValue("Inventory31", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory32", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory32 = (int)changeData.GetValue("Inventory32", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory33", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory33 = (int)changeData.GetValue("Inventory33", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory34", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory34 = (int)changeData.GetValue("Inventory34", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory35", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory35 = (int)changeData.GetValue("Inventory35", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory36", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory36 = (int)changeData.GetValue("Inventory36", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory37", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory37 = (int)changeData.GetValue("Inventory37", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory38", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory38 = (int)changeData.GetValue("Inventory38", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory39", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory39 = (int)changeData.GetValue("Inventory39", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory40", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory40 = (int)changeData.GetValue("Inventory40", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory41", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory41 = (int)changeData.GetValue("Inventory41", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory42", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory42 = (int)changeData.GetValue("Inventory42", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory43", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory43 = (int)changeData.GetValue("Inventory43", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory44", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory44 = (int)changeData.GetValue("Inventory44", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory45", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory45 = (int)changeData.GetValue("Inventory45", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory46", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory46 = (int)changeData.GetValue("Inventory46", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory47", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory47 = (int)changeData.GetValue("Inventory47", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory48", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory48 = (int)changeData.GetValue("Inventory48", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory49", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory49 = (int)changeData.GetValue("Inventory49", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory50", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory50 = (int)changeData.GetValue("Inventory50", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory51", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory51 = (int)changeData.GetValue("Inventory51", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory52", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory52 = (int)changeData.GetValue("Inventory52", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory53", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory53 = (int)changeData.GetValue("Inventory53", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory54", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory54 = (int)changeData.GetValue("Inventory54", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory55", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory55 = (int)changeData.GetValue("Inventory55", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory56", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory56 = (int)changeData.GetValue("Inventory56", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory57", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory57 = (int)changeData.GetValue("Inventory57", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory58", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory58 = (int)changeData.GetValue("Inventory58", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory59", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory59 = (int)changeData.GetValue("Inventory59", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory60", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory60 = (int)changeData.GetValue("Inventory60", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory61", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory61 = (int)changeData.GetValue("Inventory61", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory62", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory62 = (int)changeData.GetValue("Inventory62", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory63", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory63 = (int)changeData.GetValue("Inventory63", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory64", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory64 = (int)changeData.GetValue("Inventory64", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory65", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory65 = (int)changeData.GetValue("Inventory65", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory66", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory66 = (int)changeData.GetValue("Inventory66", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory67", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory67 = (int)changeData.GetValue("Inventory67", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory68", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory68 = (int)changeData.GetValue("Inventory68", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory69", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory69 = (int)changeData.GetValue("Inventory69", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory70", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory70 = (int)changeData.GetValue("Inventory70", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory71", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory71 = (int)changeData.GetValue("Inventory71", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory72", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory72 = (int)changeData.GetValue("Inventory72", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory73", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory73 = (int)changeData.GetValue("Inventory73", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory74", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory74 = (int)changeData.GetValue("Inventory74", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory75", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory75 = (int)changeData.GetValue("Inventory75", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory76", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory76 = (int)changeData.GetValue("Inventory76", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory77", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory77 = (int)changeData.GetValue("Inventory77", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory78", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory78 = (int)changeData.GetValue("Inventory78", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory79", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory79 = (int)changeData.GetValue("Inventory79", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory80", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory80 = (int)changeData.GetValue("Inventory80", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory81", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory81 = (int)changeData.GetValue("Inventory81", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory82", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory82 = (int)changeData.GetValue("Inventory82", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory83", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory83 = (int)changeData.GetValue("Inventory83", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory84", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory84 = (int)changeData.GetValue("Inventory84", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory85", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory85 = (int)changeData.GetValue("Inventory85", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory86", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory86 = (int)changeData.GetValue("Inventory86", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory87", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory87 = (int)changeData.GetValue("Inventory87", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory88", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory88 = (int)changeData.GetValue("Inventory88", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory89", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory89 = (int)changeData.GetValue("Inventory89", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory90", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory90 = (int)changeData.GetValue("Inventory90", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory91", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory91 = (int)changeData.GetValue("Inventory91", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory92", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory92 = (int)changeData.GetValue("Inventory92", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory93", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory93 = (int)changeData.GetValue("Inventory93", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory94", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory94 = (int)changeData.GetValue("Inventory94", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory95", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory95 = (int)changeData.GetValue("Inventory95", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory96", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory96 = (int)changeData.GetValue("Inventory96", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory97", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory97 = (int)changeData.GetValue("Inventory97", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory98", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory98 = (int)changeData.GetValue("Inventory98", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("Inventory99", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory99 = (int)changeData.GetValue("Inventory99", StringComparison.CurrentCultureIgnoreCase);
        // A slot whose key is missing from the change set keeps its current value; nothing here
        // clears absent slots.
        if (changeData.GetValue("Inventory100", StringComparison.CurrentCultureIgnoreCase) != null) this.Inventory100 = (int)changeData.GetValue("Inventory100", StringComparison.CurrentCultureIgnoreCase);
        // Sealed slots are applied with the same present-key test and int cast as the regular
        // slots.
        if (changeData.GetValue("SealedInventory1", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory1 = (int)changeData.GetValue("SealedInventory1", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory2", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory2 = (int)changeData.GetValue("SealedInventory2", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory3", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory3 = (int)changeData.GetValue("SealedInventory3", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory4", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory4 = (int)changeData.GetValue("SealedInventory4", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory5", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory5 = (int)changeData.GetValue("SealedInventory5", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory6", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory6 = (int)changeData.GetValue("SealedInventory6", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory7", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory7 = (int)changeData.GetValue("SealedInventory7", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory8", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory8 = (int)changeData.GetValue("SealedInventory8", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory9", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory9 = (int)changeData.GetValue("SealedInventory9", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory10", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory10 = (int)changeData.GetValue("SealedInventory10", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory11", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory11 = (int)changeData.GetValue("SealedInventory11", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory12", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory12 = (int)changeData.GetValue("SealedInventory12", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory13", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory13 = (int)changeData.GetValue("SealedInventory13", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory14", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory14 = (int)changeData.GetValue("SealedInventory14", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory15", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory15 = (int)changeData.GetValue("SealedInventory15", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory16", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory16 = (int)changeData.GetValue("SealedInventory16", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory17", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory17 = (int)changeData.GetValue("SealedInventory17", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory18", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory18 = (int)changeData.GetValue("SealedInventory18", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory19", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory19 = (int)changeData.GetValue("SealedInventory19", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory20", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory20 = (int)changeData.GetValue("SealedInventory20", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory21", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory21 = (int)changeData.GetValue("SealedInventory21", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory22", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory22 = (int)changeData.GetValue("SealedInventory22", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory23", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory23 = (int)changeData.GetValue("SealedInventory23", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory24", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory24 = (int)changeData.GetValue("SealedInventory24", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory25", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory25 = (int)changeData.GetValue("SealedInventory25", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory26", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory26 = (int)changeData.GetValue("SealedInventory26", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory27", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory27 = (int)changeData.GetValue("SealedInventory27", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory28", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory28 = (int)changeData.GetValue("SealedInventory28", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory29", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory29 = (int)changeData.GetValue("SealedInventory29", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory30", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory30 = (int)changeData.GetValue("SealedInventory30", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory31", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory31 = (int)changeData.GetValue("SealedInventory31", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory32", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory32 = (int)changeData.GetValue("SealedInventory32", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory33", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory33 = (int)changeData.GetValue("SealedInventory33", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory34", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory34 = (int)changeData.GetValue("SealedInventory34", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory35", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory35 = (int)changeData.GetValue("SealedInventory35", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory36", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory36 = (int)changeData.GetValue("SealedInventory36", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory37", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory37 = (int)changeData.GetValue("SealedInventory37", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory38", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory38 = (int)changeData.GetValue("SealedInventory38", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory39", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory39 = (int)changeData.GetValue("SealedInventory39", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory40", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory40 = (int)changeData.GetValue("SealedInventory40", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory41", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory41 = (int)changeData.GetValue("SealedInventory41", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory42", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory42 = (int)changeData.GetValue("SealedInventory42", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory43", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory43 = (int)changeData.GetValue("SealedInventory43", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory44", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory44 = (int)changeData.GetValue("SealedInventory44", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory45", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory45 = (int)changeData.GetValue("SealedInventory45", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory46", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory46 = (int)changeData.GetValue("SealedInventory46", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory47", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory47 = (int)changeData.GetValue("SealedInventory47", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory48", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory48 = (int)changeData.GetValue("SealedInventory48", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory49", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory49 = (int)changeData.GetValue("SealedInventory49", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("SealedInventory50", StringComparison.CurrentCultureIgnoreCase) != null) this.SealedInventory50 = (int)changeData.GetValue("SealedInventory50", StringComparison.CurrentCultureIgnoreCase);
        // Store item keys come last. Each value is taken as sent, with no check against the
        // previous value or any limit.
        if (changeData.GetValue("OwnStoreItem1", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem1 = (int)changeData.GetValue("OwnStoreItem1", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem2", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem2 = (int)changeData.GetValue("OwnStoreItem2", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem3", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem3 = (int)changeData.GetValue("OwnStoreItem3", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem4", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem4 = (int)changeData.GetValue("OwnStoreItem4", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem5", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem5 = (int)changeData.GetValue("OwnStoreItem5", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem6", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem6 = (int)changeData.GetValue("OwnStoreItem6", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem7", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem7 = (int)changeData.GetValue("OwnStoreItem7", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem8", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem8 = (int)changeData.GetValue("OwnStoreItem8", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem9", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem9 = (int)changeData.GetValue("OwnStoreItem9", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem10", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem10 = (int)changeData.GetValue("OwnStoreItem10", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem11", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem11 = (int)changeData.GetValue("OwnStoreItem11", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem12", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem12 = (int)changeData.GetValue("OwnStoreItem12", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem13", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem13 = (int)changeData.GetValue("OwnStoreItem13", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem14", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem14 = (int)changeData.GetValue("OwnStoreItem14", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem15", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem15 = (int)changeData.GetValue("OwnStoreItem15", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem16", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem16 = (int)changeData.GetValue("OwnStoreItem16", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem17", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem17 = (int)changeData.GetValue("OwnStoreItem17", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem18", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem18 = (int)changeData.GetValue("OwnStoreItem18", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem19", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem19 = (int)changeData.GetValue("OwnStoreItem19", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem20", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem20 = (int)changeData.GetValue("OwnStoreItem20", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem21", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem21 = (int)changeData.GetValue("OwnStoreItem21", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem22", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem22 = (int)changeData.GetValue("OwnStoreItem22", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem23", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem23 = (int)changeData.GetValue("OwnStoreItem23", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem24", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem24 = (int)changeData.GetValue("OwnStoreItem24", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem25", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem25 = (int)changeData.GetValue("OwnStoreItem25", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem26", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem26 = (int)changeData.GetValue("OwnStoreItem26", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem27", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem27 = (int)changeData.GetValue("OwnStoreItem27", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem28", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem28 = (int)changeData.GetValue("OwnStoreItem28", StringComparison.CurrentCultureIgnoreCase);
        if (changeData.GetValue("OwnStoreItem29", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem29 = (int)changeData.GetValue("OwnStoreItem29", StringComparison.CurrentCultureIgnoreCase);
        // Applying keys raises no events in this method; the update events come only from
        // GetDifferenceMemberNames.
        if (changeData.GetValue("OwnStoreItem30", StringComparison.CurrentCultureIgnoreCase) != null) this.OwnStoreItem30 = (int)changeData.GetValue("OwnStoreItem30", StringComparison.CurrentCultureIgnoreCase);

    }
    /// <summary>
    /// Maps a zero-based position onto the numbered Inventory properties, so index 0 reads
    /// Inventory1 and index 99 reads Inventory100. An index outside 0 to 99, such as -1 or 100,
    /// falls through the switch to the empty-slot value. Callers therefore cannot tell an
    /// out-of-range read from an empty slot.
    /// </summary>
    public int GetInventory(int index) {
        switch(index) {
            // Each case n returns the property numbered n+1; for example, case 41 returns
            // Inventory42.
            case 0: return Inventory1;
            case 1: return Inventory2;
            case 2: return Inventory3;
            case 3: return Inventory4;
            case 4: return Inventory5;
            case 5: return Inventory6;
            case 6: return Inventory7;
            case 7: return Inventory8;
            case 8: return Inventory9;
            case 9: return Inventory10;
            case 10: return Inventory11;
            case 11: return Inventory12;
            case 12: return Inventory13;
            case 13: return Inventory14;
            case 14: return Inventory15;
            case 15: return Inventory16;
            case 16: return Inventory17;
            case 17: return Inventory18;
            case 18: return Inventory19;
            case 19: return Inventory20;
            case 20: return Inventory21;
            case 21: return Inventory22;
            case 22: return Inventory23;
            case 23: return Inventory24;
            case 24: return Inventory25;
            case 25: return Inventory26;
            case 26: return Inventory27;
            case 27: return Inventory28;
            case 28: return Inventory29;
            case 29: return Inventory30;
            case 30: return Inventory31;
            case 31: return Inventory32;
            case 32: return Inventory33;
            case 33: return Inventory34;
            case 34: return Inventory35;
            case 35: return Inventory36;
            case 36: return Inventory37;
            case 37: return Inventory38;
            case 38: return Inventory39;
            case 39: return Inventory40;
            case 40: return Inventory41;
            case 41: return Inventory42;
            case 42: return Inventory43;
            case 43: return Inventory44;
            case 44: return Inventory45;
            case 45: return Inventory46;
            case 46: return Inventory47;
            case 47: return Inventory48;
            case 48: return Inventory49;
            case 49: return Inventory50;
            case 50: return Inventory51;
            case 51: return Inventory52;
            case 52: return Inventory53;
            case 53: return Inventory54;
            case 54: return Inventory55;
            case 55: return Inventory56;
            case 56: return Inventory57;
            case 57: return Inventory58;
            case 58: return Inventory59;
            case 59: return Inventory60;
            case 60: return Inventory61;
            case 61: return Inventory62;
            case 62: return Inventory63;
            case 63: return Inventory64;
            case 64: return Inventory65;
            case 65: return Inventory66;
            case 66: return Inventory67;
            case 67: return Inventory68;
            case 68: return Inventory69;
            case 69: return Inventory70;
            case 70: return Inventory71;
            case 71: return Inventory72;
            case 72: return Inventory73;
            case 73: return Inventory74;
            case 74: return Inventory75;
            case 75: return Inventory76;
            case 76: return Inventory77;
            case 77: return Inventory78;
            case 78: return Inventory79;
            case 79: return Inventory80;
            case 80: return Inventory81;
            case 81: return Inventory82;
            case 82: return Inventory83;
            case 83: return Inventory84;
            case 84: return Inventory85;
            case 85: return Inventory86;
            case 86: return Inventory87;
            case 87: return Inventory88;
            case 88: return Inventory89;
            case 89: return Inventory90;
            case 90: return Inventory91;
            case 91: return Inventory92;
            case 92: return Inventory93;
            case 93: return Inventory94;
            case 94: return Inventory95;
            case 95: return Inventory96;
            case 96: return Inventory97;
            case 97: return Inventory98;
            case 98: return Inventory99;
            // Index 99 is the last case. CurrentInventorySize is not consulted, so a position at
            // or above that size but below 100 still returns its stored value.
            case 99: return Inventory100;
        }
        // Fallback for any index without a case, using the same call the constructor uses to fill
        // each slot.
        return C.Storage.gNotHasEquipment.Id();
    }
    /// <summary>
    /// Writes a slot by zero-based position with the same n to n+1 mapping as GetInventory. An
    /// index outside 0 to 99 matches no case, and the call returns without changing anything or
    /// reporting it.
    /// </summary>
    public void SetInventory(int index, int value) {
        switch(index) {
            // Each case assigns and breaks. The value is stored as given, with no check against
            // the empty-slot value or against what the slot held before.
            case 0: Inventory1 = value; break;
            case 1: Inventory2 = value; break;
            case 2: Inventory3 = value; break;
            case 3: Inventory4 = value; break;
            case 4: Inventory5 = value; break;
            case 5: Inventory6 = value; break;
            case 6: Inventory7 = value; break;
            case 7: Inventory8 = value; break;
            case 8: Inventory9 = value; break;
            case 9: Inventory10 = value; break;
            case 10: Inventory11 = value; break;
            case 11: Inventory12 = value; break;
            case 12: Inventory13 = value; break;
            case 13: Inventory14 = value; break;
            case 14: Inventory15 = value; break;
            case 15: Inventory16 = value; break;
            case 16: Inventory17 = value; break;
            case 17: Inventory18 = value; break;
            case 18: Inventory19 = value; break;
            case 19: Inventory20 = value; break;
            case 20: Inventory21 = value; break;
            case 21: Inventory22 = value; break;
            case 22: Inventory23 = value; break;
            case 23: Inventory24 = value; break;
            case 24: Inventory25 = value; break;
            case 25: Inventory26 = value; break;
            case 26: Inventory27 = value; break;
            case 27: Inventory28 = value; break;
            case 28: Inventory29 = value; break;
            case 29: Inventory30 = value; break;
            case 30: Inventory31 = value; break;
            case 31: Inventory32 = value; break;
            case 32: Inventory33 = value; break;
            case 33: Inventory34 = value; break;
            case 34: Inventory35 = value; break;
            case 35: Inventory36 = value; break;
            case 36: Inventory37 = value; break;
            case 37: Inventory38 = value; break;
            case 38: Inventory39 = value; break;
            case 39: Inventory40 = value; break;
            case 40: Inventory41 = value; break;
            case 41: Inventory42 = value; break;
            case 42: Inventory43 = value; break;
            case 43: Inventory44 = value; break;
            case 44: Inventory45 = value; break;
            case 45: Inventory46 = value; break;
            case 46: Inventory47 = value; break;
            case 47: Inventory48 = value; break;
            case 48: Inventory49 = value; break;
            case 49: Inventory50 = value; break;
            case 50: Inventory51 = value; break;
            case 51: Inventory52 = value; break;
            case 52: Inventory53 = value; break;
            case 53: Inventory54 = value; break;
            case 54: Inventory55 = value; break;
            case 55: Inventory56 = value; break;
            case 56: Inventory57 = value; break;
            case 57: Inventory58 = value; break;
            case 58: Inventory59 = value; break;
            case 59: Inventory60 = value; break;
            case 60: Inventory61 = value; break;
            case 61: Inventory62 = value; break;
            case 62: Inventory63 = value; break;
            case 63: Inventory64 = value; break;
            case 64: Inventory65 = value; break;
            case 65: Inventory66 = value; break;
            case 66: Inventory67 = value; break;
            case 67: Inventory68 = value; break;
            case 68: Inventory69 = value; break;
            case 69: Inventory70 = value; break;
            case 70: Inventory71 = value; break;
            case 71: Inventory72 = value; break;
            case 72: Inventory73 = value; break;
            case 73: Inventory74 = value; break;
            case 74: Inventory75 = value; break;
            case 75: Inventory76 = value; break;
            case 76: Inventory77 = value; break;
            case 77: Inventory78 = value; break;
            case 78: Inventory79 = value; break;
            case 79: Inventory80 = value; break;
            case 80: Inventory81 = value; break;
            case 81: Inventory82 = value; break;
            case 82: Inventory83 = value; break;
            case 83: Inventory84 = value; break;
            case 84: Inventory85 = value; break;
            case 85: Inventory86 = value; break;
            case 86: Inventory87 = value; break;
            case 87: Inventory88 = value; break;
            case 88: Inventory89 = value; break;
            case 89: Inventory90 = value; break;
            case 90: Inventory91 = value; break;
            case 91: Inventory92 = value; break;
            case 92: Inventory93 = value; break;
            case 93: Inventory94 = value; break;
            case 94: Inventory95 = value; break;
            case 95: Inventory96 = value; break;
            case 96: Inventory97 = value; break;
            case 97: Inventory98 = value; break;
            case 98: Inventory99 = value; break;
            // Case 99 writes Inventory100. For every i from 0 to 99, SetInventory(i, v) followed
            // by GetInventory(i) returns v.
            case 99: Inventory100 = value; break;
        }
    }
    /// <summary>
    /// Reads the sealed inventory by zero-based position: index 0 is SealedInventory1 and 49 is
    /// SealedInventory50. Any other index returns the empty-slot value.
    /// </summary>
    public int GetSealedInventory(int index) {
        switch(index) {
            case 0: return SealedInventory1;
            case 1: return SealedInventory2;
            case 2: return SealedInventory3;
            case 3: return SealedInventory4;
            case 4: return SealedInventory5;
            case 5: return SealedInventory6;
            case 6: return SealedInventory7;
            case 7: return SealedInventory8;
            case 8: return SealedInventory9;
            case 9: return SealedInventory10;
            case 10: return SealedInventory11;
            case 11: return SealedInventory12;
            case 12: return SealedInventory13;
            case 13: return SealedInventory14;
            case 14: return SealedInventory15;
            case 15: return SealedInventory16;
            case 16: return SealedInventory17;
            case 17: return SealedInventory18;
            case 18: return SealedInventory19;
            case 19: return SealedInventory20;
            case 20: return SealedInventory21;
            case 21: return SealedInventory22;
            case 22: return SealedInventory23;
            case 23: return SealedInventory24;
            case 24: return SealedInventory25;
            case 25: return SealedInventory26;
            case 26: return SealedInventory27;
            case 27: return SealedInventory28;
            case 28: return SealedInventory29;
            case 29: return SealedInventory30;
            case 30: return SealedInventory31;
            case 31: return SealedInventory32;
            case 32: return SealedInventory33;
            case 33: return SealedInventory34;
            case 34: return SealedInventory35;
            case 35: return SealedInventory36;
            case 36: return SealedInventory37;
            case 37: return SealedInventory38;
            case 38: return SealedInventory39;
            case 39: return SealedInventory40;
            case 40: return SealedInventory41;
            case 41: return SealedInventory42;
            case 42: return SealedInventory43;
            case 43: return SealedInventory44;
            case 44: return SealedInventory45;
            case 45: return SealedInventory46;
            case 46: return SealedInventory47;
            case 47: return SealedInventory48;
            case 48: return SealedInventory49;
            case 49: return SealedInventory50;
        }
        // Same fallback as GetInventory. An index of 50, one past the last sealed slot, lands here
        // rather than throwing.
        return C.Storage.gNotHasEquipment.Id();
    }
    /// <summary>
    /// Writes a sealed slot by zero-based position. Indexes outside 0 to 49 are ignored silently,
    /// just as SetInventory ignores indexes outside its own range.
    /// </summary>
    public void SetSealedInventory(int index, int value) {
        switch(index) {
            case 0: SealedInventory1 = value; break;
            case 1: SealedInventory2 = value; break;
            case 2: SealedInventory3 = value; break;
            case 3: SealedInventory4 = value; break;
            case 4: SealedInventory5 = value; break;
            case 5: SealedInventory6 = value; break;
            case 6: SealedInventory7 = value; break;
            case 7: SealedInventory8 = value; break;
            case 8: SealedInventory9 = value; break;
            case 9: SealedInventory10 = value; break;
            case 10: SealedInventory11 = value; break;
            case 11: SealedInventory12 = value; break;
            case 12: SealedInventory13 = value; break;
            case 13: SealedInventory14 = value; break;
            case 14: SealedInventory15 = value; break;
            case 15: SealedInventory16 = value; break;
            case 16: SealedInventory17 = value; break;
            case 17: SealedInventory18 = value; break;
            case 18: SealedInventory19 = value; break;
            case 19: SealedInventory20 = value; break;
            case 20: SealedInventory21 = value; break;
            case 21: SealedInventory22 = value; break;
            case 22: SealedInventory23 = value; break;
            case 23: SealedInventory24 = value; break;
            case 24: SealedInventory25 = value; break;
            case 25: SealedInventory26 = value; break;
            case 26: SealedInventory27 = value; break;
            case 27: SealedInventory28 = value; break;
            case 28: SealedInventory29 = value; break;
            case 29: SealedInventory30 = value; break;
            case 30: SealedInventory31 = value; break;
            case 31: SealedInventory32 = value; break;
            case 32: SealedInventory33 = value; break;
            case 33: SealedInventory34 = value; break;
            case 34: SealedInventory35 = value; break;
            case 35: SealedInventory36 = value; break;
            case 36: SealedInventory37 = value; break;
            case 37: SealedInventory38 = value; break;
            case 38: SealedInventory39 = value; break;
            case 39: SealedInventory40 = value; break;
            case 40: SealedInventory41 = value; break;
            case 41: SealedInventory42 = value; break;
            case 42: SealedInventory43 = value; break;
            case 43: SealedInventory44 = value; break;
            case 44: SealedInventory45 = value; break;
            case 45: SealedInventory46 = value; break;
            case 46: SealedInventory47 = value; break;
            case 47: SealedInventory48 = value; break;
            case 48: SealedInventory49 = value; break;
            case 49: SealedInventory50 = value; break;
        }
    }
    /// <summary>
    /// Reads an owned store item by zero-based position, with indexes 0 to 29 mapping to
    /// OwnStoreItem1 to OwnStoreItem30. GetDifferenceMemberNames uses it to compare the 30 items in
    /// a loop.
    /// </summary>
    public int GetOwnStoreItem(int index) {
        switch(index) {
            case 0: return OwnStoreItem1;
            case 1: return OwnStoreItem2;
            case 2: return OwnStoreItem3;
            case 3: return OwnStoreItem4;
            case 4: return OwnStoreItem5;
            case 5: return OwnStoreItem6;
            case 6: return OwnStoreItem7;
            case 7: return OwnStoreItem8;
            case 8: return OwnStoreItem9;
            case 9: return OwnStoreItem10;
            case 10: return OwnStoreItem11;
            case 11: return OwnStoreItem12;
            case 12: return OwnStoreItem13;
            case 13: return OwnStoreItem14;
            case 14: return OwnStoreItem15;
            case 15: return OwnStoreItem16;
            case 16: return OwnStoreItem17;
            case 17: return OwnStoreItem18;
            case 18: return OwnStoreItem19;
            case 19: return OwnStoreItem20;
            case 20: return OwnStoreItem21;
            case 21: return OwnStoreItem22;
            case 22: return OwnStoreItem23;
            case 23: return OwnStoreItem24;
            case 24: return OwnStoreItem25;
            case 25: return OwnStoreItem26;
            case 26: return OwnStoreItem27;
            case 27: return OwnStoreItem28;
            case 28: return OwnStoreItem29;
            case 29: return OwnStoreItem30;
        }
        // Out-of-range reads return 0, the value every item gets in the constructor. For indexes
        // 30 and above, any two records therefore compare equal.
        return 0;
    }
    /// <summary>
    /// Writes an owned store item by zero-based position. An index outside 0 to 29 is ignored
    /// without error.
    /// </summary>
    public void SetOwnStoreItem(int index, int value) {
        switch(index) {
            case 0: OwnStoreItem1 = value; break;
            case 1: OwnStoreItem2 = value; break;
            case 2: OwnStoreItem3 = value; break;
            case 3: OwnStoreItem4 = value; break;
            case 4: OwnStoreItem5 = value; break;
            case 5: OwnStoreItem6 = value; break;
            case 6: OwnStoreItem7 = value; break;
            case 7: OwnStoreItem8 = value; break;
            case 8: OwnStoreItem9 = value; break;
            case 9: OwnStoreItem10 = value; break;
            case 10: OwnStoreItem11 = value; break;
            case 11: OwnStoreItem12 = value; break;
            case 12: OwnStoreItem13 = value; break;
            case 13: OwnStoreItem14 = value; break;
            case 14: OwnStoreItem15 = value; break;
            case 15: OwnStoreItem16 = value; break;
            case 16: OwnStoreItem17 = value; break;
            case 17: OwnStoreItem18 = value; break;
            case 18: OwnStoreItem19 = value; break;
            case 19: OwnStoreItem20 = value; break;
            case 20: OwnStoreItem21 = value; break;
            case 21: OwnStoreItem22 = value; break;
            case 22: OwnStoreItem23 = value; break;
            case 23: OwnStoreItem24 = value; break;
            case 24: OwnStoreItem25 = value; break;
            case 25: OwnStoreItem26 = value; break;
            case 26: OwnStoreItem27 = value; break;
            case 27: OwnStoreItem28 = value; break;
            case 28: OwnStoreItem29 = value; break;
            case 29: OwnStoreItem30 = value; break;
        }
    }
    /// <summary>
    /// Presents the two gem balances as one number: reading returns GetAllRuby, and writing calls
    /// SetAllRuby, which can only lower the total.
    /// </summary>
    public int AllRuby {
       get { return this.GetAllRuby();}
       set { this.SetAllRuby(value);}
   }
    /// <summary>
    /// Sums the free and paid balances; for Ruby 12 and PayedRuby 30 it returns 42.
    /// </summary>
    public int GetAllRuby() {
        return this.Ruby + this.PayedRuby;
    }
    /// <summary>
    /// Lowers the combined gem total to rhs, spending free Ruby before PayedRuby. A target above
    /// the current total is ignored, so this method never raises either balance. Raising a balance
    /// has to go through Ruby or PayedRuby directly.
    /// </summary>
    public void SetAllRuby(int rhs) {
        // Returns early when rhs exceeds the total: with Ruby 3 and PayedRuby 4, SetAllRuby(10)
        // leaves both unchanged. A target equal to the total passes this test and leads to a diff
        // of 0 below.
        if (this.GetAllRuby() < rhs) {
            return;
        }
        // diff is the amount to remove. With Ruby 5, PayedRuby 20 and rhs 10, the total is 25 and
        // diff is 15.
        var diff = this.GetAllRuby() - rhs;
        // When free Ruby cannot cover diff alone, all of it is spent and the remainder comes out
        // of PayedRuby. Continuing the example, diff 15 exceeds Ruby 5, so Ruby becomes 0 and
        // PayedRuby drops by 10 to 10, for a total of 10. A negative rhs reaches this branch too:
        // with Ruby 5, PayedRuby 5 and rhs -3, diff is 13, Ruby goes to 0 and PayedRuby to -3.
        if (this.Ruby < diff) {
            // diff must be reduced before Ruby is zeroed, because the reduction needs Ruby's old
            // value. Swapping these two lines would subtract 0 and take the whole diff from
            // PayedRuby.
            diff -= this.Ruby;
            this.Ruby = 0;
            this.PayedRuby -= diff;
        } else {
            // Free Ruby covers the whole reduction and PayedRuby is untouched. With Ruby 30,
            // PayedRuby 20 and rhs 40, diff is 10 and Ruby ends at 20. When rhs equals the total,
            // diff is 0 and Ruby is left unchanged.
            this.Ruby -= diff;
        }
    }
    /// <summary>
    /// Compares this record with checkRaw and posts one update event for each balance that differs.
    /// The amount arguments are always 0 and 0L and the item type is always StoreItemType.None, so
    /// each event carries only its kind. UserId, CurrentInventorySize, Fruit and the inventory and
    /// sealed slots raise nothing here.
    /// </summary>
    public override void GetDifferenceMemberNames(IBsData checkRaw) {
        // The base comparison runs first, so any events it posts come before the storage events
        // added below.
        base.GetDifferenceMemberNames(checkRaw);
        // As in Assign, a checkRaw that is not a Storage becomes null, and the first comparison
        // below throws NullReferenceException.
        var check = checkRaw as Storage;
        // Each check compares values through the getters, so if both records hold Gold 500 nothing
        // is posted, however the values got there.
        if (this.Gold != check.Gold) {
            Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeGold, 0, 0L, StoreItemType.None));
        }
        // A level change posts ChangeGoldStorageLevel, separate from ChangeGold, so raising the
        // level while Gold stays the same posts only this event.
        if (this.GoldStorageLevel != check.GoldStorageLevel) {
            Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeGoldStorageLevel, 0, 0L, StoreItemType.None));
        }
        // Ruby and PayedRuby are checked separately with the same ChangeRuby kind, so if both
        // differ, two ChangeRuby events are posted. If Ruby drops by 5 and PayedRuby rises by 5,
        // the combined total is unchanged but two events still go out.
        if (this.Ruby != check.Ruby) {
            Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeRuby, 0, 0L, StoreItemType.None));
        }
        // The PayedRuby check reuses ChangeRuby rather than a kind of its own, so the event kind
        // alone does not tell paid changes from free ones.
        if (this.PayedRuby != check.PayedRuby) {
            Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeRuby, 0, 0L, StoreItemType.None));
        }
        // Venus changes post ChangeVenus; no event kind here covers Fruit.
        if (this.Venus != check.Venus) {
            Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeVenus, 0, 0L, StoreItemType.None));
        }
        // Walks the 30 store items by index. The bound matches the 30 cases in GetOwnStoreItem, so
        // raising it alone would only compare extra indexes that both records report as 0.
        for (var i = 0; i < 30; ++i) {
            if (this.GetOwnStoreItem(i) != check.GetOwnStoreItem(i)) {
                // Any store item difference posts a ChangeRubyItemStack event.
                Events.AddEvent(E.UpdateStorageStatus.GetFromPool(UpdateStorageKind.ChangeRubyItemStack, 0, 0L, StoreItemType.None));
                // Stops at the first difference: if OwnStoreItem4 and OwnStoreItem8 both changed,
                // the loop ends at index 3 and exactly one event is posted, without saying which
                // item changed.
                break;
            }
        }
    }
    }
}
