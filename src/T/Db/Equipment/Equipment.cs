using System;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using T.Storage;
using T;
using T.Bs;

namespace T.Db.Equipment
{
	public sealed class Equipment : IBsData
	{
		public Equip		EquipType;
		public long			Value;
		public int			Level;
		public int			Price;

		int					_id = -1;

		public Equipment() : base(IBsData.Kind.DbPiece_Equipment) { }

		public int Id()
		{
			if(_id == -1)
			{
				_id = Api.Id.ToId(EquipType, Level, false, 0);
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

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			Equipment rhs = rhsRaw as Equipment;

			EquipType		= rhs.EquipType;
			Value			= rhs.Value;
			Level			= rhs.Level;
			Price			= rhs.Price;
			_id				= -1;
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			Equipment rhs = checkRaw as Equipment;

			if (this.EquipType != rhs.EquipType)
			{
				return;
			}

			if (this.Value != rhs.Value)
			{
				return;
			}

			if (this.Level != rhs.Level)
			{
				return;
			}

			if (this.Price != rhs.Price)
			{
				return;
			}
		}
	}
	public sealed class Equipments : IBsData
	{
		public List<Equipment>		EquipmentDatas;

		public  Equipments() : base(IBsData.Kind.Db_Equipment) { }

		public Equipment GetEquipment(int id)
		{
			if (id == 0)
			{
				return C.Storage.gNotHasEquipment;
			}

			Equip type = Api.Id.EquipIdToEquipType(id);
			int equipLevel = Api.Id.EquipIdToLevel(id);

			for (int i = 0, max = EquipmentDatas.Count; i < max; i++)
			{
				if (EquipmentDatas[i].EquipType == type && EquipmentDatas[i].Level == equipLevel)
				{
					return EquipmentDatas[i];
				}
			}
			return EquipmentDatas[0];
		}

		public override void Assign(IBsData rhsRaw, T.Bs.AssignPolicy policy = T.Bs.AssignPolicy.Full)
		{
			base.Assign(rhsRaw, T.Bs.AssignPolicy.Full);
			Equipments rhs = rhsRaw as Equipments;

			if (this.EquipmentDatas == null)
			{
				this.EquipmentDatas = rhs.EquipmentDatas;
			}
			else
			{
				for (int i = 1, max = System.Math.Min(this.EquipmentDatas.Count, rhs.EquipmentDatas.Count); i < max; i++)
				{
					EquipmentDatas[i].Assign(rhs.EquipmentDatas[i], AssignPolicy.Full);
				}
			}
		}

		public override void GetDifferenceMemberNames(IBsData checkRaw)
		{
			base.GetDifferenceMemberNames(checkRaw);
			Equipments rhs = checkRaw as Equipments;

			for (int i = 0, max = EquipmentDatas.Count; i < max; i++)
			{
				EquipmentDatas[i].GetDifferenceMemberNames(rhs.EquipmentDatas[i]);
			}
		}
	}
}
