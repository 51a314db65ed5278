using System;
using System.ComponentModel.DataAnnotations;

namespace T.Server
{
    /// <summary>
    /// 물건을 구입했을 때 결과로 얻게 되는 정보. 
    /// </summary>
    public sealed class Payment
    {
        /// <summary>
        /// Receipt data recorded for a completed purchase. The order id is the storage key.
        /// </summary>
        public Payment()
        {
        }        

        /// <summary>partition key</summary>
        [Key]
        public string orderId { get; set; }
        public string UserId { get; set; }
        public string packageName { get; set; }
        public DateTime purchaseTime { get; set; }
        public string purchaseToken { get; set; }
        public string productId { get; set; }
    }
}
