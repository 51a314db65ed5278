/*
 * Paid purchases, with a stand-in for the billing service (Billing below), which is not part of
 * this client and answers every purchase unpaid. On a PaymentItem request the manager buys the
 * item's product from the store; a paid purchase goes to the game server with its receipt
 * (Melvania.Game.F.Purchase_v2), an unpaid one ends the purchase with the PurchaseFailed popup. A
 * UseFreeItem request goes to the game server without billing.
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
            .Registe<E.PaymentItem>(e => Buy(e.StoreItemType, e.WeekGoods))
            .Registe<E.UseFreeItem>(e => UseFree(e.StoreItemType, e.WeekGoods));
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

    /// <summary>
    /// A free item, shaped like a paid one, goes to the game server without billing and its receipt.
    /// </summary>
    private void UseFree(T.Storage.StoreItemType storeItemType, T.Storage.WeekGoods weekGoods)
    {
        var purchaseInfo = new T.Purchase.PurchaseInfo(storeItemType);
        purchaseInfo.WeekGoods = weekGoods;
        Melvania.Game.F.Purchase_v2(purchaseInfo);
    }

    private void FailPurchase()
    {
        UI.G.Purchase = false;
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.PurchaseFailed));
    }
}

// Stand-in for the billing service (Google Play / App Store billing): every purchase answers unpaid,
// unless a test sets Paid.
public sealed class Billing
{
    /// <summary>
    /// Set by tests alone: purchases answer paid, with a new order id and purchase token.
    /// </summary>
    public static bool Paid;

    /// <summary>
    /// Buys the product and reports whether it was paid, with the order id and purchase token.
    /// </summary>
    public void Buy(string productId, Action<bool, string, string> onResult)
    {
        if (Paid)
            onResult(true, Guid.NewGuid().ToString("N"), Guid.NewGuid().ToString("N"));
        else
            onResult(false, null, null);
    }
}
