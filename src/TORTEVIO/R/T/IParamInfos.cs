/*
 * Provides a registry of parameter descriptors that is created on first use. ParamInfo pairs a
 * name with a Type and caches a hash of the part of the name before the first underscore.
 * IParamInfos.Instatnce builds one ParamInfos on first access. ParamInfos searches a fixed
 * two-entry array linearly by hash, by exact name, by a name slice inside a larger string, or by
 * type, and returns the first match or null.
 */
using System;


namespace TORTEVIO.R.T
{
	public class ParamInfo
	{
		public int _hash = 0;
		public string Name;
		public Type ParamType;
		public ParamInfo(string name, Type paramType)
		{
			this.Name = name;
			this.ParamType = paramType;
		}

		public int Hash
		{
			get
			{

				// Zero marks the hash as not computed yet, so a name whose hash is 0 is recomputed
				// on every read.
				if (_hash == 0)
				{
					// Only the text before the first '_' is hashed: "Grade_3" hashes as "Grade",
					// and a name with no '_' is hashed whole.
					int length = Name.IndexOf('_');
					length = length != -1 ? length : Name.Length;
					this._hash = TORTEVIO.Hash.Act.Compute32(0, Name, length, 0);
				}
				return _hash;
			}
		}
	}

	public abstract class IParamInfos
	{
		private static IParamInfos s_IParamInfos = null;

		public static IParamInfos Instatnce
		{
			get
			{
				// Created on the first read; later reads return the same ParamInfos.
				if (s_IParamInfos == null)
				{
					s_IParamInfos = new ParamInfos();
				}
				return s_IParamInfos;
			}
		}
		public abstract ParamInfo FindByName(string name, int startIndex, int count);
		public abstract ParamInfo FindByName(string name);
		public abstract ParamInfo FindByType(Type type);
		public abstract ParamInfo FindByHash(int hash);
	}

	public class ParamInfos : IParamInfos
	{
		public ParamInfo[] s_List = new ParamInfo[] {
			new ParamInfo("Grade", typeof(global::T.Guardian.Grade)),
			new ParamInfo("GuardianType", typeof(global::T.Guardian.GuardianType))
		};
		public ParamInfos() : base()
		{

		}

		/// <summary>
		/// Reads each entry's Hash property, so a first search also fills the cache of every entry
		/// it passes.
		/// </summary>
		public override ParamInfo FindByHash(int hash)
		{
			int hashCount = s_List.Length;
			for (var i = 0; i < hashCount; ++i)
			{
				ParamInfo type = s_List[i];
				if (type.Hash == hash)
				{
					return type;
				}
			}
			return null;
		}

		public override ParamInfo FindByName(string name)
		{
			int count = s_List.Length;
			for (var i = 0; i < count; ++i)
			{
				var type = s_List[i];
				if (type.Name == name)
				{
					return type;
				}
			}
			return null;
		}
		/// <summary>
		/// Compares name[startIndex .. startIndex+count) with each whole Name. For example, "Grade"
		/// is found in "x_Grade_1" with startIndex 2 and count 5.
		/// </summary>
		public override ParamInfo FindByName(string name, int startIndex, int count)
		{
			int typeCount = s_List.Length;
			for (var i = 0; i < typeCount; ++i)
			{
				var type = s_List[i];
				// Lengths must match exactly, so a prefix of a longer Name never matches.
				if (type.Name.Length != count)
				{
					continue;
				}
				bool isEqual = true;
				for (var j = 0; j < count; ++j)
				{
					var d = type.Name[j];
					// startIndex + count must stay within name's length, or indexing throws.
					var s = name[j + startIndex];
					if (d != s)
					{
						isEqual = false;
						break;
					}
				}
				if (isEqual)
				{
					return type;
				}
			}
			return null;
		}

		/// <summary>
		/// Reference equality on Type; the first entry with that type wins.
		/// </summary>
		public override ParamInfo FindByType(Type type)
		{
			foreach (var item in s_List)
			{
				if (item.ParamType == type)
				{
					return item;
				}
			}
			return null;
		}
	}
}
