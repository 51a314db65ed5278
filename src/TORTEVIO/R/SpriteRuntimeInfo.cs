/*
 * Describes the parameter layout of one sprite name key. It holds up to six parameter slots, and
 * each slot pairs a ParamInfo with a value format. AddInfo fills the slots in order, and
 * _endParamType counts them. The key and group hashes in RuntimeCore identify the entry: Equals
 * and CompareTo use only those hashes, while IsPerpectEqual also requires the same slots.
 * SpriteRuntimeData reads the slots by index to build and parse sprite names.
 */
using UnityEngine;

namespace TORTEVIO.R
{
namespace TSample
{
public class SpriteRuntimeInfo : System.IEquatable<SpriteRuntimeInfo>, System.IComparable<SpriteRuntimeInfo>
{
	/// <summary>
	/// Number of filled slots; slots 0 to _endParamType-1 hold data.
	/// </summary>
	public int _endParamType;
	public RuntimeCore RuntimeCore; 
	public ParamInfo ParamInfo0;
	public ParamInfo ParamInfo1;
	public ParamInfo ParamInfo2;
	public ParamInfo ParamInfo3;
	public ParamInfo ParamInfo4;
	public ParamInfo ParamInfo5;
	/// <summary>
	/// Value format per slot: 1 to 6 give a zero-padded digit count when names are built, and 0
	/// means the value is written as an enum member name.
	/// </summary>
	public short ValueFormat0;
	public short ValueFormat1;
	public short ValueFormat2;
	public short ValueFormat3;
	public short ValueFormat4;
	public short ValueFormat5;
	
	/// <summary>
	/// -1 marks the special-type count as not yet computed.
	/// </summary>
	private int _specialParamTypeCount = -1;

	public int EndParamType { get { return _endParamType; } }

	public int SpecialParamTypeCount { get 
		{ 
			// Counted once, on first read, from the slots filled at that time; later AddInfo or
			// ClearInfo calls do not recount it.
			if(_specialParamTypeCount == -1)
			{
				_specialParamTypeCount = 0;
				for(int cc=0; cc<EndParamType; cc++)
				{
					ParamInfo p = GetParamInfo(cc);
					if(p.IsSpecialType) ++_specialParamTypeCount;
				}
			}
			return _specialParamTypeCount;
		} 
	}

	/// <summary>
	/// Out-of-range indexes return null, so callers loop only below EndParamType.
	/// </summary>
	public ParamInfo GetParamInfo(int index)
	{
		switch(index)
		{
		case 0: return ParamInfo0;
		case 1: return ParamInfo1;
		case 2: return ParamInfo2;
		case 3: return ParamInfo3;
		case 4: return ParamInfo4;
		case 5: return ParamInfo5;
		}

		return null;
	}

	/// <summary>
	/// Out-of-range indexes return 0, which name building treats as the enum-name format.
	/// </summary>
	public int GetValueFormat(int index)
	{
		switch(index)
		{
		case 0: return ValueFormat0;
		case 1: return ValueFormat1;
		case 2: return ValueFormat2;
		case 3: return ValueFormat3;
		case 4: return ValueFormat4;
		case 5: return ValueFormat5;
		}
		
		return 0;
	}

	/// <summary>
	/// Empties every slot and the count but leaves RuntimeCore untouched.
	/// </summary>
	public void ClearInfo()
	{
		_endParamType = 0;
		ParamInfo0 = null;
		ParamInfo1 = null;
		ParamInfo2 = null;
		ParamInfo3 = null;
		ParamInfo4 = null;
		ParamInfo5 = null;
		ValueFormat0 = 0;
		ValueFormat1 = 0;
		ValueFormat2 = 0;
		ValueFormat3 = 0;
		ValueFormat4 = 0;
		ValueFormat5 = 0;
	}

