/*
 * Tracks which users have redeemed one coupon, using five fixed user id slots. The constructor
 * marks each slot free with an empty string. AddUseUserId rejects repeat users and fills the first
 * free slot, and UseUserCount counts the filled slots.
 */
using System;
using Newtonsoft.Json;

namespace T.Server
{
    public sealed class Coupon
    {
        public Coupon()
        {
            UseUserId = String.Empty;
            UseUserId2 = String.Empty;
            UseUserId3 = String.Empty;
            UseUserId4 = String.Empty;
            UseUserId5 = String.Empty;
        }

        [System.ComponentModel.DataAnnotations.Key]
        public string CouponText { get; set; }
        public OneTimeCoupon Type { get; set; }
        public string UseUserId { get; set; }
        public string UseUserId2 { get; set; }
        public string UseUserId3 { get; set; }
        public string UseUserId4 { get; set; }
        public string UseUserId5 { get; set; }

        /// <summary>
        /// Counts filled slots wherever they sit, giving a result from 0 to 5; slots a, empty, b,
        /// empty, empty give 2.
        /// </summary>
        public int UseUserCount()
        {
            int result = 0;
            result = !String.IsNullOrEmpty(UseUserId) ? result + 1 : result;
            result = !String.IsNullOrEmpty(UseUserId2) ? result + 1 : result;
            result = !String.IsNullOrEmpty(UseUserId3) ? result + 1 : result;
            result = !String.IsNullOrEmpty(UseUserId4) ? result + 1 : result;
            result = !String.IsNullOrEmpty(UseUserId5) ? result + 1 : result;
            return result;
        }

        /// <summary>
        /// All five slots are checked for the user before any slot is filled, and the first free
        /// slot is reused: with a, empty, b it stores c in UseUserId2. An empty userId equals a
        /// free slot, so it gets AlreadyUseCoupon.
        /// </summary>
        public AddUseCouponResult AddUseUserId(string userId)
        {
            if (userId == UseUserId || userId == UseUserId2 || userId == UseUserId3 || userId == UseUserId4 || userId == UseUserId5)
            {
                return AddUseCouponResult.AlreadyUseCoupon;
            }
            if (String.IsNullOrEmpty(UseUserId))
            {
                UseUserId = userId;
                return AddUseCouponResult.Success;
            }
            if (String.IsNullOrEmpty(UseUserId2))
            {
                UseUserId2 = userId;
                return AddUseCouponResult.Success;
            }
            if (String.IsNullOrEmpty(UseUserId3))
            {
                UseUserId3 = userId;
                return AddUseCouponResult.Success;
            }
            if (String.IsNullOrEmpty(UseUserId4))
            {
                UseUserId4 = userId;
                return AddUseCouponResult.Success;
            }
            if (String.IsNullOrEmpty(UseUserId5))
            {
                UseUserId5 = userId;
                return AddUseCouponResult.Success;
            }
            // Reached only when all five slots hold a value.
            return AddUseCouponResult.Fail_FullUser;
        }
    }
}
