/*
 * Collects profiling trace events in memory: GlobalData owns one list of Info records that AddInfo
 * appends to in call order, and each Info carries the fields of a single trace event.
 */
using System.Collections.Generic;
using UnityEngine;
namespace TORTEVIO.Profile.T
{
	public sealed class GlobalData
	{
		public GlobalData()
		{
			Infos = new List<Info>();
		}

		public List<Info> Infos { get; private set; }

		public void AddInfo(Info item)
		{
			Infos.Add(item);
		}
	}

	// Profile 정보는 Json유틸 사용전제므로, JsonIgnore 없음.
	public sealed class Info
	{
		public string cat = default;
		public int pid = default;
		public int tid = default;
		public int ts = default;
		public string ph = default; // begin:B, end:E
		public string name = default;
		public Dictionary<string, string> args = default;
	}
}
