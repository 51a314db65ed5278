/*
 * Holds one definition file's parsed types and kinds with its generation flags and configs, and
 * derives the short core name that references in other files use. AllInfos.Instance is the shared
 * list that FindInfo scans, so it must be set and filled before any reference is resolved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TORTEVIO.Generation.T;

namespace TORTEVIO.Generation
{
	public class FileInfo
	{
		public List<TypesInfo> TypesInfos = new List<TypesInfo>();
		public List<KindsInfo> KindsInfos = new List<KindsInfo>();

		public bool NeedGenerationKindsFile;
		public bool NeedGenerationTypeFile;
		public bool NeedGenerationExtraTypesFile;
		public DateTime SrcLastWriteTime;
		public ClassConfigs ClassConfigs;
		public MemberValueConfigs MemberValueConfigs;
		public KindConfigs KindConfigs;
		public GenerateFilePaths GenerateFilePaths;

		public string _fullName;
		public string _fileCoreName;

		public FileInfo(string fileFullName)
		{
			this._fullName = fileFullName;
		}

		public string FullName
		{
			get
			{
				return _fullName;
			}
		}

		/// <summary>
		/// Cached on first read. It drops the extension and empty path segments and keeps the last
		/// two, so "Assets/Defs/Unit/Stats.txt" gives "Unit/Stats". Paths with fewer than three
		/// segments keep the whole original name, extension included.
		/// </summary>
		public string FileCoreName
		{
			get
			{
				if (_fileCoreName == null)
				{
					string fullNameNoExtesntion = Path.ChangeExtension(FullName, null);
					List<string> paths = (fullNameNoExtesntion.Split(new char[]{'/','\\' })).Where(v => { return string.IsNullOrEmpty(v) == false; }).ToList();

					if (paths.Count < 3)
					{
						_fileCoreName = FullName;
					}
					else
					{
						_fileCoreName = string.Format("{0}/{1}", paths[paths.Count - 2], paths[paths.Count - 1]);
					}
				}
				return _fileCoreName;
			}
		}

		/// <summary>
		/// Turns the core name into a dotted name, e.g. "Unit/Stats" and "Hp" give
		/// "Unit.Stats.Types.Hp".
		/// </summary>
		public string GetCoreName(string fiedlName)
		{
			string coreName = string.Format("{0}.Types.{1}", FileCoreName, fiedlName).Replace("/",".").Replace("\\", ".");
			return coreName;
		}
	}

	public class AllInfos
	{
		public static AllInfos Instance;
		public List<FileInfo> FileInfos = new List<FileInfo>();

		public AllInfos()
		{
		}
	}
}
