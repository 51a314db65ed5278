/*
 * Has no payload and announces a cash skill change. GetFromPool returns a pooled instance.
 */
using UnityEngine;
using Events = Inside.Events;

namespace E
{
	/// <summary>
	/// キャッシュスキル変更
	/// </summary>
	public class SetCashSkill : Event
	{
		public SetCashSkill(): base(E.Header.SetCashSkill){}

		public static SetCashSkill GetFromPool(){
			var res = Events.Pool.GetFromPool<SetCashSkill>(E.Header.SetCashSkill);
			return res;
		}
	}
}
