/*
 * Holds the data for one generated update event per class and one event per member, in type, name,
 * comment and enum-flag lists that callers fill. The event names are built by EventGenerateBuffer
 * on every read, not cached.
 */
using System.Collections.Generic;

namespace TORTEVIO.Generation
{
	public class UpdateData
	{
		public string PresentName;
		public string ClassName;
		/// <summary>
		/// Nothing here keeps Types, IsEnums and Names the same length; callers add to each list
		/// themselves.
		/// </summary>
		public List<string> Types = new List<string>();
		public List<bool> IsEnums = new List<bool>();
		public List<string> Names = new List<string>();

		public UpdateData(string presentName,string className)
		{
			PresentName = presentName;
			ClassName = className;
		}

		public string UpdateEventName
		{
			get
			{
				return EventGenerateBuffer.UpdateEventName(PresentName, ClassName);
			}
		}

		public string UpdateEventNameWithoutPresent
		{
			get
			{
				return EventGenerateBuffer.UpdateEventNameWithoutPresent(ClassName);
			}
		}
	}

	public class CommonData
	{
		public string PresentName;
		public string MemberName;
		public List<string> Types = new List<string>();
		public List<string> Names = new List<string>();
		public List<string> Comments = new List<string>();
		public List<bool> IsEnums = new List<bool>();

		public CommonData(string presentName,string memberName)
		{
			PresentName = presentName;
			MemberName = memberName;
		}

		public string EventName
		{
			get
			{
				return EventGenerateBuffer.EventName(PresentName, MemberName);
			}
		}
	}
}
