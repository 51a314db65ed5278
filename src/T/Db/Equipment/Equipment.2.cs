/*
 * Equipment table rows and the list that holds them, both stored as IBsData pieces. A row's id
 * comes from its type and level through Api.Id.ToId and is cached. Ordering and equality compare
 * that id alone, not Value or Price. GetEquipment goes the other way: it decodes an id with
 * Api.Id.FromId and scans for the row with that type and level.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;

namespace T.Db.Equipment
{
    public sealed class Equipment : IBsData
    {
		public T.Storage.Equip EquipType;
        public long Value;
        public int Level;
        public int Price;
        /// <summary>
        /// -1 marks the id as not yet computed; Id() fills it in on its first call.
        /// </summary>
        int _id = -1;

        public Equipment() : base(Kind.DbPiece_Equipment)
        {
        }

		public int Id() {
			if (_id == -1) {
				_id = Api.Id.ToId (EquipType, Level, false);
			}
			return _id;
		}

        public int CompareTo(Equipment compare)
        {
            if (compare == null)
                return 1;

            return Id().CompareTo(compare.Id());
        }
            
        public bool Equals(Equipment other)
        {
            if (other == null)
                return false;

            return Id().Equals(other.Id());
        }

		public override void Assign (IBsData rhsRaw) {
			base.Assign (rhsRaw);

			// as yields null when rhs is not an Equipment, and the copies below then throw.
			var rhs = rhsRaw as Equipment;

			this.EquipType	= rhs.EquipType;
			this.Value 		= rhs.Value;
			this.Level 		= rhs.Level;
			this.Price 		= rhs.Price;
			// Reset so that the next Id() call recomputes from the newly copied type and level.
			this._id 		= -1;
		}

		public override void GetDifferenceMemberNames (IBsData checkRaw) {
			base.GetDifferenceMemberNames (checkRaw);
			
			var check = checkRaw as Equipment;

			if (this.EquipType != check.EquipType)
                return;

			if (this.Value != check.Value)
                return;

			if (this.Level != check.Level)
                return;

			if (this.Price != check.Price)
                return;
		}
    }    
        
    public sealed class Equipments : IBsData {
        public List<Equipment> EquipmentDatas;

        public Equipments() : base(Kind.Db_Equipment) {            
        }        

		public Equipment GetEquipment (int id) {
			// Id 0 is answered with C.Storage.gNotHasEquipment, without decoding or searching.
			if (id == 0) {
				return C.Storage.gNotHasEquipment;
			}

			T.Storage.Equip type;
			int level;
			bool unlock_only;
			Api.Id.FromId (id, out type, out level, out unlock_only);

			var max = EquipmentDatas.Count;

			for (var i = 0; i < max; ++i) {
				if (EquipmentDatas [i].EquipType == type && EquipmentDatas [i].Level == level) {
					return EquipmentDatas [i];
				}
			}

			// An id that matches no row falls back to the first row rather than null.
			return EquipmentDatas[0];
		}

		public override void Assign (IBsData rhsRaw) {
			base.Assign (rhsRaw);

			var rhs = rhsRaw as Equipments;

			// With no list yet, this takes the rhs list object itself, so both instances share it.
			// Otherwise, existing rows are updated in place from index 1 up to the shorter list's
			// count.
			if (this.EquipmentDatas == null)
				this.EquipmentDatas = rhs.EquipmentDatas;
			else {
				var max = Math.Min(EquipmentDatas.Count, rhs.EquipmentDatas.Count);

				for (var i = 1; i < max; ++i)
					this.EquipmentDatas [i].Assign (rhs.EquipmentDatas [i]);
			}
		}
			
		public override void GetDifferenceMemberNames (IBsData checkRaw) {
			base.GetDifferenceMemberNames (checkRaw);

			var check = checkRaw as Equipments;

			// Walks this list's count and indexes check's list with it, so check must be at least
			// as long.
			var max = EquipmentDatas.Count;

			for (var i = 0; i < max; ++i) {
				EquipmentDatas [i].GetDifferenceMemberNames (check.EquipmentDatas [i]);
			}
		}
    }
}
