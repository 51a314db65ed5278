/*
 * Describes one enumerated kind: its generated type name "{Namespace}.K.{Name}", e.g.
 * Game.Data.K.Color, and the value range its generated enum spans.
 */
using TORTEVIO.Generation.T;

namespace TORTEVIO.Generation
{
	public class KindsInfo : IInfos
	{
		public FileInfo Parent;
		public ClassConfigs ClassConfigs;
		public KindConfigs KindConfigs;

		private int _begin = 0;
		private int _end = 0;

		private string _name;

		//컬렉션에 네이밍 스페이스를 붙인 풀네임
		public string _typeName;
		public string _typePrefixName;

		public KindsInfo(string name)
		{
			this._name = name;
		}

		/// <summary>
		/// Zero doubles as the not-yet-computed marker, so the value is recomputed whenever it is
		/// 0. With SupportNone the range starts at 0, otherwise at 1. KindConfigs must be set
		/// before this is read.
		/// </summary>
		public int Begin
		{
			get
			{
				if (_begin == 0)
				{
					_begin = KindConfigs.SupportNone ? 0 : 1;
				}
				return _begin;
			}
		}

		/// <summary>
		/// Value count plus one unless SupportNone. For example, three values give Begin 1 and End
		/// 4 without SupportNone, and Begin 0 and End 3 with it.
		/// </summary>
		public int End
		{
			get
			{
				if(_end == 0)
				{
					_end = KindConfigs.Values.Count + (KindConfigs.SupportNone ? 0 : 1);
				}

				return _end;
			}
		}
		
		public string Name
		{
			get
			{
				return _name;
			}
		}

		//컬렉션에 네이밍 스페이스를 붙인 풀네임
		public string TypeName
		{
			get{
				if(_typeName == null)
				{
					_typeName = string.Format("{0}.K.{1}",ClassConfigs.Namespace,Name);
				}

				return _typeName;
			}
		}

		//컬렉션에 네이밍 스페이스를 붙인 풀네임
		public string TypePrefixName
		{
			get
			{
				if (_typePrefixName == null)
				{
					_typePrefixName = string.Format("{0}.K", ClassConfigs.Namespace);
				}

				return _typePrefixName;
			}
		}

		public string GetTypeName(string duplicatedCheck)
		{
			string head = TypeName;
			head = TORTEVIO.Text.Act.RemoveDuplicateAtStart(head, duplicatedCheck);

			return head;
		}

		public string GetTypeNameWithoutDuplicate(string frontCheckText)
		{
			string typeName = TORTEVIO.Text.Act.RemoveDuplicateAtStart(TypeName, frontCheckText);

			return typeName;
		}
	}
}
