/*
 * Records one store purchase keyed by orderId, linking the buying user to the package, product,
 * purchase time and purchase token.
 */
using System;

namespace T.Server
{
    public sealed class Payment
    {
        [System.ComponentModel.DataAnnotations.Key]
        public string orderId { get; set; }
        public string UserId { get; set; }
        public string packageName { get; set; }
        public DateTime purchaseTime { get; set; }
        public string purchaseToken { get; set; }
        public string productId { get; set; }
    }
}
