using System;
using Newtonsoft.Json;
#if SERVER
using Microsoft.EntityFrameworkCore;
using T.Server;
using static Api.Server.User;
#endif
using T;
using System.Linq.Expressions;

#if SERVER
using T.Ud;
using db = T.Server;
#else
using Fake;
#endif

namespace T.DbContext
{
	public sealed class BsContext
	{
		public static BsContext gFake = new BsContext();

		public static BsContext Create()
		{
			return gFake;
		}

		//-------------------------------------------------------------------- Faking(Fake)
		#region static public Api.Ud.Map GetMap(BsContext context, string userId)

		[CallInC("Server"), CallInC("Client")]
		public T.Ud.Map GetMap(string userId)
		{
			return null;
		}

		[CallInC("Server"), CallInC("Client")]
		static public T.Ud.Map GetMap(BsContext context, string userId)
		{
			return BsData.Get(IBsData.Kind.Ud_Map) as T.Ud.Map;
		}

		static public void UpdateRelicsAndStorage(BsContext context, T.Ud.Relics relics, T.Ud.Storage storage, ref T.Server.Err err)
		{
		}

		#endregion // Faking(Fake)
		//-------------------------------------------------------------------- Faking(Fake)

		public bool CreateCoupon(T.Server.OneTimeCoupon couponType, string couponTest, string userId)
		{
			return true;
		}

		public bool UpdateCoupon(T.Server.Coupon couponDb)
		{
			return true;
		}

		public T.Server.Coupon GetCoupon(Expression<Func<T.Server.Coupon, bool>> predicate)
		{
			T.Server.Coupon r = new T.Server.Coupon() { CouponText = "test", Type = T.Server.OneTimeCoupon.None, UseUserId = null };
			return r;
		}
	}
}
