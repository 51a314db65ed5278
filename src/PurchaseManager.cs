/*
 * Paid purchases, with a stand-in for the billing service (Billing below), which is not part of
 * this client and answers every purchase unpaid. On a PaymentItem request the manager buys the
 * item's product from the store; a paid purchase goes to the game server with its receipt
 * (Melvania.Game.F.Purchase_v2), an unpaid one ends the purchase with the PurchaseFailed popup.
 * Start registers the handler and sends the ready signal.
 */
using System;
using System.Collections;
using UnityEngine;

public class PurchaseManager : MonoBehaviour
{
    private readonly T.Purchase.GoodsInfos _goodsInfos = new T.Purchase.GoodsInfos();
    private readonly Billing _billing = new Billing();
    private T.GameObjectEvents _gameObjectEvents;

    private IEnumerator Start()
    {
        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.PaymentItem>(e => Buy(e.StoreItemType, e.WeekGoods));
        _gameObjectEvents.EndRegiste();

        yield return null;

        Api.Process.SendSignal<PurchaseManager>();
    }

    private void Buy(T.Storage.StoreItemType storeItemType, T.Storage.WeekGoods weekGoods)
    {
        var goods = _goodsInfos.FindGoods(storeItemType, weekGoods);
        if (goods == null)
        {
            FailPurchase();
            return;
        }

        _billing.Buy(goods.ProductId, (isPaid, orderId, purchaseToken) =>
        {
            if (isPaid == false)
            {
                FailPurchase();
                return;
            }

            var purchaseInfo = new T.Purchase.PurchaseInfo(storeItemType);
            purchaseInfo.WeekGoods = weekGoods;
            purchaseInfo.PurchaseStore = C.PurchaseStore;
            purchaseInfo.OrderId = orderId;
            purchaseInfo.ProductId = goods.ProductId;
            purchaseInfo.ProductName = goods.ProductName;
            purchaseInfo.PurchaseToken = purchaseToken;
            purchaseInfo.Price = goods.Price;
            Melvania.Game.F.Purchase_v2(purchaseInfo);
        });
    }

    private void FailPurchase()
    {
        UI.G.Purchase = false;
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.PurchaseFailed));
    }
}

// Stand-in for the billing service (Google Play / App Store billing): every purchase answers unpaid.
public sealed class Billing
{
    /// <summary>
    /// Buys the product and reports whether it was paid, with the order id and purchase token.
    /// </summary>
    public void Buy(string productId, Action<bool, string, string> onResult)
    {
        onResult(false, null, null);
    }
}
