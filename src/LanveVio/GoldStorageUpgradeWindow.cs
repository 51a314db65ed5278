/*
 * Shows and drives a popup with two purchases: raising the gold storage by one level and buying
 * the next secret gold box size. OpenWinodw reads the game data once, writes the before and after
 * capacities and the prices, and sets each button's look from whether that purchase is possible
 * right now. A later gold-change event re-checks only the storage button. Sprite states only
 * change how a button looks, and the private flags read by Upgrade and SecretUpgrade decide what
 * happens, so a button that looks disabled still receives clicks and reports them as disabled
 * clicks.
 */
using Melvania;
using static C;


using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


namespace LanveVio
{
  public class GoldStorageUpgradeWindow : PopupWindow
  {
    public Text _message;
    public Text _beforeMaxGold;
    public Text _afterMaxGold;
    public Text _upgradePrice;
    public Text _increaseMaxGold;
    public Text _secretMessage;
    public Text _secretBeforeMaxGold;
    public Text _secretAfterMaxGold;
    public Text _secretUpgradePrice;
    public Text _warning;
    public Button _upgradeBtn;
    public Button _secretUpgradeBtn;
    /// <summary>
    /// Set by SetButtonState and read in Upgrade; the Button component's own interactable property
    /// is never changed here.
    /// </summary>
    private bool _interactable;
    private bool _secretInteractable;
    /// <summary>
    /// Stops a second storage upgrade request during one opening of the window; OpenWinodw sets it
    /// back to false.
    /// </summary>
    private bool _isClicked;

    private SpriteState _enableState;
    private SpriteState _disableState;
    private SpriteState _secretEnableState;
    private SpriteState _secretDisableState;

    protected override void SetEventRegiste()
    {
      _gameObjectEvents.Registe<E.UpdateStorageStatus>((e) =>
      {
        // A change in gold can change whether the upgrade is affordable, so the storage button is
        // recomputed; the secret box button keeps the state OpenWinodw gave it.
        if (e.Kind == T.Storage.UpdateStorageKind.ChangeGold)
        {
          var s = Api.Query.Storage.GetGameData();
          SetButtonState(s.CanUpgrageGlodStorage());
        }
      });
      base.SetEventRegiste();
    }

    protected override void OpenWinodw()
    {
      base.OpenWinodw();

      var level_end = R.Lang.Text(T.Lang.UI.Common.최고_레벨);
      _isClicked = false;
      var s = Api.Query.Storage.GetGameData();
      var datas = s.Db.GoldStorage;

      var curLevel = s.Ud.GoldStorageLevel;
      var upgradeLevel = curLevel + 1;
      // Clamps to the last table row: with 10 rows and current level 9, 10 becomes 9, so before
      // and after show the same capacity at max level.
      upgradeLevel = upgradeLevel < datas.Count ? upgradeLevel :
                     datas.Count - 1;
      _message.text = Utl.Common.StringFormat(
                        R.Lang.Text(T.Lang.UI.Common.골드_저장소를_업그레이드_하시겠습니까),
                        datas[upgradeLevel].CanUpgradeMasterLevel);

      var maxGoldCur = s.MaxStorageGold(curLevel);
      var maxGold = s.MaxStorageGold(upgradeLevel);

      _beforeMaxGold.text = Utl.Common.StringFormat("{0:n0}", maxGoldCur);
      _afterMaxGold.text = Utl.Common.StringFormat("{0:n0}", maxGold);

      var cnt = datas.Count;
      // At max level the price shows the shared max-level text and the increase line shows the
      // already-max message in place of a zero difference.
      if (curLevel + 1 >= cnt)
      {
        _upgradePrice.text = level_end;

        _increaseMaxGold.text = R.Lang.Text(T.Lang.UI.AlertMessage.이미_최대_크기입니다);
      }
      else
      {
        // The price comes from the current level's row, not the target row: at level 3 it shows
        // datas[3].UpgradePrice for the step to level 4.
        var price = datas[curLevel].UpgradePrice;
        _upgradePrice.text = Utl.Common.StringFormat("{0:n0}", price);

        _increaseMaxGold.text = Utl.Common.StringFormat(
                                  R.Lang.Text(T.Lang.UI.Common.골드_보관함이_증가합니다),
                                  maxGold - maxGoldCur);
      }
      SetButtonState(s.CanUpgrageGlodStorage());

      var cur = Ask.Storage.GetSecretGoldBoxLevel(s.Ud);
      var upgrade = cur + 1;
      upgrade = upgrade < Storage.SecretGoldBoxSizes.Length ? upgrade :
                Storage.SecretGoldBoxSizes.Length - 1;

      _secretMessage.text = R.Lang.Text(T.Lang.UI.Common.비밀_금고를_구매_하시겠습니까);

      _secretBeforeMaxGold.text = Utl.Common.StringFormat("{0:n0}", s.MaxSecretGoldBox(cur));
      _secretAfterMaxGold.text = Utl.Common.StringFormat("{0:n0}", s.MaxSecretGoldBox(upgrade));
      _warning.text = R.Lang.Text(T.Lang.UI.Common.골드_충전에_영향을_미치지_않습니다);

      var cntCur = Storage.SecretGoldBoxPrices.Length;

      // Once cur is the last price index or past it, the price shows the max-level text; otherwise
      // price index cur is the cost of the next size.
      if (cur + 1 >= cntCur)
      {
        _secretUpgradePrice.text = level_end;
      }
      else
      {
        var price = Storage.SecretGoldBoxPrices[cur];
        _secretUpgradePrice.text = Utl.Common.StringFormat("{0:n0}", price);
      }

      SetSecretButtonState(s.CanUpgrageSecretGoldBox());
    }

