/*
 * Holds one sprite's parameter values and converts between them and a sprite name laid out as the
 * key, then an underscore, parameter name, underscore and value for each slot. The layout comes
 * from a SpriteRuntimeInfo, either found lazily through SIAct by sprite name and group hash or set
 * directly by key hash in SetData. Values are six shorts, where -1 means unset. ResetValues fills
 * them from InitValue, Reset reads them from a name, and the SetValueBy methods set them by enum
 * type. SpriteNameByRuntimeData builds the name back once every slot has a value.
 */
using UnityEngine;
using System.Text;

namespace TORTEVIO.R
{
namespace TSample
{	
public class SpriteRuntimeData : System.IEquatable<SpriteRuntimeData>
{
	private SpriteRuntimeInfo _spriteRuntimeInfo;

	public string SpriteName = string.Empty;
	public TORTEVIO.Hash.Hash32 GroupHash = new TORTEVIO.Hash.Hash32(0, string.Empty);

	public SpriteRuntimeInfo SpriteRuntimeInfo 
	{ get 
		{ 
			// Only a successful lookup is cached; after a failure, each access searches again.
			if(_spriteRuntimeInfo == null)
			{
				TORTEVIO.R.T.FindResult find = SIAct.FindSpriteRuntimeInfo(SpriteName, GroupHash);
				if(find.Result == TORTEVIO.R.K.FindResult.Success)
				{
					_spriteRuntimeInfo = find.Data;
				}
			}
			return _spriteRuntimeInfo;
		}
	}

	/// <summary>
	/// -1 marks a value as unset; ValidValueCount stops at the first -1.
	/// </summary>
	private short _value0 = -1;
	private short _value1 = -1;
	private short _value2 = -1;
	private short _value3 = -1;
	private short _value4 = -1;
	private short _value5 = -1;

