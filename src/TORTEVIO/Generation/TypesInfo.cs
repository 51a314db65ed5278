/*
 * Describes one generated type and its members, and resolves "@" references from those members to
 * kinds or types in any loaded file by searching AllInfos.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORTEVIO.Generation.T;

namespace TORTEVIO.Generation
{
	public class TypesInfo : IInfos
	{
		public FileInfo Parent;
		public List<MemberInfo> MemberInfos = new List<MemberInfo>();
		public ClassConfigs ClassConfigs;

		private string _name;
		public string _fullName;

		public TypesInfo(string name)
		{
			this._name = name;
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>
		/// Falls back to the bare name unless _fullName was assigned from outside.
		/// </summary>
		public string FullName
		{
			get
			{
				if (_fullName == null)
				{
					_fullName = _name;
				}
				return _fullName;
			}
		}

		/// <summary>
		/// isError ends true only for a well-formed reference: text starting with "@" that splits
		/// on '@' and '.' into exactly four non-empty parts whose third is Kinds or Types. Anything
		/// else throws.
		/// </summary>
		public IInfos FindInfo(string text)
		{
			bool isError = true;
			if (text.StartsWith("@") == false)
			{
				isError = false;
			}

			List<string> split = text.Split('@', '.').Where(v => { return string.IsNullOrEmpty(v) == false; }).ToList();
			if (split.Count == 4)
			{
				if (split[2] != "Kinds" && split[2] != "Types")
				{
					isError = false;
				}
			}
			else
			{
				isError = false;
			}

			if (isError == false)
			{
				CodeGeneratorException formatException = new CodeGeneratorException(string.Format("{0} {1} --> {2}에서 찾는 타입 {3}을 잘못된 타입니다.",
					Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), Colors.ColorsExtension.Yellow(Parent.FileCoreName), Name, text));
				formatException.File = Parent.FullName;
				throw formatException;
			}

			// The first two parts form a core name, e.g. "@Unit.Stats.Kinds.Color" looks for the
			// file whose FileCoreName is "Unit/Stats", then for the kind named Color.
			string fileCoreName = string.Format("{0}/{1}", split[0], split[1]);

			FileInfo fileInfo = null;
			for (int i = 0; i < AllInfos.Instance.FileInfos.Count;i++)
			{
				FileInfo eachInfo = AllInfos.Instance.FileInfos[i];
				if (eachInfo.FileCoreName == fileCoreName)
				{
					fileInfo = eachInfo;
					break;
				}
			}

			// Returns the first name match; a missing file or name falls through to the not-found
			// exception below.
			if (fileInfo != null)
			{
				if (split[2] == "Kinds")
				{
					int len = fileInfo.KindsInfos.Count;
					for (int i = 0; i < len; i++)
					{
						if (fileInfo.KindsInfos[i].Name == split[3])
						return fileInfo.KindsInfos[i];
					}
				}
				if (split[2] == "Types")
				{
					int len = fileInfo.TypesInfos.Count;
					for (int i = 0; i < len; i++)
					{
						if (fileInfo.TypesInfos[i].Name == split[3])
						return fileInfo.TypesInfos[i];
					}

				}
			}

			CodeGeneratorException notFoundException = new CodeGeneratorException(string.Format("{0} {1} --> {2}에서 찾는 타입 {3}을 찾을 수 없다",
				Colors.ColorsExtension.Bold(Colors.ColorsExtension.Red("Error")), Colors.ColorsExtension.Yellow(Parent.FileCoreName), Name, text));
			notFoundException.File = Parent.FullName;
			throw notFoundException;
		}
	}
}