    /// <summary>
    /// Only stores the flag and swaps the sprite set, using the highlighted sprite as the resting
    /// image.
    /// </summary>
    void SetButtonState(bool enable)
    {
      _interactable = enable;

      if (_interactable)
      {
        _upgradeBtn.image.sprite = _enableState.highlightedSprite;
        _upgradeBtn.spriteState = _enableState;
      }
      else
      {
        _upgradeBtn.image.sprite = _disableState.highlightedSprite;
        _upgradeBtn.spriteState = _disableState;
      }
    }

    void SetSecretButtonState(bool enable)
    {
      _secretInteractable = enable;

      if (_secretInteractable)
      {
        _secretUpgradeBtn.image.sprite = _secretEnableState.highlightedSprite;
        _secretUpgradeBtn.spriteState = _secretEnableState;
      }
      else
      {
        _secretUpgradeBtn.image.sprite = _secretDisableState.highlightedSprite;
        _secretUpgradeBtn.spriteState = _secretDisableState;
      }
    }

    /// <summary>
    /// Both buttons start with the disabled look until OpenWinodw decides their real states.
    /// </summary>
    protected override void SetButtonImage()
    {
      Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI
                                  .UIStateButton__ButtonLevel, ref _disableState, ref _enableState);
      _upgradeBtn.image.sprite = _disableState.highlightedSprite;
      _upgradeBtn.spriteState = _disableState;

      Utl.Resource.SetStateButton(T.SubId.GetSpriteAtMainUI
                                  .UIStateButton__ButtonBuy, ref _secretDisableState, ref _secretEnableState);
      _secretUpgradeBtn.image.sprite = _secretDisableState.highlightedSprite;
      _secretUpgradeBtn.spriteState = _secretDisableState;
    }

    /// <summary>
    /// Sends the click event carrying the current state, then, when allowed, posts the upgrade
    /// request and a close request; the upgrade itself is carried out by whatever handles that
    /// event.
    /// </summary>
    public void Upgrade()
    {
      if (_isClicked)
      {
        return;
      }
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton :
                          ButtonClickType.DisableButton));
      if (_interactable == true && _isClicked == false)
      {
        Api.Events.AddEvent(E.UpgradeGoldStorage.GetFromPool());
        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));

        _isClicked = true;
      }
    }

    /// <summary>
    /// Has no repeat-click guard because it only opens a confirmation popup, and the purchase
    /// follows from that popup.
    /// </summary>
    public void SecretUpgrade()
    {
      Api.Events.AddEvent(E.ButtonClick.GetFromPool(_secretInteractable ?
                          ButtonClickType.EnableButton : ButtonClickType.DisableButton));
      if (_secretInteractable == true)
      {
        Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(
                              E.ConfirmPopupType.UpgradeSecretGoldBox));
      }
    }
  }
}