	/// <summary>
	/// Valid only when the leading set values exactly cover the layout's slots; with EndParamType 2
	/// and values 3, 0, -1, the count is 2 and the data is valid.
	/// </summary>
	public bool HaveValidData()
	{
		if(SpriteRuntimeInfo == null)
		{
			return false;
		}
		if(SpriteRuntimeInfo.EndParamType != ValidValueCount())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns an empty string when the data is not valid. For key text Icon and one slot named Lv
	/// with format 3 and value 7, the result is Icon_Lv_007; with format 0, the enum member name
	/// for the value is written instead.
	/// </summary>
	public string SpriteNameByRuntimeData()
	{
		if(HaveValidData() == false)
		{
			return string.Empty;
		}

		StringBuilder sbb = new StringBuilder();
		sbb.Append(SpriteRuntimeInfo.RuntimeCore.Key.Text);
		
		for(int cc=0; cc<SpriteRuntimeInfo.EndParamType; ++cc)
		{
			ParamInfo p = SpriteRuntimeInfo.GetParamInfo(cc);
			int valueFormat = SpriteRuntimeInfo.GetValueFormat(cc);
			short value = GetValue(cc);
			string typeName = p.Name;
				
			string s_format = string.Empty;
			// Formats outside 0 to 6 leave an empty format string, which prints the plain number.
			switch(valueFormat)
			{
			case 1: s_format = "D1"; break;
			case 2: s_format = "D2"; break;
			case 3: s_format = "D3"; break;
			case 4: s_format = "D4"; break;
			case 5: s_format = "D5"; break;
			case 6: s_format = "D6"; break;
			}
			sbb.AppendFormat("_{0}_{1}", typeName
			                 , valueFormat != 0 ? value.ToString(s_format) : (System.Enum.ToObject(p.ParamType, value)).ToString());
		}

		return sbb.ToString();
	}

	public short GetValue(int index)
	{
		switch(index)
		{
		case 0: return _value0;
		case 1: return _value1;
		case 2: return _value2;
		case 3: return _value3;
		case 4: return _value4;
		case 5: return _value5;
		}
		
		return -1;
	}

	public short SetValue(int index, short rhs)
	{
		switch(index)
		{
		case 0: _value0 = rhs; break;
		case 1: _value1 = rhs; break;
		case 2: _value2 = rhs; break;
		case 3: _value3 = rhs; break;
		case 4: _value4 = rhs; break;
		case 5: _value5 = rhs; break;
		}
		return -1;
	}

	/// <summary>
	/// Counts set values from slot 0 up to the first -1, so a set value after an unset one is not
	/// counted; values 4, -1, 2 give 1.
	/// </summary>
	public int ValidValueCount()
	{
		if(_value0 == -1) return 0;
		if(_value1 == -1) return 1;
		if(_value2 == -1) return 2;
		if(_value3 == -1) return 3;
		if(_value4 == -1) return 4;
		if(_value5 == -1) return 5;
		return 6;
	}

	public void ResetValues()
	{
		_value0 = -1;
		_value1 = -1;
		_value2 = -1;
		_value3 = -1;
		_value4 = -1;
		_value5 = -1;

		// Slots without a ParamInfo stay -1, so ValidValueCount then equals the number of leading
		// slots that have a ParamInfo.
		if(SpriteRuntimeInfo != null)
		{
			_value0 = SpriteRuntimeInfo.GetParamInfo(0) != null ? SpriteRuntimeInfo.GetParamInfo(0).InitValue : (short)(-1);
			_value1 = SpriteRuntimeInfo.GetParamInfo(1) != null ? SpriteRuntimeInfo.GetParamInfo(1).InitValue : (short)(-1);
			_value2 = SpriteRuntimeInfo.GetParamInfo(2) != null ? SpriteRuntimeInfo.GetParamInfo(2).InitValue : (short)(-1);
			_value3 = SpriteRuntimeInfo.GetParamInfo(3) != null ? SpriteRuntimeInfo.GetParamInfo(3).InitValue : (short)(-1);
			_value4 = SpriteRuntimeInfo.GetParamInfo(4) != null ? SpriteRuntimeInfo.GetParamInfo(4).InitValue : (short)(-1);
			_value5 = SpriteRuntimeInfo.GetParamInfo(5) != null ? SpriteRuntimeInfo.GetParamInfo(5).InitValue : (short)(-1);
		}
	}

	/// <summary>
	/// Takes the value for slot index from after the (index+1)*2-th underscore, matching the layout
	/// SpriteNameByRuntimeData builds; a key or parameter name that contains an underscore shifts
	/// this count. For Icon_Lv_007_State_On, index 0 yields 007, read as 7, and index 1 yields On,
	/// parsed as a paramType member.
	/// </summary>
	private static short GetValueFromSpriteName(string spriteName, System.Type paramType, int index)
	{
		int poz0 = 0;
		int poz1 = 0;
		
		int nSearchStep = (index + 1) * 2;
		int nStepCount = 0;
		// Scans at most 100 underscores; with too few underscores, poz1 stays 0 and the method
		// returns 0.
		for(int cc=0; cc<100; ++cc)
		{
			int next = spriteName.IndexOf('_', poz0);
			if(next == -1)
			{
				break;
			}
			
			poz0 = next + 1;
			
			++nStepCount;
			if(nStepCount == nSearchStep)
			{
				int next2 = spriteName.IndexOf('_', poz0);
				if(next2 != -1)
				{
					poz1 = next2;
				}
				else
				{
					poz1 = spriteName.Length;
				}
				break;
			}
		}
		
		// poz1 > poz0 guarantees a non-empty token, so reading str[0] is in range.
		if(poz1 > poz0)
		{
			string str = spriteName.Substring(poz0, poz1-poz0);
			// A leading digit means a number; text that does not fit a short, such as 40000,
			// becomes 0.
			if(str[0] >= '0' && str[0] <= '9')
			{
				short result;
				bool parseSucced = short.TryParse(str, out result);
				if(parseSucced == false)
				{
					return 0;
				}
				return result;
			}
			else
			{
				// Any other token must be a member name of paramType, otherwise Enum.Parse throws.
				object c = System.Enum.Parse(paramType, str);
				short paramValue = (short)(System.Convert.ChangeType(c, typeof(short)));
				return paramValue;
			}
		}
		return 0;
	}

	/// <summary>
	/// Sets the first slot whose parameter type equals the given enum type; if no slot matches,
	/// nothing changes. Requires a resolved SpriteRuntimeInfo.
	/// </summary>
	private void SetValueByParamInfoData(System.Type type, short value)
	{
		int findIndex = -1;
		for(int cc=0; cc<SpriteRuntimeInfo.EndParamType; ++cc)
		{
			ParamInfo pi = SpriteRuntimeInfo.GetParamInfo(cc);
			if(pi.ParamType == type)
			{
				findIndex = cc;
				break;
			}
		}
		
		if(findIndex != -1)
		{
			SetValue(findIndex, value);
		}
	}
	
	public void SetValueByBtnSwap(TORTEVIO.R.K.BtnSwap rhs)
	{
		SetValueByParamInfoData(typeof(TORTEVIO.R.K.BtnSwap), (short)rhs);
	}
	public void SetValueByBtnSwapActiveState(TORTEVIO.R.K.BtnSwapActiveState rhs)
	{
		SetValueByParamInfoData(typeof(TORTEVIO.R.K.BtnSwapActiveState), (short)rhs);
	}
	public void SetValueByActiveState(TORTEVIO.R.K.ActiveState rhs)
	{
		SetValueByParamInfoData(typeof(TORTEVIO.R.K.ActiveState), (short)rhs);
	}

	/// <summary>
	/// Resolves the layout by key hash rather than by name, clears SpriteName, and then starts
	/// every value at its InitValue.
	/// </summary>
	public void SetData(int spriteNameKeyHash, TORTEVIO.Hash.Hash32 groupHash)
	{
		SpriteName = string.Empty;
		GroupHash = groupHash;
		_spriteRuntimeInfo = SIAct.FindSpriteRuntimeInfoByKey(spriteNameKeyHash, groupHash.Hash);
		ResetValues();
	}

	public void Reset(string spriteName, TORTEVIO.Hash.Hash32 groupHash)
	{
		SpriteName = spriteName;
		GroupHash = groupHash;

		// Clearing the cached info makes the getter look it up again with the new name and group.
		_spriteRuntimeInfo = null;
		ResetValues();
		if(SpriteRuntimeInfo != null)
		{
			for(int cc=0; cc<SpriteRuntimeInfo.EndParamType; ++cc)
			{
				ParamInfo paramInfo = SpriteRuntimeInfo.GetParamInfo(cc);
				// Each slot's value is parsed from the name and overwrites the value ResetValues
				// set above.
				short paramValue = GetValueFromSpriteName(spriteName, paramInfo.ParamType, cc);
				SetValue(cc, paramValue);
			}
		}
	}

	/// <summary>
	/// Two data with no layout are equal; otherwise the layouts must match slot for slot and the
	/// leading set values must be identical.
	/// </summary>
	public bool Equals(SpriteRuntimeData other)
	{
		if(SpriteRuntimeInfo == null)
		{
			return other.SpriteRuntimeInfo == null;
		}
		else if(SpriteRuntimeInfo.IsPerpectEqual(other.SpriteRuntimeInfo))
		{
			int v0 = ValidValueCount();
			if(v0 != other.ValidValueCount()) return false;
			for(int cc=0; cc<v0; ++cc)
			{
				if(GetValue(cc) != other.GetValue(cc))
				{
					return false;
				}
			}
			return true;
		}
		return false;
	}
}
}
}
