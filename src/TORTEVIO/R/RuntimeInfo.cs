/*
 * Describes runtime resource records. RuntimeInfo tags an entry with its resource kind.
 * SpriteRuntimeInfo describes one sprite group detail with its parameter names and value formats.
 * It identifies itself by a hash of GroupDetailName together with SpriteGroups, and Equals and
 * CompareTo both use that pair, so sorting and equality agree.
 */
using System;

using UnityEngine;

using TORTEVIO.R.T;

namespace TORTEVIO.R
{
	public class RuntimeInfo
	{
		// 1. 확장 자료의 Resource 타입
		public K.R RKind;
	}
} // end namespace



namespace TORTEVIO.R.T
{
	public class SpriteRuntimeInfo : IEquatable<SpriteRuntimeInfo>, IComparable<SpriteRuntimeInfo>
	{
		// 1. 확장 자료의 Resource 타입
		public K.SpriteGroups SpriteGroups;
		public string GroupDetailName;
		public int GroupDetailKindId;
		public string[] ParamTypesName;
		public short[] ValuesFormat;

		private int _primeKey = 0;

		public int PrimeKey
		{
			get
			{
				// Computed on first read and cached, so GroupDetailName must be set before then;
				// later changes to it are not reflected.
				if (_primeKey == 0)
				{
					_primeKey = Hash.Act.Compute32(0, GroupDetailName);
				}
				return _primeKey;
			}
		}

		/// <summary>
		/// The number of parameter names, or 0 when ParamTypesName is null.
		/// </summary>
		public int EndParamType => this.ParamTypesName != null ? this.ParamTypesName.Length : 0;

		public bool IsPerpectEqual(SpriteRuntimeInfo other)
		{
			return true;
		}

		public bool Equals(SpriteRuntimeInfo other)
		{
			return other != null ? this.PrimeKey == other.PrimeKey && this.SpriteGroups == other.SpriteGroups : false;
		}


		public int CompareTo(SpriteRuntimeInfo other)
		{
			if (other == null)
			{
				return 1;
			}

			int ret = this.PrimeKey.CompareTo(other.PrimeKey);
			if (ret == 0)
			{
				// Ties on PrimeKey fall back to SpriteGroups; a null other sorts before this
				// instance.
				return this.SpriteGroups.CompareTo(other.SpriteGroups);
			}
			return ret;
		}
	}
} // end namespace
