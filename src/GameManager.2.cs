/*
 * Runs the game's singleton manager, which sets the frame rate, tracks touch-driven attacks,
 * reports cheat detections and watches for macro-like input. Start assigns the instance, registers
 * handlers for touch, packet, option and UI events, and launches the EndOfFrame coroutine. Each
 * frame, EndOfFrame flushes Api.Events and Api.Process, lowers the frame rate after idle time,
 * clears the attack count once the configured delay has passed, and times touches. Check and
 * Check2 send suspect packets through SendPacket, whose response callback calls ExitGame. ExitGame
 * backs up changed user data over a blocking request and then kills the process.
 */
using UnityEngine;
using CodeStage.AntiCheat.Detectors;
using UnityEngine.Events;
using System.Collections;
using System.Collections.Generic;
using P;
using System;
using System.Diagnostics;

public class GameManager : MonoBehaviour
{
  #region Private Fields
  bool _isOddFrame = true;

  /// <summary>
  /// Set to 1 when a push-hold starts and raised by IsEnemyHit; EndOfFrame sets it back to 0 after
  /// the touch delay, and while it is nonzero TouchPanel will not arm _isTouch.
  /// </summary>
  int _attackCount;
  float _delayTime;

  float _touchDelayTime;
  /// <summary>
  /// Seconds since the last attack or touch began; EndOfFrame stops adding to it at 30 and then
  /// drops to 30 fps.
  /// </summary>
  float _afterLastTouchTime;

  /// <summary>
  /// Reused by every pass of the EndOfFrame loop, so no new wait object is created each frame.
  /// </summary>
  WaitForEndOfFrame _WaitForEndOfFrame = new WaitForEndOfFrame();

  // 적을 공격하는가?
  bool _isEnemyHit;

  /// <summary>
  /// Cleared when the area status reports EndRaid and set again when the raid result window is
  /// requested; while false, Update ignores the back key.
  /// </summary>
  bool _canEscape = true;

  // 스피드핵 감지 업데이트 가능 여부 확인하는 변수
  bool _canSendSpeedHackPacket = true;

  // DLL핵 감지 업데이트 가능 여부 확인하는 변수
  bool _canSendDllHackPacket = true;

  // 햅틱 피드백 사용여부
  bool _vibrate = true;
  // 푸쉬 메시지 사용여부
  bool _pushMsg = true;

  #endregion

  #region HiddenInInspector Variables

  /// <summary>
  /// These read through Instance, so they fall back to false only when Instance returns null.
  /// </summary>
  [HideInInspector]
  public static bool LowEndMode { get { return (Instance != null ? Instance._isLowMode : false); } }
  [HideInInspector]
  public static bool Vibrate { get { return (Instance != null ? Instance._vibrate : false); } }
  [HideInInspector]
  public static bool PushMsg { get { return (Instance != null ? Instance._pushMsg : false); } }

  #endregion

  #region Properties