	public void Assign(SpriteRuntimeInfo other)
	{
		_endParamType = other.EndParamType;

		// Copies key and group into this object's own RuntimeCore field by field instead of taking
		// other's RuntimeCore, so RuntimeCore must already be set.
		RuntimeCore.Key        = other.RuntimeCore.Key;
		RuntimeCore.SpriteGroup = other.RuntimeCore.SpriteGroup;

		ParamInfo0 = other.ParamInfo0;
		ParamInfo1 = other.ParamInfo1;
		ParamInfo2 = other.ParamInfo2;
		ParamInfo3 = other.ParamInfo3;
		ParamInfo4 = other.ParamInfo4;
		ParamInfo5 = other.ParamInfo5;

		ValueFormat0 = other.ValueFormat0;
		ValueFormat1 = other.ValueFormat1;
		ValueFormat2 = other.ValueFormat2;
		ValueFormat3 = other.ValueFormat3;
		ValueFormat4 = other.ValueFormat4;
		ValueFormat5 = other.ValueFormat5;
	}

	/// <summary>
	/// Writes into the slot at the current count and then increments the count; with two slots
	/// filled, the call fills slot 2 and the count becomes 3.
	/// </summary>
	public void AddInfo(ParamInfo paramInfo, short valueFormat)
	{
		ParamInfo0 = _endParamType == 0 ? paramInfo : ParamInfo0;
		ParamInfo1 = _endParamType == 1 ? paramInfo : ParamInfo1;
		ParamInfo2 = _endParamType == 2 ? paramInfo : ParamInfo2;
		ParamInfo3 = _endParamType == 3 ? paramInfo : ParamInfo3;
		ParamInfo4 = _endParamType == 4 ? paramInfo : ParamInfo4;
		ParamInfo5 = _endParamType == 5 ? paramInfo : ParamInfo5;

		ValueFormat0 = _endParamType == 0 ? valueFormat : ValueFormat0;
		ValueFormat1 = _endParamType == 1 ? valueFormat : ValueFormat1;
		ValueFormat2 = _endParamType == 2 ? valueFormat : ValueFormat2;
		ValueFormat3 = _endParamType == 3 ? valueFormat : ValueFormat3;
		ValueFormat4 = _endParamType == 4 ? valueFormat : ValueFormat4;
		ValueFormat5 = _endParamType == 5 ? valueFormat : ValueFormat5;

		++_endParamType;
	}

	public bool IsPerpectEqual(SpriteRuntimeInfo other)
	{
		if(RuntimeCore.SpriteGroup.Hash == other.RuntimeCore.SpriteGroup.Hash	
		&& RuntimeCore.Key .Hash  == other.RuntimeCore.Key .Hash
		&& this.EndParamType == other.EndParamType)
		{
			// Only slots in use are compared, with the != operator on ParamInfo; unused slots may
			// differ.
			if(EndParamType >= 1) { if(this.ParamInfo0 != other.ParamInfo0) return false; } 
			if(EndParamType >= 2) { if(this.ParamInfo1 != other.ParamInfo1) return false; } 
			if(EndParamType >= 3) { if(this.ParamInfo2 != other.ParamInfo2) return false; } 
			if(EndParamType >= 4) { if(this.ParamInfo3 != other.ParamInfo3) return false; } 
			if(EndParamType >= 5) { if(this.ParamInfo4 != other.ParamInfo4) return false; } 
			if(EndParamType >= 6) { if(this.ParamInfo5 != other.ParamInfo5) return false; } 
			return true;
		}
		return false;
	}
	
	public bool Equals(SpriteRuntimeInfo other)
	{
		// Ignores the parameter slots, so two infos with the same key and group hashes are equal
		// even when their slots differ.
		return RuntimeCore.Key.Hash == other.RuntimeCore.Key.Hash && RuntimeCore.SpriteGroup.Hash == other.RuntimeCore.SpriteGroup.Hash;
	}

	public int CompareTo(SpriteRuntimeInfo other)
	{
		// Orders by key hash, then by group hash; for key hashes 5 and 5 with group hashes 2 and
		// 7, the result is negative.
		int retVal = RuntimeCore.Key.Hash.CompareTo(other.RuntimeCore.Key.Hash);
		return retVal != 0 ? retVal : RuntimeCore.SpriteGroup.Hash.CompareTo(other.RuntimeCore.SpriteGroup.Hash);
	}
}
}
}
