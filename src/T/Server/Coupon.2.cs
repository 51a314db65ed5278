/*
 * Tracks which users have redeemed one coupon code, using five fixed user-id slots where a null or
 * empty string marks a free slot. The constructor empties every slot, UseUserCount counts the
 * filled ones, and AddUseUserId writes into the first free slot unless the user is already present
 * or all five are taken.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace T.Server
{
    public sealed class Coupon
    {
        public Coupon()
        {
            UseUserId = string.Empty;
            UseUserId2 = string.Empty;
            UseUserId3 = string.Empty;
            UseUserId4 = string.Empty;
            UseUserId5 = string.Empty;
        }
        
        /// <summary>partition key</summary>
        [Key]
        public string CouponText { get; set; }
        public OneTimeCoupon Type { get; set; }
        public string UseUserId { get; set; }
        public string UseUserId2 { get; set; }
        public string UseUserId3 { get; set; }
        public string UseUserId4 { get; set; }
        public string UseUserId5 { get; set; }

        /// <summary>
        /// Any null or empty slot counts as unused; for example, slots "a", "", "b", null, "" give
        /// 2.
        /// </summary>
        public int UseUserCount()
        {
            int count = 0;
            count = string.IsNullOrEmpty(UseUserId) ? count : count + 1;
            count = string.IsNullOrEmpty(UseUserId2) ? count : count + 1;
            count = string.IsNullOrEmpty(UseUserId3) ? count : count + 1;
            count = string.IsNullOrEmpty(UseUserId4) ? count : count + 1;
            count = string.IsNullOrEmpty(UseUserId5) ? count : count + 1;
            return count;
        }

        public AddUseCouponResult AddUseUserId(string userId)
        {
            // The duplicate check runs before any slot is written, so a repeat user gets
            // AlreadyUseCoupon even when slots remain. An empty userId equals any empty slot, so
            // it also gets AlreadyUseCoupon while a slot is free.
            if (userId == UseUserId
                || userId == UseUserId2
                || userId == UseUserId3
                || userId == UseUserId4
                || userId == UseUserId5)
            { return AddUseCouponResult.AlreadyUseCoupon; }

            // Slots are tried in order from 1 to 5, so a cleared middle slot is refilled before
            // any later one.
            if (string.IsNullOrEmpty(UseUserId))
            {
                UseUserId = userId;
                return AddUseCouponResult.Success;
            }
            if (string.IsNullOrEmpty(UseUserId2))
            {
                UseUserId2 = userId;
                return AddUseCouponResult.Success;
            }
            if (string.IsNullOrEmpty(UseUserId3))
            {
                UseUserId3 = userId;
                return AddUseCouponResult.Success;
            }
            if (string.IsNullOrEmpty(UseUserId4))
            {
                UseUserId4 = userId;
                return AddUseCouponResult.Success;
            }
            if (string.IsNullOrEmpty(UseUserId5))
            {
                UseUserId5 = userId;
                return AddUseCouponResult.Success;
            }

            // Reached only when all five slots hold other user ids.
            return AddUseCouponResult.Fail_FullUser;
        }
    }
}
