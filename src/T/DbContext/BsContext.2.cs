/*
 * Create always returns the one static gFake instance. The static GetMap ignores its context and
 * userId and returns whatever BsData holds under Ud_Map. The coupon calls report success or build
 * a fixed coupon without storing anything.
 */
using System;
using System.Linq.Expressions;
using T.Db.Achievement.Define;
using T.Server;
using T.Ud;

namespace T.DbContext {
	public sealed class BsContext {
		public BsContext() {
		}

		public static BsContext Create()
		{
			return gFake;
		}

		public T.Ud.Map GetMap(string userId)
		{
			return null;
		}

		public static T.Ud.Map GetMap(BsContext context, string userId)
		{
			return (T.Ud.Map)BsData.Get(IBsData.Kind.Ud_Map);
		}
                
        public static void UpdateRelicsAndStorage(BsContext context, T.Ud.Relics relics, T.Ud.Storage storage, ref Err err) {
        }

		public static BsContext gFake = new BsContext ();
    		
		public bool CreateCoupon (T.Server.OneTimeCoupon couponType, string couponTest, string userId) {
			return true;
		}

		public bool UpdateCoupon (Coupon couponDb) {
			return true;
		}

		/// <summary>
		/// The predicate is not evaluated; each call builds a new coupon with the same text and
		/// type and a null UseUserId.
		/// </summary>
		public Coupon GetCoupon (Expression<Func<Coupon, bool>> predicate) {
			var model = new Coupon ();
			model.CouponText = "test";
			model.Type = T.Server.OneTimeCoupon.PreRegiste;
			model.UseUserId = null;
			return model;
		}
    }

}