  /// <summary>
  /// gInstance is assigned in Start, so a read before Start has run reaches the assertion with
  /// null.
  /// </summary>
  public static GameManager Instance { get { Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance); return gInstance; } }

  #endregion

  #region Event of Anti cheat Tool

  /// <summary>
  /// 스피드핵 패킷 전송 -> 모든 게임 초기화 및 서버의 특정 영역 제재, 문의 보내기까지
  /// </summary>
  void OnSpeedHackDetected()
  {
    // The flag makes the report one-shot: the first detection stops the detector and queues a
    // single SpeedHack packet, and later calls do nothing.
    if (_canSendSpeedHackPacket == true)
    {
      _canSendSpeedHackPacket = false;
      // 스피드핵 감지 업데이트 중지
      SpeedHackDetector.StopDetection();
      Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.SpeedHack), (resRaw) =>
      {
      });
    }
  }

  /// <summary>
  /// 주입형 DLL 감지 -> 모든 게임 초기화 및 서버의 특정 영역 제재, 문의 보내기까지
  /// </summary>
  void OnDllHackDetected()
  {
    // Same one-shot pattern as the speed hack report, for injected DLLs.
    if (_canSendDllHackPacket == true)
    {
      _canSendDllHackPacket = false;
      // DLL 감지 업데이트 중지
      InjectionDetector.StopDetection();
      Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(T.Packet.SpecialPacket.DllHack), (resRaw) =>
      {
      });
    }
  }

  #endregion

  #region Event of UnityEngine

  IEnumerator Start()
  {
    Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
    gInstance = this;

    Casting.Reset(Camera.main);

    SetConfigValues();

    StartCoroutine(EndOfFrame());

    _delayTime = 0f;
    _attackCount = 0;
    QualitySettings.vSyncCount = 0;
    // _isLowMode has not been assigned yet at this point, so this sets 45 and replaces the Fps
    // that SetConfigValues applied just above.
    Application.targetFrameRate = _isLowMode ? 30 : 45;

    Screen.sleepTimeout = SleepTimeout.NeverSleep;

    // C.Time.EndTime marks that no touch window is being timed; EndOfFrame and Check2 compare
    // against it.
    _firstTouchTime = C.Time.EndTime;

    // 스피드핵 감지 업데이트 시작 -> 감지될 시 OnSpeedHackDetected
    SpeedHackDetector.StartDetection(OnSpeedHackDetected);

    _gameObjectEvents =
    new T.GameObjectEvents(this, -900).Registe<E.BeginTouch>(e =>
    {
      // Tells EndOfFrame that a touch began this frame; EndOfFrame clears it at the end of each
      // pass.
      _isOccureBeginTouch = true;
      if (Melvania.Timer.GetState() == T.Timer.State.Play)
      {
        // Hits are evaluated only while the timer is in Play; in any other state _isEnemyHit keeps
        // its last value.
        _isEnemyHit = IsEnemyHit(e);
      }
    }).Registe<E.BeginSendPacket>(e =>
    {
      if (_vibrate &&
        !_isLowMode &&
        e.Req.Packet == P.Packet.StageChange &&
        Melvania.Ask.Map.IsThemeEndStage(UserData.Instance.MapValue.CurrentStage))
      {
        Handheld.Vibrate();
      }
    }).Registe<E.Touching>(e =>
    {
      // A push-hold starts only in push mode, on a touch that began on an enemy, and only if none
      // is active. The touch identity is stored so that only the same finger's EndTouch ends the
      // hold.
      if (_isPush == true && _isEnemyHit == true && _isTouching == false)
      {
        _touchingId = e.Identity;
        _attackCount = 1;
        _isTouching = true;
        Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
      }
    }).Registe<E.EndTouch>(e =>
    {
      if (_isPush == true && e.Identity == _touchingId)
      {
        _isTouching = false;
        Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
      }

      // _touchTime counts seconds since the last EndTouch. Over 1 means the gap was longer than a
      // second, or it holds the idle value 2, so a new window starts now. A release within a
      // second goes to Check2, so unbroken rapid tapping for over 480 minutes reports
      // SuspectMacro2.
      if (_touchTime > 1)
      {
        _firstTouchTime = DateTime.UtcNow;
      }
      else
      {
        Check2();
      }
      _touchTime = 0f;
    })
    .Registe<E.ServerLogin>(e =>
    {
    })
    .Registe<E.RequestPush>(e =>
    {
      // Turning push mode off ends any active hold and broadcasts the new state.
      _isPush = e.Active;
      if (_isPush == false)
      {
        _isTouching = false;
        Api.Events.AddEvent(E.PushState.GetFromPool(_isTouching));
      }
    }).Registe<E.UpdateConfigs>(e =>
    {
      SetConfigValues();
    }).Registe<E.UpdateAreaStatus>(e =>
    {
      if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.EndRaid)
      {
        _canEscape = false;
      }
    }).Registe<E.PopupUIRequest>(e =>
    {
      if (e.Type == E.WindowType.RaidResultWindow)
      {
        _canEscape = true;
      }
    }).Registe<E.TapDamageCount>(e =>
    {
      Check();
    }).Registe<E.EndMiniGame>(e =>
    {
      ResultMiniGame(e.GameType, e.Score);
    }).Registe<E.SetOption>(e =>
    {
      if (e.Type == T.Option.OptionType.LowMode)
      {
        _isLowMode = e.Enabled;
        // Low mode pins 30 fps; otherwise 45 is set, which EndOfFrame may later lower after idle
        // time.
        Application.targetFrameRate = _isLowMode ? 30 : 45;
      }
      else if (e.Type == T.Option.OptionType.Vibrate)
      {
        _vibrate = e.Enabled;
      }
    });

    _gameObjectEvents.EndRegiste();

    Api.Process.SendSignal<GameManager>();

    yield return null;
  }

  void Update()
  {
    if (Application.platform == RuntimePlatform.Android ||
        Application.platform == RuntimePlatform.IPhonePlayer ||
        Application.platform == RuntimePlatform.WindowsEditor ||
        Application.platform == RuntimePlatform.OSXEditor)
    {
      // The back key works only after the start step reaches Step10_MAX and outside the end of a
      // raid.
      if (_canEscape == true && Input.GetKeyDown(KeyCode.Escape) && Melvania.Starter.GetStartStep() >= Melvania.StartStep.Step10_MAX)
      {
        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.BackButton));
        Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
      }
    }
  }
  #endregion

  void ResultMiniGame(T.Server.MiniGame gameType, int score)
  {
    if (gameType == T.Server.MiniGame.Mine)
    {
      Api.Disk.SetBool("IsIncMiniGameCount", false);
    }
    else
    {
      Api.Disk.SetBool("IsIncCatchGameCount", false);
    }

    PlayerPrefs.Save();

    // The request carries the stored play count plus one; a stored count of 4 sends 5.
    int reqCnt = Melvania.Ask.User.GetMiniGameCount(UserData.Instance.ServerValue, gameType) + 1;
    Server.Instance.AddPacket(P.ResultMiniGame.Req.GetFromPool(gameType, score, reqCnt), resRaw =>
    {
      if (resRaw == null)
      {
        // A null response is treated as Unknown, so it ends in the UnknownErr popup.
        resRaw = new P.ResultMiniGame.Res { Result = T.Server.Err.Unknown };
      }

      switch (resRaw.Result)
      {
        case T.Server.Err.Success:
          {
            // Type and score are stored in UI.G before the result window request is queued.
            UI.G.MiniGameType = gameType;
            UI.G.MiniGameScore = score;

            Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool());
            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.MiniGameResultWindow, E.PopupUIRequest.OpenType.AddPopup));
          }
          break;
        case T.Server.Err.InvalidReqValue:
          {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
          }
          break;
        default:
          {
            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
          }
          break;
      }
    });
  }

  #region 매크로 체크

  // 어뷰징 체크
  void Check()
  {
    // Only every 101st call records a time: calls 1 to 100 raise _check to 100, and call 101
    // passes and resets it.
    if (_check < 100)
    {
      _check++;
      return;
    }

    _check = 0;
    long value = DateTime.UtcNow.Ticks;

    // 배열 크기보다 작다면
    if (_checkIndex < _checkArray.Length)
    {
      // [0]부터 값을 넣어줌
      _checkArray[_checkIndex] = value;
      _checkIndex++;
    }
    // 배열 크기보다 크거나 같다면
    else
    {
      // [0]번째 배열칸에 있는 값으로부터 지금까지 20분이 지나지 않았다면
      if ((DateTime.UtcNow - new DateTime(_checkArray[0])).TotalMinutes < 20)
      {
        SendPacket(T.Packet.SpecialPacket.SuspectMacro);
      }

      // 배열 크기보다 크거나 같다면 다시 [0]부터 값을 넣어줌
      _checkIndex = 0;
      // The new cycle starts from the current time in slot 0.
      _checkArray[_checkIndex] = value;
      _checkIndex++;
    }
  }

  // 터치 매크로 체크.
  void Check2()
  {
    // 첫 터치 후 8시간이 지났다면
    if ((DateTime.UtcNow - _firstTouchTime).TotalMinutes > 480)
    {
      // 혹시 터치 매크로인가 체크해봄.
      SendPacket(T.Packet.SpecialPacket.SuspectMacro2);
      // 다시 터치를 감지해서 8시간을 세야 하므로, 초기화해줌
      _firstTouchTime = C.Time.EndTime;
      // Setting 2 makes the next EndTouch take the over-one-second branch and open a fresh window.
      _touchTime = 2;
    }
  }

  void SendPacket(T.Packet.SpecialPacket packet)
  {
    Server.Instance.AddPacket(P.SpecialPacket.Req.GetFromPool(packet), (resRaw) =>
    {
      // The game exits whenever the response callback runs, whatever the response contains.
      ExitGame();
    });
  }

  #endregion

  private void SetConfigValues()
  {
    // Without a Global_Client config, _touchDelayTime stays 0, so EndOfFrame clears the attack
    // count on every frame without a hold.
    var config = T.BsData.Get(T.IBsData.Kind.Global_Client) as T.Global.Client;
    if (config != null)
    {
      _touchDelayTime = config.TouchDelayTime;
      Application.targetFrameRate = config.Fps;
    }
  }

  private IEnumerator EndOfFrame()
  {
    while (true)
    {
      // Runs once per frame after rendering, for as long as the object lives.
      yield return _WaitForEndOfFrame;

      Api.Events.UpdateAtLastFrame();
      Api.Process.UpdateAtLastFrame();

      _isOddFrame = !_isOddFrame;

      if (_isLowMode == false)
      {
        // Any attack or touch start resets the idle timer and restores 45 fps. Only rates of
        // exactly 30 or 45 are changed, so another config Fps is left alone.
        if (_attackCount > 0 || _isOccureBeginTouch)
        {
          _afterLastTouchTime = 0f;
          if (Application.targetFrameRate == 30)
          {
            Application.targetFrameRate = 45;
          }
        }
        else if (_afterLastTouchTime < 30f)
        {
          _afterLastTouchTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
        }
        else if (Application.targetFrameRate == 45)
        {
          Application.targetFrameRate = 30;
        }
      }
      _isOccureBeginTouch = false;

      // With a delay of 0.5 and 0.2 s frames, _delayTime goes 0.2, 0.4, 0.6; the next pass
      // subtracts to 0.1 and clears the attack count, keeping the overshoot.
      if (_delayTime < _touchDelayTime)
      {
        _delayTime += Melvania.Timer.DeltaTime(T.Timer.Type.Default);
      }
      else
      {
        // An active hold keeps the attack count and lets _delayTime keep its surplus until
        // release.
        if (_isTouching == false)
        {
          _delayTime -= _touchDelayTime;
          _attackCount = 0;
        }
      }

      // 매크로 체크 (8시간 카운팅)
      if (_firstTouchTime != C.Time.EndTime)
      {
        // 터치가 발생된 후 1초가 지나지 않았다면
        if (_touchTime < 1f)
        {
          // This uses Unity's Time.deltaTime, not the Melvania timer used above.
          _touchTime += Time.deltaTime;
        }
        // 지났다면 터치 매크로로 간주하지 않는다.
        else
        {
          _firstTouchTime = C.Time.EndTime;
          _touchTime = 2f;
        }
      }
    }
  }

  /// <summary>
  /// Attack Logic
  /// </summary>
  bool IsEnemyHit(E.Touch t)
  {
    // Consumes the one-shot flag armed by TouchPanel, raises the panel event through
    // AddEventImmediately, and adds to the attack count, which stops TouchPanel re-arming until
    // EndOfFrame clears it.
    if (_isTouch == true)
    {
      Api.Events.AddEventImmediately(E.TouchEnemyPanelArea.GetFromPool(t.scTouch));
      _attackCount += 1;
      _isTouch = false;

      return true;
    }
    return false;
  }

  public void TouchPanel()
  {
    if (_attackCount == 0)
    {
      _isTouch = true;
    }
  }

  public static void ExitGame()
  {
    // The server backup runs only after start-up has fully completed and login succeeded.
    if (Melvania.Starter.GetStartStep() == Melvania.StartStep.Step11_CompleteAll)
    {
      if (G.IsLoginSuccess == true)
      {
        Api.Game.OnApplicationQuite();

        UserData userData = UserData.Instance;

        var achievements = userData.AchievementsValue.GetChangeDatas(new T.Ud.Achievements());
        var master = userData.MasterValue.GetChangeDatas(new T.Ud.Master());
        var guardians = userData.GuardiansValue.GetChangeDatas(new T.Ud.Guardians());
        var map = userData.MapValue.GetChangeDatas(new T.Ud.Map());
        var relics = userData.RelicsValue.GetChangeDatas(new T.Ud.Relics());
        var storage = userData.StorageValue.GetChangeDatas(new T.Ud.Storage());

        // The packet carries the user record plus the change data of six user-data groups, and is
        // stamped with the current user id and token.
        var req = P.GameBackUp.Req.GetFromPool(UserDataRecords.gUserRecord, achievements, master, guardians, map, relics, storage);
        req.UserId = G.UserId;
        req.Token = G.Token;

        Utl.BsData.SaveAllUserDataAtDisk();
        Utl.BsData.SaveUserRecord();

        var www = new WWWForm();
        www.AddField("Cache-Control", "no-cache");

        var url = Server.MakeUrl(req.Packet);
        var data = Server.MakeData(req);
        var header = Server.MakeHeader(www);

        using (var webCon = new WWW(url, data, header))
        {
          // Busy-waits on the calling thread until the request finishes.
          while (webCon.isDone == false) { }
        }
      }
    }

    PlayerPrefs.Save();
    Resources.UnloadUnusedAssets();

    var threads = Process.GetCurrentProcess().Threads;
    foreach (ProcessThread thread in threads)
    {
      thread.Dispose();
    }

    Process.GetCurrentProcess().Kill();
    Application.Quit();
  }

  bool _isTouch;
  bool _isTouching;
  bool _isLowMode;
  bool _isPush;
  int _touchingId;
  T.GameObjectEvents _gameObjectEvents;
  int _checkIndex;
  int _check;
  DateTime _firstTouchTime;
  long[] _checkArray = new long[120];
  /// <summary>
  /// Starting at 2 makes the first EndTouch open an 8-hour window.
  /// </summary>
  float _touchTime = 2.0f;
  bool _isOccureBeginTouch;

  static GameManager gInstance = null;
}
