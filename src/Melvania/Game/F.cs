/*
 * Static helpers that connect the client's in-memory player data, the game server and the UI.
 * Backup sends six JSON sections of UserData, either as full snapshots or as diffs against the
 * Old* copies, and calls UserData.OldAssign(false) only after a reply with Result 0. Purchases go
 * out through Server.Instance.AddPacket, and a success reply flows into ResultPurchase_v2, which
 * updates storage, rubies, fruit and guardians and queues UI events through Api.Events. The
 * remaining methods turn game state and the active publisher and platform into sprite ids, texts
 * and button positions. Two of them limit asset unloading and garbage collection with static
 * timestamps.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using App = TORTEVIO.App;
using Environment = System.Environment;

namespace Melvania.Game {
    /// <summary>
    /// Every method here is static. The static fields (unload time, GC timestamps and cached login
    /// types) keep their values for the whole app session.
    /// </summary>
    public sealed partial class F {
        /// <summary>
        /// Chooses how GameDataBackUp builds and sends its payload. OnlyChange_Callback sends only
        /// the diffs against the Old* snapshots, and both PullBackUp values send full snapshots.
        /// Only PullBackUp_Sync writes to disk first and waits for the reply on the calling thread;
        /// the other two go through the packet queue and answer through the callback.
        /// </summary>
        public
            enum SendStrategy {
                PullBackUp_CallBack,
                OnlyChange_Callback,
                PullBackUp_Sync,
            }

        /// <summary>
        /// Two-digit minute and second pattern used by GetRankInfoText; minute 3 and second 5
        /// render as 03.05.
        /// </summary>
        public const string RaidTime = "{0:D2}.{1:D2}";
        /// <summary>
        /// ReplaceOld, ReplaceNew and SplitsChar work together: a language template's {0}
        /// placeholder is turned into '#', and the text is split on '#' so the parts before and
        /// after the placeholder can be used separately. Any literal '#' already in the template
        /// also becomes a split point.
        /// </summary>
        private const string ReplaceOld = "{0}";
        private const string ReplaceNew = "#";
        /// <summary>
        /// Builds a store name as: text before the placeholder, season, " : ", costume title. Here
        /// {1} is that prefix, {2} is the season and {0} is the title.
        /// </summary>
        private const string NameFormat = "{1}{2} : {0}";
        private const char SplitsChar = '#';
        private const char TrimChar = ' ';

        // 게임데이터 원격 백업(서버데이터를 백업하고 있긴 하지만 게임데이터만을 별도로 백업하고 있음.)
        // 클라이언트가 자기데이터를 보내는 경우는 클라이언트 조작에 의해 일정부분 비정상적인 조작이 될 수 있으므로.. 
        // 간접적인 형태로 데이터를 모아두고(무결성을 확보하는 형태는 별도로 논의)
        public static void GameDataBackUp(SendStrategy strategy, Int32 callCount, Action<Boolean> calback = null)
        {
            // All six sections come from this one UserData instance. In diff mode each section is
            // compared with its Old* counterpart, and OldAssign(false) is called only after a
            // successful reply.
            var ud = UserData.Instance;
            Newtonsoft.Json.Linq.JObject achievementsObj = null;
            Newtonsoft.Json.Linq.JObject masterObj = null;
            Newtonsoft.Json.Linq.JObject guardiansObj = null;
            Newtonsoft.Json.Linq.JObject mapObj = null;
            Newtonsoft.Json.Linq.JObject relicsObj = null;
            Newtonsoft.Json.Linq.JObject storageObj = null;
            if (strategy == SendStrategy.OnlyChange_Callback) { // 변경파트만
                achievementsObj = ud.AchievementsValue.GetChangeDatas(ud.OldAchievementsValue);
                masterObj = ud.MasterValue.GetChangeDatas(ud.OldMasterValue);
                // SkillsUsedTime is removed from the master diff, so it is never sent in diff
                // mode. The Count check below looks at masterObj after this removal, so a change
                // to that key alone does not count as a master change.
                masterObj.Remove("SkillsUsedTime");
                guardiansObj = ud.GuardiansValue.GetChangeDatas(ud.OldGuardiansValue);
                mapObj = ud.MapValue.GetChangeDatas(ud.OldMapValue);
                relicsObj = ud.RelicsValue.GetChangeDatas(ud.OldRelicsValue);
                storageObj = ud.StorageValue.GetChangeDatas(ud.OldStorageValue);
            } else { // 무조건 백업
                // Full mode serializes every section whole, with no comparison against the Old*
                // copies, so SkillsUsedTime stays in the master object here.
                achievementsObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.AchievementsValue);
                masterObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.MasterValue);
                guardiansObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.GuardiansValue);
                mapObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.MapValue);
                relicsObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.RelicsValue);
                storageObj = Newtonsoft.Json.Linq.JObject.FromObject(ud.StorageValue);
            }

            // The send is skipped only when master and guardians both have no properties and
            // callCount % 6 is not 1. Changes to achievements, map, relics or storage alone do not
            // force a send. Example: callCount 7 gives 7 % 6 = 1, so it sends even with nothing
            // changed, while callCount 8 with empty master and guardians is skipped. A negative
            // callCount never leaves remainder 1 in C#; -5 % 6 is -5.
            var isSend = true;
            // Master, Guardians이 0
            if ((callCount % 6 != 1) && (masterObj.Count == 0) && (guardiansObj.Count == 0))
                isSend = false;

            // PlayerPrefs.Save runs before the skip decision, so local preferences are flushed on
            // every call, including calls that send nothing.
            PlayerPrefs.Save();

            // A skipped send reports false, the same value as a failed send, so the flag alone
            // does not tell a skip from a failure.
            if (!isSend) {
                if (calback != null) calback(false);
                return;
            }

            var isSuccess = false;
            // The sync path builds the request directly and stamps the user id and token on it. It
            // then writes all user data and the user record to disk and posts the request with WWW
            // instead of the packet queue.
            if (strategy == SendStrategy.PullBackUp_Sync) {
                var req = P.GameBackUp.Req.GetFromPool(
                    UserDataRecords.gUserRecord, achievementsObj, masterObj, guardiansObj, mapObj, relicsObj, storageObj);
                req.UserId = G.UserId;
                req.Token = G.Token;

                // The disk saves happen before the request is posted, so the local copy is written
                // even if the server call then fails.
                Utl.BsData.SaveAllUserDataAtDisk();
                Utl.BsData.SaveUserRecord();

                var form = new WWWForm();
                // The form is used only to feed Server.MakeHeader; the body that gets posted is
                // the data from MakeData.
                form.AddField("Cache-Control", "no-cache");
                var url = Server.MakeUrl(req.Packet);
                var data = Server.MakeData(req , true);

                var header = Server.MakeHeader(form);
                using (WWW www = new WWW(url, data, header)) {
                    // The loop repeats until the request finishes, so this call does not return
                    // before the reply or error arrives, and the callback runs synchronously
                    // inside GameDataBackUp.
                    do { } while (!www.isDone);
                    try {
                        // A reply that fails to parse, a null result or a non-zero Result leaves
                        // isSuccess false. Only Result 0 leads to UserData.OldAssign(false).
                        var res = Json.ToObject<P.GameBackUp.Res>(www.text);
                        if (res != null && res.Result == 0) {
                            UserData.OldAssign(false);
                            isSuccess = true;
                        }
                    } 
                    catch (Exception) { }
                    
                    // The callback runs inside the using block, before the WWW object is disposed,
                    // and is reached on both success and failure.
                    if (calback != null)
                        calback(isSuccess);
                }
            } else {
                // Both callback-style strategies share this queued path. The lambda runs when the
                // server layer delivers the reply, a null reply counts as failure, and the
                // callback is invoked either way.
                Server.Instance.AddPacket
                (
                    P.GameBackUp.Req.GetFromPool(
                        UserDataRecords.gUserRecord, achievementsObj, masterObj, guardiansObj, mapObj, relicsObj , storageObj)
                    , (resRaw) 
                    =>
                    {
                        if (resRaw != null && resRaw.Result == 0) {
                            isSuccess = true;
                            UserData.OldAssign(false);
                        }
                        if (calback != null)
                            calback(isSuccess);
                    }
                    , 3,4000 // s , timeoutsec millisec:millisec
                );
            }
        }

        // 게임데이터가 변경된 작업인가(바뀐내용 저장 옵션)
        public static Boolean NeedGameDataBackUp(T.Server.Msg msg)
        {
            // The enum value indexes MsgBackUpStrategies directly, so the array order must follow
            // the Msg numbering. Values below zero, or at or beyond the array length, return false
            // instead of throwing; with 50 entries, message 50 returns false.
            Int32 msgInt = (Int32)msg;
            if (msgInt < 0 || msgInt >= T.Server.MsgManager.MsgBackUpStrategies.Length)
                return false;

            var isBackUp = T.Server.MsgManager.MsgBackUpStrategies[msgInt].MsgBackUpPolicy == T.Server.MsgBackUpPolicy.DoBackUp;
            
            return isBackUp;
        }
        
        /// <summary>
        /// Shared time of the last unload. It starts at C.Time.BeginTime and is updated only when
        /// an unload actually runs.
        /// </summary>
        private static DateTime UnloadedTime = C.Time.BeginTime;
        public static void UnloadUnusedAssets() {
            var now = System.DateTime.Now;
            // Calls less than five minutes after the last unload return at once; an unload at
            // minute 0 blocks further unloads until minute 5. The check uses local DateTime.Now,
            // so a clock change shifts the window.
            if ((now - UnloadedTime).TotalMinutes < 5d) return;
            Resources.UnloadUnusedAssets();
            UnloadedTime = now;
        }
        #region 수식
        // 생명주기
        public static float Alpha(float time, float duration, float delta) {
            // t runs from 0 to 2 as time goes from 0 to duration, so the sine argument sweeps from
            // 1.5π to 3.5π. The result starts at -delta, reaches +delta at half the duration and
            // returns to -delta at the end. duration must be non-zero: 0 makes t infinite or NaN
            // and the result NaN.
            float t = (time / duration * 2.0f);
            return Mathf.Sin((1.5f + t) * Mathf.PI) * delta;
        }

        // 생명주기 (변동성: 빠름 > 느림)
        public static float Bounce(float time, float duration, float delta) {
            // The sine argument runs from 0 to 2π over the duration. The result is 0 at the start,
            // +delta at a quarter, 0 at half, -delta at three quarters and 0 again at the end.
            // duration must be non-zero, as in Alpha.
            float t = (time / duration * 2.0f);
            return Mathf.Sin(t * Mathf.PI) * delta;
        }
        #endregion
        
        public static bool IsKOR() {
            // True when the server account's country is KOR or the local option language is KR.
            // Either alone is enough, so a KR language setting on a non-KOR server still counts.
            var server = UserData.Instance.ServerValue;
            T.Ld.Option option = S.LocalDisk.Instance.OptionValue;
            return (server.Country == T.Option.Country.KOR || option.SupportLanguge == T.Option.SupportLanguge.KR);
        }

        public static bool IsTutorialLock() {
            // Locked only while both conditions hold: the current stage is below 11 and there have
            // been no rebirths. Stage 10 with 0 rebirths is locked; stage 11, or any stage after
            // one rebirth, is unlocked.
            var rebirth = UserData.Instance.ServerValue.RebirthCount;
            var stage = UserData.Instance.MapValue.CurrentStage;
            
            if ((stage < 11) && (rebirth < 1)) {
                return true;
            }
            return false;
        }
        
        #region 코스튬 이미지
        // 해금이 되어있는 코스튬인 경우는 true 실루엣 이미지를 사용할 때만 false.
        public static Int32 GetCostumeIconId(T.Unit.Type unitType, Int32 unitIndex, Int32 costumeIndex, Boolean useSilhoutte) {
            // -1 is returned for unit types other than 마스터 and 가디언, and when the game data lookup
            // gives null. The silhouette flag is set only when useSilhoutte is true and the
            // costume or unit is not owned.
            var result = -1;
            switch (unitType) {
                case T.Unit.Type.마스터: {
                        // The master branch ignores unitIndex and always uses 루티에 as the type, so
                        // only costumeIndex and ownership change the id.
                        var c = Api.Query.Master.GetGameData;
                        if (c != null)
                            result = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconMaster,
                                T.Master.Type.루티에, costumeIndex, (useSilhoutte && c.HasCostume(costumeIndex) == false) );
                    }
                    break;
                case T.Unit.Type.가디언: {
                        var c = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unitIndex);
                        if (c != null) {
                            // For costume 0 the silhouette follows whether the guardian itself is
                            // open; for any other costume it follows costume ownership. Example:
                            // an opened guardian without costume 2 shows costume 0 normally and
                            // costume 2 as a silhouette.
                            var silhoutte = (costumeIndex != 0) ? c.HasCostume(costumeIndex) == false : c.IsOpen == false;
                            result = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian,
                                        c.Type, costumeIndex, (useSilhoutte && silhoutte) );
                        }
                    }
                    break;
            }
            return result;
        }

        public static String GetCostumeName(T.Unit.Type unitType, Int32 unitIndex, Int32 costumeIndex) {
            // Other unit types fall through and return an empty string. Unlike GetCostumeIconId,
            // the master title lookup here does use unitIndex.
            var result = String.Empty;
            switch (unitType) {
                case T.Unit.Type.마스터:
                    result = R.Lang.Text(T.SubId.LangMasterCostume.Title, unitIndex, costumeIndex);
                    break;
                case T.Unit.Type.가디언:
                    result = R.Lang.Text(T.SubId.LangGuardianCostume.Title, unitIndex, costumeIndex);
                    break;
            }
            return result;
        }

        public static void SetAlbumIcons(T.Unit.Type unitType, Int32 unitIndex, T.Unit.Race unitRace, Int32 costumeIndex, Boolean useSilhoutte,
            UnityEngine.UI.Image icon, UnityEngine.UI.Image frame = null, UnityEngine.UI.Image race = null)
        {
            // race_Index and grade start from defaults that each case may override; after the
            // switch they drive the optional frame and race images. icon is dereferenced in every
            // case except 사신, whose case sets nothing.
            var race_Index = (Int32)unitRace;
            var grade = T.Guardian.Grade.Normal;
            switch (unitType) {
                case T.Unit.Type.마스터: {
                        var c = Api.Query.Master.GetGameData;
                        if (c != null) {
                            icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconMaster,
                                T.Master.Type.루티에, costumeIndex, (useSilhoutte && c.HasCostume(costumeIndex) == false)));
                            // A master's frame grade comes from the rebirth count through
                            // GetMasterGrade, not from the costume.
                            var rebirth = UserData.Instance.ServerValue.RebirthCount;
                            grade = GetMasterGrade(rebirth);
                            
                        }
                    }
                    break;
                case T.Unit.Type.가디언: {
                        var c = Api.Query.Guardian.GetGameData((T.Guardian.GuardianType)unitIndex);
                        if (c != null) {
                            var silhoutte = (costumeIndex != 0) ? c.HasCostume(costumeIndex) == false : c.IsOpen == false;
                            icon.sprite = R.UI.Sprite( Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconGuardian,
                                        c.Type, costumeIndex, (useSilhoutte && silhoutte)  ));
                            
                            grade = c.Rank;
                        }
                    }
                    break;
                // Story units keep the default Normal grade and the caller's race. Their
                // silhouette depends on whether the story reward has been received in the master
                // data.
                case T.Unit.Type.스토리: {
                        var storyUnitInfo = DataBase.Instance.StoryValue.StoryUnitInfo[unitIndex];
                        var masterUd = UserData.Instance.MasterValue;
                        var silhoutte = !(Ask.Master.IsRewardStory(masterUd, storyUnitInfo.RewardIndex));

                        icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, (T.Story.UnitType)storyUnitInfo.UnitIndex(), costumeIndex, (useSilhoutte && silhoutte)));
                    }
                    break;
                case T.Unit.Type.중간_보스: // 중간 보스
                case T.Unit.Type.중간_보스_하이: { // (중간 보스) 각성
                    var guardians = UserData.Instance.GuardiansValue;
                    // The servant grade is read first so the 하이 variant can use it. 중간_보스 is a
                    // silhouette when the servant is not open, and 중간_보스_하이 when its raw grade is
                    // below Local. Only after that test is the grade raised to at least Normal for
                    // the frame.
                    grade = guardians.GetServantGrade(unitIndex);
                    var silhoutte = (unitType == T.Unit.Type.중간_보스) ? guardians.GetServantOpen(unitIndex) == false : grade < T.Guardian.Grade.Local;
                    if (grade < T.Guardian.Grade.Normal) {
                        grade = T.Guardian.Grade.Normal;
                    }

                    // Both boss variants replace the caller's race with 보스 for the race icon.
                    race_Index = (Int32)T.Unit.Race.보스;

                    icon.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__IconBoss, (T.Guardian.GuardianType)unitIndex, costumeIndex , (useSilhoutte && silhoutte)));
                    }
                    break;
                case T.Unit.Type.사신: { //01.15 #이벤트보스
                    }
                    break;
            }
            // frame and race are optional; when they are omitted, only the icon is set.
            if (frame != null) {
                Utl.Resource.Icon.SetFrame(grade, frame);
            }
            if (race != null) {
                race.sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconRace, race_Index));
            }
        }

        /// <summary>
        /// Fills the four ref strings for the album detail panel. For 사신, or any type not listed,
        /// the caller's incoming values are left unchanged.
        /// </summary>
        public static void SetAlbumDetail(T.Unit.Type unitType, Int32 unitIndex, Int32 costumeIndex, ref String rank, ref String name, ref String detail, ref String story) {
            switch (unitType) {
                case T.Unit.Type.마스터:
                    // Master rank label: costume 0 is 일반, any other index is 한정.
                    rank = ((costumeIndex == 0) ? R.Lang.Text(T.Lang.UI.Common.일반) : R.Lang.Text(T.Lang.UI.Common.한정));
                    name = R.Lang.Text(T.SubId.LangMasterCostume.Title, unitIndex, costumeIndex);
                    detail = GetUnitCostumeExplain(unitType, unitIndex, costumeIndex);
                    story = R.Lang.Text(T.SubId.LangMasterCostume.CostumeStory, unitIndex, costumeIndex);
                    break;
                case T.Unit.Type.가디언:
                    // Guardian rank label by costume index: 0 gives 일반, 1 gives 각성, and every
                    // other index gives 한정.
                    switch (costumeIndex) {
                        case 0:
                            rank = R.Lang.Text(T.Lang.UI.Common.일반);
                            break;
                        case 1:
                            rank = R.Lang.Text(T.Lang.UI.Common.각성);
                            break;
                        default:
                            rank = R.Lang.Text(T.Lang.UI.Common.한정);
                            break;
                    }
                    name = R.Lang.Text(T.SubId.LangGuardianCostume.Title, unitIndex, costumeIndex);
                    detail = GetUnitCostumeExplain(unitType, unitIndex, costumeIndex);
                    story = R.Lang.Text(T.SubId.LangGuardianCostume.CostumeStory, unitIndex, costumeIndex);
                    break;
                case T.Unit.Type.스토리:
                    rank = R.Lang.Text(T.Lang.UI.Common.일반);
                    name = R.Lang.Text(T.SubId.LangStory.Name, unitIndex);
                    detail = R.Lang.Text(T.SubId.LangStory.Detail, unitIndex);
                    story = R.Lang.Text(T.SubId.LangStory.UnitStory, unitIndex);
                    break;
                // Mid-boss entries put the boss description in story and show "-" as detail. The
                // 하이 name is the 각성 label, a space, then the 하이 name text.
                case T.Unit.Type.중간_보스:
                    rank = R.Lang.Text(T.Lang.UI.Common.일반);
                    name = R.Lang.Text(T.SubId.LangMBoss.Name, unitIndex);
                    story = R.Lang.Text(T.SubId.LangMBoss.Detail, unitIndex);
                    detail = "-";
                    break;
                case T.Unit.Type.중간_보스_하이: // 중간 보스 각성체
                    rank = R.Lang.Text(T.Lang.UI.Common.각성);
                    name = R.Lang.Text(T.Lang.UI.Common.각성) + " " + R.Lang.Text(T.SubId.LangMBossHigh.Name, unitIndex);
                    story = R.Lang.Text(T.SubId.LangMBossHigh.Detail, unitIndex);
                    detail = "-";
                    break;
                case T.Unit.Type.사신: //01.15 #이벤트보스
                    break;
            }
        }
        #endregion

        public static T.Guardian.Grade GetMasterGrade(int rebirthCount) {
            // Rebirth thresholds come in steps of 100: 0–99 is Normal, 100–199 Silver, 200–299
            // Gold, and 300 or more Platinum. A count of 150 gives Silver, and a negative count
            // falls into Normal.
            var result = T.Guardian.Grade.Normal;
            if (rebirthCount < 100) result = T.Guardian.Grade.Normal;
            else if (rebirthCount < 200) result = T.Guardian.Grade.Silver;
            else if (rebirthCount < 300) result = T.Guardian.Grade.Gold;
            else result = T.Guardian.Grade.Platinum;
            return result;
        }
		#region MainUiRightBtn
	    /// <summary>
	    /// Y local positions indexed by MainUiRightBtnYPos. Entries 1 to 6 step down by 87 each,
	    /// for example -168.5 - 87 = -255.5. Entry 0 is what many cases and the final fallback
	    /// return.
	    /// </summary>
	    public static readonly float[] MainUiRightBtnYLocalPos = new[]{ 100000f, -168.5f, -255.5f, -342.5f, -429.5f, -516.5f, -603.5f };
		public enum RightBtnKind {
			GoogleBtn,
			NaverCafe,
			FreeAdsBtn,
            GameCenter,
            ZenDesk,
			FaceBook,
			EventBtn,
			GachaBtn
		}
		/// <summary>
		/// Each case checks enabled services, publisher, platform and login type in a fixed order,
		/// and the first match wins, so reordering the ifs changes positions. For EventBtn with
		/// NaverCafe enabled, a Publisher.Ludic build on IOS logged in by anything other than
		/// GameCenter gets index 4 (-429.5). The same build on another platform falls to the next
		/// check and gets index 5 (-516.5).
		/// </summary>
		public static float MainUiRightBtnYPos(RightBtnKind kind) {
			switch (kind) {
				case RightBtnKind.EventBtn:
					if (App.Act.IsUseService(App.K.UseService.NaverCafe)) // 네이버 카페가 사용되는 경우 위치
					{
						if (App.Act.Publisher == App.K.Publisher.Ludic && App.Act.Plaform == App.K.Plaform.IOS && UI.G.LoginType != Api.Game.LogInType.GameCenter) // ios 구글 로그인 버전
							return MainUiRightBtnYLocalPos[4];
						if (App.Act.Publisher == App.K.Publisher.Ludic)
							return MainUiRightBtnYLocalPos[5];
						if (App.Act.Publisher == App.K.Publisher.Shark)
							return MainUiRightBtnYLocalPos[5];
                        // IsKOR is reached only when NaverCafe is enabled and the publisher is
                        // neither Ludic nor Shark; KOR then gets index 3 and everything else index
                        // 2.
                        if (IsKOR())
							return MainUiRightBtnYLocalPos[3];
						return MainUiRightBtnYLocalPos[2];
					} else if (App.Act.IsUseService(App.K.UseService.ZenDesk)) // 젠데스크 고객센터가 사용되는 경우 위치
					{
						return MainUiRightBtnYLocalPos[3];
					}
					return MainUiRightBtnYLocalPos[2];
				case RightBtnKind.GoogleBtn:
					return MainUiRightBtnYLocalPos[0];
				case RightBtnKind.GameCenter:
					return MainUiRightBtnYLocalPos[0];
				case RightBtnKind.ZenDesk:
					// The ZenDesk service check comes before the publisher check, so a
					// Publisher.Shark build with ZenDesk enabled gets index 2 rather than 3.
					if (App.Act.IsUseService(App.K.UseService.ZenDesk))
						return MainUiRightBtnYLocalPos[2];
					else if (App.Act.Publisher == App.K.Publisher.Shark)
						return MainUiRightBtnYLocalPos[3];
					return MainUiRightBtnYLocalPos[0];
				case RightBtnKind.NaverCafe:
					if (App.Act.IsUseService(App.K.UseService.NaverCafe)) // 네이버 카페가 사용되는 경우 위치
					{
						if (App.Act.Publisher == App.K.Publisher.Ludic && App.Act.Plaform == App.K.Plaform.IOS && UI.G.LoginType != Api.Game.LogInType.GameCenter) // ios 구글 로그인 버전
							return MainUiRightBtnYLocalPos[4];
						if (App.Act.Publisher == App.K.Publisher.Ludic)
							return MainUiRightBtnYLocalPos[5];
						if (App.Act.Publisher == App.K.Publisher.Shark)
							return MainUiRightBtnYLocalPos[2];
                        if (IsKOR())
							return MainUiRightBtnYLocalPos[2];
						return MainUiRightBtnYLocalPos[0];
					}
					return MainUiRightBtnYLocalPos[0];
				case RightBtnKind.FaceBook:
					return MainUiRightBtnYLocalPos[0];
				case RightBtnKind.FreeAdsBtn:
					return MainUiRightBtnYLocalPos[5];
				// Shark builds get index 4 for the gacha button; every other publisher gets index
				// 0.
				case RightBtnKind.GachaBtn:
					if (App.Act.Publisher == App.K.Publisher.Shark)
						return MainUiRightBtnYLocalPos[4];
					return MainUiRightBtnYLocalPos[0];
			}
			// Reached only for values outside the eight listed cases, such as an enum value cast
			// from an out-of-range integer.
			return MainUiRightBtnYLocalPos[0];
		}
		#endregion
		/// <summary>
		/// Applies a successful purchase reply; the Purchase_v2 callback calls it only for
		/// Err.Success. Three passes run in order: storage grants by item type, UI and buff events
		/// by item type, then currency, store-count and guardian updates that run for every item
		/// type. The request supplies the item and week goods, and the reply supplies the new
		/// values.
		/// </summary>
		static void ResultPurchase_v2(P.Purchase_v2.Req req, P.Purchase_v2.Res res) {
            // 소모성 아이템
            // 사용한 재고 아이템
            var ownStoreItemIndex = res.OwnStoreItemIndex;
            var ownStoreItemData = res.OwnStoreItemData;
            // 추가된 루비
            var addRuby = res.AddRuby;
            var currentFreeRuby = res.CurrentFreeRuby;
            var currentPaidRuby = res.CurrentPaidRuby;
            // 추가된 열매
            var addFruit = res.AddFruit;
            var currentFruit = res.CurrentFruit;
            // 추가된 발할라의 정수
            var addVenus = res.AddVenus;
            var currentVenus = res.CurrentVenus;
            // 추가, 변경된 가디언
            var targetGuardian = res.TargetGuardian;
            var targetGuardianGrade = res.TargetGuardianGrade;
            var addCostumeIndex = res.AddCostumeIndex;
            var openGuardian = res.OpenGuardian;
            // 추가된 스킬, 아이템, 마석
            var gacahItem = res.GachaItem;
            var gachaCount = res.GachaCount;

            // First pass: equipment and sealed boxes place the reply's stone id into the empty
            // slot index the server returned. The kind value passed in tells the box and grade
            // apart.
            T.Storage.StoreItemType itemType = req.Item;
            switch (itemType) {
                case T.Storage.StoreItemType.고급_장비_상자:
                    Ask.Storage.SetInventoryItem(
                        UserData.Instance.StorageValue, T.Storage.ChangeInventoryKind.AddItem, res.EmptyInventoryIndex,
                        res.MagicStoneId, T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade2);
                    break;
                case T.Storage.StoreItemType.전설_장비_상자:
                    Ask.Storage.SetInventoryItem(
                        UserData.Instance.StorageValue, T.Storage.ChangeInventoryKind.AddItem, res.EmptyInventoryIndex,
                        res.MagicStoneId, T.Storage.AddInventoryItemKind.GetMagicStoneByEquipBox_Grade3);
                    break;
                case T.Storage.StoreItemType.일반_봉인석_상자:
                    Ask.Storage.SetSealedInventoryItem(
                        UserData.Instance.StorageValue, T.Storage.ChangeSealedInventoryKind.AddItem, res.EmptySealedIndex, res.SealedStoneId,
                        T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade1);
                    break;
                case T.Storage.StoreItemType.고급_봉인석_상자:
                    Ask.Storage.SetSealedInventoryItem(
                        UserData.Instance.StorageValue, T.Storage.ChangeSealedInventoryKind.AddItem, res.EmptySealedIndex, res.SealedStoneId,
                        T.Storage.AddSealedInventoryItemKind.GetMagicStoneBySealedBox_Grade2);
                    break;
            }

            switch (itemType) {
                // The three event packages only queue a PopupUIRequest with CloseType.PressUI; no
                // reply data is read for them.
                case T.Storage.StoreItemType.EventPackage1: case T.Storage.StoreItemType.EventPackage2: case T.Storage.StoreItemType.EventPackage3:
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                    break;
                case T.Storage.StoreItemType.EventPackage4:
                    // For CalmeRix and Shark builds, EventPackage4 compares the 패키지_구매제한 event
                    // count with its limit. Below the limit (for example count 2, limit 3) the
                    // reply packet refreshes the server-connect UI; at or above it, a PressUI
                    // popup request is queued instead. Other publishers always get the refresh.
                    if (TORTEVIO.App.Act.Publisher == App.K.Publisher.CalmeRix || TORTEVIO.App.Act.Publisher == App.K.Publisher.Shark) {
                        var server = UserData.Instance.ServerValue;
                        var eventCount = Ask.GameEvent.GetEventCount(server, Ask.GameEvent.EventType.패키지_구매제한);
						var eventLimit = Ask.GameEvent.EventItemLimit(Ask.GameEvent.EventType.패키지_구매제한);
                        if (eventCount < eventLimit)
                            Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                        else
                            Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.PopupUIRequest.CloseType.PressUI));
                    }
                    else
                        Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    break;
                case T.Storage.StoreItemType.ResaleCostume:
                case T.Storage.StoreItemType.BaldrPotion:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    break;
                case T.Storage.StoreItemType.일반_스킬석_상자:
                    Ask.SkillStorage.SetInventoryItem(
                        UserData.Instance.SkillStorageValue, T.SkillStorage.ChangeInventoryKind.AddItem, res.EmptySkillIndex, res.SkillStoneId,
                        T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade1);
                    break;
                case T.Storage.StoreItemType.고급_스킬석_상자:
                    Ask.SkillStorage.SetInventoryItem(
                        UserData.Instance.SkillStorageValue, T.SkillStorage.ChangeInventoryKind.AddItem, res.EmptySkillIndex, res.SkillStoneId,
                        T.SkillStorage.AddInventoryItemKind.GetSkillStoneBySkillBox_Grade2);
                    break;
                case T.Storage.StoreItemType.고급_아이템_상자:
                case T.Storage.StoreItemType.일반_아이템_상자:
                case T.Storage.StoreItemType.특수_재료_상자:
                case T.Storage.StoreItemType.강화_재료_상자:
                    // The inner switch maps the store item to its OpenGacha type. The UI.G focus,
                    // gacha item and count are all set before the GetItemWindow popup request is
                    // queued.
                    switch (req.Item) {
                        case T.Storage.StoreItemType.고급_아이템_상자:
                            UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.고급_아이템_상자;
                            break;
                        case T.Storage.StoreItemType.일반_아이템_상자:
                            UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.일반_아이템_상자;
                            break;
                        case T.Storage.StoreItemType.특수_재료_상자:
                            UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.특수_재료_상자;
                            break;
                        case T.Storage.StoreItemType.강화_재료_상자:
                            UI.G.FocusGacha = T.PlayLog.OpenGacha.OpenType.강화_재료_상자;
                            break;
                    }
                    UI.G.FocusInventory = Telranor.Storage.InventoryType.None;
                    UI.G.GachaItem = gacahItem;
                    UI.G.GachaCount = gachaCount;
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(
                        E.WindowType.GetItemWindow, E.PopupUIRequest.OpenType.AddPopup));
                    break;
                case T.Storage.StoreItemType.누르기:
                    Api.Events.AddEvent(E.RequestPush.GetFromPool(true));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case T.Storage.StoreItemType.자동_사냥:
                    Api.Events.AddEvent(E.RequestAuto.GetFromPool(true));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;
                case T.Storage.StoreItemType.쿨타임_초기화:
                    Api.Events.AddEvent(E.CoolTimeReset.GetFromPool(
                        E.CoolTimeReset.ResetType.All, T.Master.SkillKind.None, E.CoolTimeReset.EventType.Request));
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    break;

                // Gold charge passes the storage maximum for the current gold storage level to
                // ChangeGold with the BuyGold kind. Nothing from the reply is used here.
                case T.Storage.StoreItemType.골드_충전:
                    Int32 goldMax = S.Storage.Instance.GameData.MaxStorageGold(UserData.Instance.StorageValue.GoldStorageLevel);
                    S.Storage.Instance.GameData.ChangeGold(goldMax, T.Storage.ChangeGoldKind.BuyGold);

                    break;

                case T.Storage.StoreItemType.루비_1and1_100:
                case T.Storage.StoreItemType.루비_1and1_500:
                case T.Storage.StoreItemType.루비_1and1_1000:
                case T.Storage.StoreItemType.루비_1and1_3000:
                case T.Storage.StoreItemType.루비_1and1_5000:
                case T.Storage.StoreItemType.루비_1and1_10000:
                    // The 1+1 ruby packs only re-sort the store items here; the ruby amounts reach
                    // storage through the SetFreeRuby and SetPaidRuby calls further down.
                    var storageGd = Api.Query.Storage.GetGameData();
                    storageGd.SortStoreItems();
                    break;
                case T.Storage.StoreItemType.닉네임_변경권:
                    // The nickname window opens only when the current name still equals the
                    // literal "(default)".
                    if (UserData.Instance.ServerValue.NickName == "(default)") {
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NickNameWindow, E.PopupUIRequest.OpenType.AddPopup));
                    }
                    break;
            }
            // Week goods are checked separately from the item type, so one request can trigger
            // both an item-type event and this UI refresh.
            switch (req.WeekGoods) {
                case T.Storage.WeekGoods.Goods1:
                case T.Storage.WeekGoods.Goods2:
                case T.Storage.WeekGoods.Goods3:
                    Api.Events.AddEvent(E.UpdateServerConnectUI.GetFromPool(res.Packet));
                    break;
            }
            // A value of -1 in CurrentFreeRuby or CurrentPaidRuby skips that balance. The change
            // kind follows addRuby: a positive amount is BuyRuby, and zero or negative is UseRubyActionByStoreItem.
            // For example, addRuby 0 with CurrentFreeRuby 500 passes 500 with UseRubyActionByStoreItem.
            if (currentFreeRuby != -1)
                Ask.Storage.SetFreeRuby(
                    UserData.Instance.StorageValue, (addRuby > 0 ? T.Storage.ChangeRubyKind.BuyRuby : T.Storage.ChangeRubyKind.UseRubyActionByStoreItem), currentFreeRuby, addRuby);
            if (currentPaidRuby != -1)
                Ask.Storage.SetPaidRuby(
                    UserData.Instance.StorageValue, (addRuby > 0 ? T.Storage.ChangeRubyKind.BuyRuby : T.Storage.ChangeRubyKind.UseRubyActionByStoreItem), currentPaidRuby, addRuby);
            // The store inventory is updated only when both the index and the data are not -1. The
            // count is decoded from the data with ItemToCount and written for req.Item at that
            // user-data index.
            if (ownStoreItemIndex != -1 && ownStoreItemData != -1) {
                var count = Ask.Storage.ItemToCount(ownStoreItemData);
                var storageGd = Api.Query.Storage.GetGameData();                
                storageGd.SetStoreHaveItemByUdIndex(req.Item, -1, ownStoreItemIndex, count);
            }

            // Fruit needs a positive addFruit and a non-negative currentFruit. When both hold, the
            // balance is set and a UsedMsg for 이그드라실열매 with the added amount is queued.
            if (addFruit > 0 && currentFruit >= 0) {
                Ask.Storage.SetFruit(UserData.Instance.StorageValue, T.Storage.ChangeFruitKind.DropFruit, currentFruit, addFruit);
                Api.Events.AddEvent(E.UsedMsg.GetFromPool(T.Server.Msg.이그드라실열매, addFruit));
            }

            // Runs for every successful purchase; when both guardian fields are None it does
            // nothing. isRandomAwaken is true here, so a guardian opened by a purchase skips the
            // Guardian_Open cash update, and a rank change opens the random awaken window.
            GuardianRankUpOrOpenOrRankUp(openGuardian, res.TargetGuardian, res.TargetGuardianGrade, res.AddCostumeIndex, true);
        }
        /// <summary>
        /// Opening and rank change are independent: either, both or neither runs, depending on
        /// which guardian arguments are not None. openGuardian must resolve to game data that has
        /// at least one skill.
        /// </summary>
        public static void GuardianRankUpOrOpenOrRankUp(T.Guardian.GuardianType openGuardian, T.Guardian.GuardianType rankUpGuardian, T.Guardian.Grade grade, int addCostume, bool isRandomAwaken = false) {
            if (openGuardian != T.Guardian.GuardianType.None) {
                var guardian = Api.Query.Guardian.GetGameData(openGuardian);
                // An opened guardian starts at level 1 with its first skill at level 1. New-icon
                // marks for the guardian list and the album follow.
                guardian.IsOpen = true;
                guardian.Level = 1;
                guardian.Skills[0].Level = 1;
                // 06.12 #IconSystem
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.Guardian, true, E.SetNewIcon.SetType.Set));
                Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumGuardian, true, E.SetNewIcon.SetType.Set));
                if (isRandomAwaken == false)
                    Api.Cash.Update(T.Cash.Type.Guardian_Open, openGuardian);
            }
            if (rankUpGuardian != T.Guardian.GuardianType.None) {
                // -1 means no costume was added. Costume 1 sets the awaken album mark; any other
                // index sets the limited album mark and ORs in the mission-point mark. The
                // owned-costumes cash is refreshed after either.
                if (addCostume != -1) {
                    Ask.Guardian.AddCostume(UserData.Instance.GuardiansValue, rankUpGuardian, addCostume);
                    if (addCostume == 1)
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumAwaken, true, E.SetNewIcon.SetType.Set));
                    else {
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.AlbumLimit, true, E.SetNewIcon.SetType.Set));
                        Api.Events.AddEvent(E.SetNewIcon.GetFromPool(E.SetNewIcon.TargetType.MissionPoint, true, E.SetNewIcon.SetType.Or));
                    }

                    Api.Cash.Update(T.Cash.Type.Guardian_ChangeHaveCostumes);
                }
                var targetRank = UserData.Instance.GuardiansValue.GetRank(rankUpGuardian);
                // The rank is written only when it differs from the stored one, so resending the
                // same grade opens no window and updates no cash. With random awaken, the
                // guardian's unit id and the GuardianAwake animation are placed in UI.G before the
                // window request is queued.
                if (targetRank != grade) {
                    UserData.Instance.GuardiansValue.SetRank(rankUpGuardian, grade);
                    if (isRandomAwaken) {
                        var targetGuardian = Api.Unit.Get(T.Unit.Type.가디언, (Int32)rankUpGuardian);
                        UI.G.FocusUnitId = targetGuardian.UnitId();
                        UI.G.FocusAnimationType = UI.AnimationType.GuardianAwake;
                        Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.RandomAwakenWindow, E.PopupUIRequest.OpenType.StandAlone));
                    }
                    // The cash type follows the caller: Guardian_RandomRankUp for random awakens,
                    // Guardian_RankUp otherwise.
                    Api.Cash.Update(isRandomAwaken ? T.Cash.Type.Guardian_RandomRankUp : T.Cash.Type.Guardian_RankUp, rankUpGuardian);
                }
            }
        }

        /// <summary>
        /// Checks a purchase and sends it, then routes the reply. Error codes become confirm
        /// popups, success goes to ResultPurchase_v2, and UI.G.Purchase is cleared after every
        /// reply.
        /// </summary>
        public static void Purchase_v2(T.Purchase.PurchaseInfo purchaseInfo)
        {
            // 이미 구매한 상점인지(광고상점 제외)
            var presentStore = Ask.Storage.ItemIndex(UserData.Instance.StorageValue, purchaseInfo.StoreItemType);
            var village = (presentStore != -1);
            // 스토어 아이템 정보
            var store = DataBase.Instance.StorageValue.Stores[(int)purchaseInfo.StoreItemType];
            // Only the three buff items are checked before sending. Each must first pass its own
            // master usability check, and a failure returns with no request and no UI event. Then
            // the store item named by UI.G.FocusStoreItemType must be usable; if not, the button
            // is disabled and the not-enough-ruby window opens.
            if ((purchaseInfo.StoreItemType == T.Storage.StoreItemType.누르기) || (purchaseInfo.StoreItemType == T.Storage.StoreItemType.자동_사냥) || (purchaseInfo.StoreItemType == T.Storage.StoreItemType.쿨타임_초기화))
            {
                if (purchaseInfo.StoreItemType == T.Storage.StoreItemType.누르기 && Api.Query.Master.CanUsePushBuff != T.Result.Master.Success)
                    return;
                if (purchaseInfo.StoreItemType == T.Storage.StoreItemType.자동_사냥 && Api.Query.Master.CanUseAutoHunt != T.Result.Master.Success)
                    return;
                if (purchaseInfo.StoreItemType == T.Storage.StoreItemType.쿨타임_초기화 && Api.Query.Master.CanUseSkillCoolTimeReset != T.Result.Master.Success)
                    return;
                if (S.Storage.Instance.GameData.GetStoreItem(UI.G.FocusStoreItemType).CanUse != T.Result.Storage.Success)
                {
                    Api.Events.AddEvent(E.ButtonClick.GetFromPool(ButtonClickType.DisableButton));
                    Api.Events.AddEvent(E.PopupUIRequest.GetFromPool(E.WindowType.NotEnoughRubyWindow, E.PopupUIRequest.OpenType.StandAlone));
                    return;
                }
            }

			var req = P.Purchase_v2.Req.GetFromPool(
                purchaseInfo.PurchaseStore, purchaseInfo.StoreItemType, purchaseInfo.WeekGoods, purchaseInfo.OrderId,
                purchaseInfo.ProductId, purchaseInfo.PurchaseToken, purchaseInfo.ClientEventSession, village);
            
            Server.Instance.AddPacket(
                req,
                (resRaw)
                    =>
                {
                    // A null reply is replaced by a new reply carrying Err.Unknown, so the switch
                    // below still runs and ends in the unknown-error popup.
                    var res = (P.Purchase_v2.Res)resRaw;
                    if (res == null)
                    {
                        res = new P.Purchase_v2.Res();
                        res.Result = T.Server.Err.Unknown;
                    }

                    switch (res.Result)
                    {
                        case T.Server.Err.HasNotAwakenableGuardian:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.CantChooseGuardian));
                            break;
                        case T.Server.Err.NotEnoughUserMsgBox:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.NotEnoughMsgBox));
                            break;
                        case T.Server.Err.InvalidStoreItem: case T.Server.Err.NotIncluePaymentInfo: case T.Server.Err.AlreadyUsePayInfo:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.PurchaseFailed));
                            break;
                        //임시코드
                        case T.Server.Err.InvalidReqValue:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.InvalidReq));
                            break;
                        case T.Server.Err.AlreadyParticeSpecialEvent:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.AlreadyPurchase));
                            break;
                        case T.Server.Err.Success:
                            // The completion popup appears when PurchaseStore is non-zero or the
                            // item is 룬. Other store-0 items apply their result with no popup.
                            if (purchaseInfo.PurchaseStore != 0 || purchaseInfo.StoreItemType == T.Storage.StoreItemType.룬)
                                Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.PurchaseComplete));

                            ResultPurchase_v2(req, res);
                            break;

                        // default shares the Unknown case, so any result code not listed above
                        // also ends in the unknown-error popup.
                        default:
                        case T.Server.Err.Unknown:
                            Api.Events.AddEvent(E.ConfirmPopupRequest.GetFromPool(E.ConfirmPopupType.UnknownErr));
                            break;
                    }

                    // This follows the switch, so it is cleared after every outcome, success or
                    // error.
                    UI.G.Purchase = false;
                    //#ConfirmPopup
                }
                , 3,4000 // s , timeoutsec millisec:millisec
                );
        }

        public static Int32 ItemGradeSpriteId(Int32 magicStoneId)
        {
            // The stone id is split into its equipment type and its engrave level.
            var magicStoneType = Api.Id.EquipIdToEquipType(magicStoneId);
            var magicStoneEngrave = Api.Id.EquipIdToEngrave(magicStoneId);
            
			var equipIndex = (Int32)magicStoneType;
            // Engrave is capped at 10, each engrave level adds 3 to the type index, and the result
            // has a floor of 1. Type 2 with engrave 4 gives 14. Engrave 15 is capped to 10, giving
            // 2 + 30 = 32. Type 0 with engrave 0 or below gives 1.
            if (magicStoneEngrave > 10) magicStoneEngrave = 10;
            if (magicStoneEngrave > 0)
            {
                equipIndex = equipIndex + (3 * magicStoneEngrave);
            }

            if (equipIndex < 1)
                equipIndex = 1;

            var id = Api.Id.ToId(T.SubId.GetSpriteAtMainUI.UIPanelList__ItemGrade, equipIndex);
            return id;
        }

        public static string GetSeasonChampionName(int championIndex)
        {
            // cType and result depend on the current stage kind. A raid stage uses the raid boss
            // data, and result is true only when the season raid accept count is above 1. A warp
            // stage uses the warp boss data and anything else uses G.ReprintDungeon.Season; both
            // of those set result to true.
            var guardians = DataBase.Instance.GuardiansValue;
            var specialCostume = default(T.Db.Guardian.SpecialCostume);
            var cType = 0;
            var result = false;
            
            if (Api.Query.Stage.IsRaidStage)
            {
                var server = UserData.Instance.ServerValue;
                cType = Api.Query.Raid.GetRaidBossData().cType;
                result = Ask.User.GetRaidAccept(server, T.Server.RaidType.SeasonRaid) > 1;
            }
            else if (Api.Query.Stage.IsWarpStage)
            {
                cType = Api.Query.Raid.GetWarpBossData().cType;
                result = true;
            }
            else
            {				
                cType = G.ReprintDungeon.Season;
				result = true;
            }
			
            // For cType below 8, a true result picks RaidGrade2 and a false one RaidGrade1. From 8
            // up, RaidGrade1 is used regardless. Example: a raid stage with cType 5 and accept
            // count 1 gives RaidGrade1.
            if (cType < 8)
            {
                if (result)
                    specialCostume = Ask.Guardian.GetRaidCostume(guardians, cType, T.Guardian.SpecialCostumeType.RaidGrade2);
                else
                    specialCostume = Ask.Guardian.GetRaidCostume(guardians, cType, T.Guardian.SpecialCostumeType.RaidGrade1);
            }
            else
            { 
                specialCostume = Ask.Guardian.GetRaidCostume(guardians, cType, T.Guardian.SpecialCostumeType.RaidGrade1);
            }
            // No special costume means an empty name. Master and guardian costumes use their
            // costume title, a season-champion costume uses championIndex rather than its own
            // index, and any other unit type returns an empty string.
            if (specialCostume == null) return string.Empty;

            string name = string.Empty;
            if (specialCostume.UnitType == T.Unit.Type.마스터)
            {
                name = R.Lang.Text(
                    T.SubId.LangMasterCostume.Title,
                    specialCostume.UnitIndex,
                    specialCostume.CostumeIndex);
            }
            else if (specialCostume.UnitType == T.Unit.Type.가디언)
            {
                name = R.Lang.Text(
                    T.SubId.LangGuardianCostume.Title,
                    specialCostume.UnitIndex,
                    specialCostume.CostumeIndex);
            }
            else if (specialCostume.UnitType == T.Unit.Type.시즌_챔피언)
            {
                name = R.Lang.Text(
                    T.SubId.LangChampion.Name,
                    championIndex);
            }
            

            return name;
        }

        public static bool CanReward(T.Map.RaidRewardType type, T.Server.RaidType raidType)
        {
            // Season info may be null; season 0 is then passed to the season raid check. isAccept
            // comes from season-raid data or from servant-raid data, depending on raidType.
            var info = Api.Query.Raid.GetSeasonInfo();
            var isAccept = true;
            if (raidType == T.Server.RaidType.SeasonRaid)
            {
                isAccept = UserData.Server.IsGetRaidReward(type, raidType, (info != null ? info.SeasonInt : 0));
            }
            else
            {
                isAccept = Ask.User.GetServantRaidReward(UserData.Instance.ServerValue, type);
            }

            var count = (long)0;
            var mission = (long)0;

            count = UserData.Server.RaidCount(type, raidType);
            mission = DataBase.Map.Raid.MissionCount(type, raidType);

            // Claimable when the reward is not yet accepted and the raid count has reached the
            // mission count. Count 5 with mission 5 is claimable and count 4 is not; an accepted
            // reward returns false whatever the count.
            var can = (count >= mission);
            return (!isAccept && can);
        }

        public static string GetRankText(int rank, T.Bs.RankingType rankType)
        {
            // A rank from 1 up to MaxStoreRanks for the ranking type shows as its number. Outside
            // that range, the KR language shows OutofRank and other languages keep "-". Rank 0
            // therefore shows OutofRank in KR and "-" elsewhere.
            var supportLanguge = S.LocalDisk.Instance.OptionValue.SupportLanguge;
            var rankText = "-";
            if (rank > 0 && rank <= C.Rank.MaxStoreRanks[(int)rankType])
                rankText = rank.ToString();
            else if (supportLanguge == T.Option.SupportLanguge.KR)
                rankText = OutofRank; // 24.02.02 GetRankText 도중 읽어와서 타이밍상 순위밖으로 표현될 경우가 있어서 다시 변경됨.

            return rankText;
        }

        /// <summary>
        /// GetRankText shows this text in place of a number under the KR language setting.
        /// </summary>
        public const string OutofRank = "순위밖";

        public static string GetRankInfoText(long value, float clearTime, T.Bs.RankingType rankType)
        {
            var text = string.Empty;
            // type selects the language template that wraps text at the end. The default 기록_층 is
            // kept only for Infinite.
            var type = T.Lang.UI.Ranking.기록_층;

            if (rankType == T.Bs.RankingType.Infinite)
            {
                if (value > 0) text = value.ToString();
                else text = "-";
            }
            else if (rankType == T.Bs.RankingType.MissionPoint)
            {
                if (value > 0) text = value.ToString();
                else text = "-";
                type = T.Lang.UI.Ranking.기록_점;
            }
            else //T.Bs.RankingType.Raid, T.Bs.RankingType.ServantRaid
            {
                // Raid and ServantRaid share this branch and differ only in which boss HP value is
                // compared.
                var min = 0;
                var sec = 0;
                var desc = DataBase.Instance.CommonValue.RaidBossHP;
                if (rankType == T.Bs.RankingType.ServantRaid)
                    desc = DataBase.Instance.CommonValue.ServantRaidBossHP;
                type = T.Lang.UI.Ranking.기록_점;
                // A clearTime of exactly 10000 or 0 takes the value-only path, which shows "-"
                // when the value is not positive. Otherwise, a value above the boss HP is shown as
                // a number and anything else as a clear time. clearTime 3.5 gives min 3, sec 50
                // and the text "03.50" inside the 기록_클리어 template.
                var isNormal = !(clearTime == 10000f || clearTime == 0f);
                if (isNormal)
                {
					if (value > desc)
					{
                        isNormal = false;
                        // n0 adds group separators and no decimals; 1234567 becomes 1,234,567 in a
                        // culture that groups with commas.
                        text = value.ToString("n0");
                    }
					else
					{
                        type = T.Lang.UI.Ranking.기록_클리어;
                        min = (int)clearTime;
                        sec = (int)((clearTime - min) * 100f);
                        text = Utl.Common.StringFormat(RaidTime, min, sec);
                    }
                }
                else
                {
                    if (value > 0) text = value.ToString("n0");
                    else text = "-";

                }
            }

            // The chosen text becomes the format argument of the selected language template.
            text = Utl.Common.StringFormat(R.Lang.Text(type), text);

            return text;
        }     

        public static int GetGameValueGrade(ref long num, ref int numLength)
        {
            // Scales num down by whole thousands according to its digit count, keeps numLength in
            // step, and returns a scale step from 0 to 4. num 1234567 with length 7 gives num
            // 1234, length 4 and step 1. Length 16 divides by 10^12 and returns 4, and length 6 or
            // less stays unchanged with step 0. Integer division truncates, so 1999999 becomes
            // 1999.
            var k = 0;
            if (numLength > 15)
            {
                numLength -= 12;
                num /= 1000000000000;
                k = 4;
            }
            else if (numLength > 12)
            {
                numLength -= 9;
                num /= 1000000000;
                k = 3;
            }
            else if (numLength > 9)
            {
                numLength -= 6;
                num /= 1000000;
                k = 2;
            }
            else if (numLength > 6)
            {
                numLength -= 3;
                num /= 1000;
                k = 1;
            }

            return k;
        }

        public static string GetGameValueString(long num)
        {
            // Zero is given length 1 directly instead of going through NumberLength. A non-zero
            // step appends C.Ui.GameValueGrade[step] to the scaled number; step 0 prints the full
            // number with group separators, so 999999 stays 999,999.
            var valueLength = (num != 0) ? Utl.Number.NumberLength(num) : 1;
            var grade = GetGameValueGrade(ref num, ref valueLength);
            if (grade > 0) {
                return string.Format("{0:n0}", num) + C.Ui.GameValueGrade[grade];
            }
            return string.Format("{0:n0}", num);
        }

        // 01.23 #MasterCostume
        public enum CostumeStoreInfoType {
            /// <summary>
            /// Selects whether GetGuardianCostumeStoreInfo returns the display name or the
            /// explanation text.
            /// </summary>
            Name,
            Explain,
        }

        // db에서 가져오는 데이터
        private static string GetDefaultCostumeExplain(T.Unit.Type unitType, int unitIndex, int costumeIndex) {
            // Only 가디언 and 마스터 get text. The season template Detail 3 is tried first, whatever the
            // unit: its {0} becomes '#', and if that gives at least two parts, the second part is
            // returned with leading spaces trimmed. "A {0} B" becomes "A # B", splits into "A "
            // and " B", and returns "B". The unit's own explain text is returned only when the
            // template has neither a placeholder nor a '#'.
            if ((unitType != T.Unit.Type.가디언) && (unitType != T.Unit.Type.마스터))
                return string.Empty;

            var result = true;
            var explain = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 3);
            explain = explain.Replace(ReplaceOld, ReplaceNew);
            var splits = explain.Split(SplitsChar);
            if (splits.Length < 2)
                result = false;
            if (result) {
                explain = splits[1].TrimStart(TrimChar);
                return explain;
            }

            if (unitType == T.Unit.Type.가디언) {
                return R.Lang.Text(T.SubId.LangGuardianCostume.Explain, unitIndex, costumeIndex);
            }
            return R.Lang.Text(T.SubId.LangMasterCostume.Explain, unitIndex, costumeIndex);
        }

        // 일반석인 시즌이 아닌 경우
        private static string GetUnitCostumeExplain(T.Unit.Type unitType, int unitIndex, int costumeIndex) {
            // Base costumes use the unit's own explain text: guardian costumes 0 and 1, and master
            // costume 0. Higher indexes look up the special costume record and use the
            // season-aware overload; guardian costume 2 or master costume 1 take that path.
            if ((unitType != T.Unit.Type.가디언) && (unitType != T.Unit.Type.마스터))
                return string.Empty;

            if (unitType == T.Unit.Type.가디언) {
                if (costumeIndex < 2)
                    return R.Lang.Text(T.SubId.LangGuardianCostume.Explain, unitIndex, costumeIndex);
            } else if (costumeIndex < 1) {
                return R.Lang.Text(T.SubId.LangMasterCostume.Explain, unitIndex, costumeIndex);
            }
            var sc = DataBase.Instance.GuardiansValue.GetSpecialCostume(unitType, unitIndex, costumeIndex);
            return GetUnitCostumeExplain(sc);
        }

        private static string GetUnitCostumeExplain(T.Db.Guardian.SpecialCostume sc) {
            if ((sc.UnitType != T.Unit.Type.가디언) && (sc.UnitType != T.Unit.Type.마스터))
                return string.Empty;

            // 퍼블리셔에 따른 시즌 점 처리
            var season = sc.Season;

            // Shark builds show the season as one less than the stored value, so stored season 5
            // shows as 4.
            if (TORTEVIO.App.Act.Publisher == App.K.Publisher.Shark) {
                season = (sc.Season - 1);
            }

            // Each case picks a Detail template and fills {0} with the adjusted season;
            // string.Format throws FormatException if a template uses a higher index such as {1}.
            // RaidGrade2 gets text only for CalmeRix; otherwise it breaks out to the default
            // explain, as do types not listed.
            switch (sc.SpecialCostumeType) {
                case T.Guardian.SpecialCostumeType.RaidGrade1:	// 시간스킵
                    return string.Format(R.Lang.Text(T.SubId.LangSeasonCostume.Detail, (int)sc.SpecialCostumeType), season);
                case T.Guardian.SpecialCostumeType.RaidGrade2: // 등급셋팅
                    if (TORTEVIO.App.Act.Publisher == App.K.Publisher.CalmeRix)
                		return string.Format(R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 0), season);
                	break;
                case T.Guardian.SpecialCostumeType.SpecialGuardianCostume: // 옛 시즌 코스튬
                    var costumeEx = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 4);
					// For CalmeRix with a stored season below 30, an old season costume shows the
					// template text after its placeholder instead of a formatted season. A
					// template with no placeholder falls back to formatting. The test uses
					// sc.Season, not the adjusted season.
					if (TORTEVIO.App.Act.Publisher == App.K.Publisher.CalmeRix && sc.Season < 30) {
						var replaced = costumeEx.Replace(ReplaceOld, ReplaceNew);
						var paragraphs = replaced.Split(SplitsChar);
						if (paragraphs.Length >= 2)
							return paragraphs[1].TrimStart(TrimChar);
					}
					return string.Format(costumeEx, season);
                case T.Guardian.SpecialCostumeType.SpecialLimit: // 기간한정
                    return string.Format(R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 2), season);
                case T.Guardian.SpecialCostumeType.Limit: // 특정
                    return string.Format(R.Lang.Text(T.SubId.LangSeasonCostume.Detail, (int)sc.SpecialCostumeType), season);
            }
            return GetDefaultCostumeExplain(sc.UnitType, sc.UnitIndex, sc.CostumeIndex);
        }

        /// <summary>
        /// Returns a store name or an explanation for a special costume by splitting the chosen
        /// Detail template at its placeholder. Name joins the text before the placeholder, the
        /// adjusted season and the title; Explain returns the text after it. With template "Season
        /// {0} costume" and season 5, Name gives "Season 5 : " followed by the title, and Explain
        /// gives "costume".
        /// </summary>
        public static string GetGuardianCostumeStoreInfo(T.Db.Guardian.SpecialCostume sc, CostumeStoreInfoType type) {
            if ((sc.UnitType != T.Unit.Type.가디언) && (sc.UnitType != T.Unit.Type.마스터))
                return string.Empty;

            // 퍼블리셔에 따른 시즌 점 처리
            var season = sc.Season;

            if (TORTEVIO.App.Act.Publisher == App.K.Publisher.Shark) {
                season = (sc.Season - 1);
            }

            var result = string.Empty;
            switch (sc.SpecialCostumeType) {
                case T.Guardian.SpecialCostumeType.RaidGrade1: // 시간스킵
                    result = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, (int)sc.SpecialCostumeType);
                    break;
                case T.Guardian.SpecialCostumeType.RaidGrade2: // 등급셋팅
                    if (TORTEVIO.App.Act.Publisher == App.K.Publisher.CalmeRix)
	                    result = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 0);
                    break;
                case T.Guardian.SpecialCostumeType.SpecialGuardianCostume: // 옛 시즌 코스튬
					// For CalmeRix, a Name request for an old season costume with stored season
					// below 30 returns the plain guardian title and skips the template.
					if (TORTEVIO.App.Act.Publisher == App.K.Publisher.CalmeRix && type == CostumeStoreInfoType.Name && sc.Season < 30)
                    {
						return R.Lang.Text(T.SubId.LangGuardianCostume.Title, sc.UnitIndex, sc.CostumeIndex);
					}
					result = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 4);
                    break;
                case T.Guardian.SpecialCostumeType.SpecialLimit: // 기간한정
                    result = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, 2);
                    break;
                case T.Guardian.SpecialCostumeType.Limit: // 특정
                    result = R.Lang.Text(T.SubId.LangSeasonCostume.Detail, (int)sc.SpecialCostumeType);
                    break;
            }

            // An empty result (RaidGrade2 outside CalmeRix, or a type not listed) or a template
            // without a placeholder skips the split. It then falls back to the unit's plain title
            // or to the default explain.
            var valid = string.IsNullOrEmpty(result) == false;
            if (valid) {
                result = result.Replace(ReplaceOld, ReplaceNew);
                var splits = result.Split(SplitsChar);
                if (splits.Length < 2)
                    valid = false;
                if (valid) {
                    if (type == CostumeStoreInfoType.Name)
                        return string.Format(NameFormat, R.Lang.Text(T.SubId.LangGuardianCostume.Title, sc.UnitIndex, sc.CostumeIndex), splits[0], season);
					result = splits[1].TrimStart(TrimChar);
                    return result;
                }
            }
            if (type == CostumeStoreInfoType.Name) {
                if (sc.UnitType == T.Unit.Type.가디언)
                    return R.Lang.Text(T.SubId.LangGuardianCostume.Title, sc.UnitIndex, sc.CostumeIndex);
                return R.Lang.Text(T.SubId.LangMasterCostume.Title, sc.UnitIndex, sc.CostumeIndex);
            }
            return GetDefaultCostumeExplain(sc.UnitType, sc.UnitIndex, sc.CostumeIndex);
        }

        public static string GetRelicText(T.SubId.LangRelic value, T.Relic.RelicType relicType ) {
            // Shark builds read the AwakenPointUp explain text from the RelicType.End index
            // instead. Other texts and other publishers use the relic type's own index.
            if (App.Act.Publisher == App.K.Publisher.Shark) {
                if (relicType == T.Relic.RelicType.AwakenPointUp && value == T.SubId.LangRelic.Explain)
                    relicType = T.Relic.RelicType.End;
            }

            return R.Lang.Text(value, (int)relicType);
        }

        public static float GetSkillStoneRate(T.SkillStorage.SkillType skillType, int level) {
            var result = Ask.Equip.SkillStoneRate(skillType, level);
            if (App.Act.Publisher == App.K.Publisher.Shark) {
                var rate = 0;
                result += rate;
            }

            return result;
        }

        #region 로그인 버튼
		/// <summary>
		/// Cached result of GetLogInTypes, built on the first call from the publisher and platform
		/// and then reused. Callers receive the same array instance, so writing into it changes
		/// what later calls return.
		/// </summary>
		private static Api.Game.LogInType[] LogInTypes = null;
		public static Api.Game.LogInType[] GetLogInTypes() {
			if (LogInTypes == null) {
				// Editor and non-IOS platforms get the same pair within each publisher. IOS
				// differs: Ludic and Shark put GameCenter first, while the default pair on IOS is
				// Google then GameCenter.
				switch (App.Act.Publisher)
				{
					case App.K.Publisher.Ludic:
						if (App.Act.Plaform == App.K.Plaform.Editor)
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.FaceBook};
			            else if (App.Act.Plaform == App.K.Plaform.IOS)
							LogInTypes = new[] {Api.Game.LogInType.GameCenter, Api.Game.LogInType.FaceBook};
						else
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.FaceBook};
						break;
					case App.K.Publisher.Shark:
						if (App.Act.Plaform == App.K.Plaform.Editor)
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.Twitter};
			            else if (App.Act.Plaform == App.K.Plaform.IOS)
							LogInTypes = new[] {Api.Game.LogInType.GameCenter, Api.Game.LogInType.Twitter};
						else
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.Twitter};
						break;
					default:
						if (App.Act.Plaform == App.K.Plaform.Editor)
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.FaceBook};
			            else if (App.Act.Plaform == App.K.Plaform.IOS)
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.GameCenter};
						else
							LogInTypes = new[] {Api.Game.LogInType.Google, Api.Game.LogInType.FaceBook};
						break;
	            }
			}
			return LogInTypes;
        }
		#endregion
		#region MaxRelicCount
		public static int GetMaxRelicCount() {
			int result = 0;
			if (App.Act.Publisher == App.K.Publisher.Shark) // 성물의 알람선물 기능 삭제
			{
				result = 40;
			}
			else // 기존 방식
			{
				result = 41;
			}
			return result;
		}
        #endregion
        #region LimitedLeftTime
        public static Int32 LimitedLeftTime(T.Bs.StartPopup startPopup) {
            // now starts as the current UTC time and is replaced by the given popup's limit time.
            // The result is the seconds left until that time, truncated, or 0 once it has passed.
            // A popup not listed keeps now; UtcNow is read again below, so the difference is zero
            // or slightly negative and 0 is returned.
            var now = System.DateTime.UtcNow;
            if (App.Act.Publisher == App.K.Publisher.CalmeRix) {
                switch (startPopup) {
                    case T.Bs.StartPopup.EventPopup1:
                        now = C.Ui.EventPackageLimitTime[0];
                        break;
                    case T.Bs.StartPopup.EventPopup2:
                        now = C.Ui.EventPackageLimitTime[1];
                        break;
                    case T.Bs.StartPopup.EventPopup3:
                        now = C.Ui.EventPackageLimitTime[2];
                        break;
                    case T.Bs.StartPopup.WeekGoods:
                    case T.Bs.StartPopup.SpecialEvent:
                        now = C.Ui.EventPackageLimitTime[3];
                        break;
                }
            } else if (App.Act.Publisher == App.K.Publisher.Shark) {
                // Shark builds map EventPopup2 to the first limit time, the same one EventPopup1
                // uses.
                switch (startPopup) {
                    case T.Bs.StartPopup.EventPopup1:
                        now = C.Ui.EventPackageLimitTime[0];
                        break;
                    case T.Bs.StartPopup.EventPopup2:
                        now = C.Ui.EventPackageLimitTime[0];
                        break;
                    case T.Bs.StartPopup.EventPopup3:
                        now = C.Ui.EventPackageLimitTime[2];
                        break;
                    case T.Bs.StartPopup.WeekGoods:
                    case T.Bs.StartPopup.SpecialEvent:
                        now = C.Ui.EventPackageLimitTime[3];
                        break;
                }
                
            } else {
                switch (startPopup) {
                    case T.Bs.StartPopup.EventPopup1:
                        now = C.Ui.EventPackageLimitTime[0];
                        break;
                    case T.Bs.StartPopup.EventPopup2:
                        now = C.Ui.EventPackageLimitTime[1];
                        break;
                    case T.Bs.StartPopup.EventPopup3:
                        now = C.Ui.EventPackageLimitTime[2];
                        break;
                    case T.Bs.StartPopup.WeekGoods:
                    case T.Bs.StartPopup.SpecialEvent:
                        now = C.Ui.EventPackageLimitTime[3];
                        break;
                }
            }
            // The limit times are subtracted from UtcNow directly; a limit 90.7 seconds ahead
            // returns 90.
            var diff = (now - System.DateTime.UtcNow).TotalSeconds;
            if (diff < 0)
                return 0;
            return (int)diff;
        }
        #endregion
    /*일반아이템상자 등급 계산*/
        public static void SetGachaResultFrame(T.Server.Msg msgType, Int32 count, UnityEngine.UI.Image icon, UnityEngine.UI.Image frame)
        {
            // For CalmeRix, an 일반_아이템_상자 result always gets the 고급마석 frame. Grades at 일반마석 or below
            // leave both images untouched.
            var grade = Ask.Gacha.GetGrade(msgType, count);
			if (App.Act.Publisher == App.K.Publisher.CalmeRix && (msgType == T.Server.Msg.일반_아이템_상자))
			{
				grade = T.Storage.Equip.고급마석;
			}
            if (grade > T.Storage.Equip.일반마석) {
                // For messages other than 가디언_코스튬 and 가디언_레벨, the icon copies frame's sprite
                // before SetFrame is applied to frame.
                if ((msgType != T.Server.Msg.가디언_코스튬) && (msgType != T.Server.Msg.가디언_레벨))
                    icon.sprite = frame.sprite;
                Utl.Resource.Icon.SetFrame(grade, frame);
            }
        }

        public static bool GetHaveCostumeBg(T.Ud.CostumeState costumeStateUd, int bgId) {
            // Background id 0 counts as owned without decoding. Any other id is decoded into a
            // guardian type and costume and checked against the costume state.
            if (bgId == 0) {
                return true;
            }
            
            T.SubId.BgLoadResource loadType;
            T.Guardian.GuardianType guardianType;
            int costume;
            Api.Id.FromId(bgId, out loadType, out guardianType, out costume);
            return Ask.CostumeState.HaveCostumeBg(guardianType, costume, costumeStateUd);
        }

        /// <summary>
        /// Time of the last collection. It starts at C.Time.BeginTime and is updated only when a
        /// collection runs.
        /// </summary>
        private static System.DateTime _executeGcTime = C.Time.BeginTime;
        private static System.DateTime _now = C.Time.BeginTime;
        private static TimeSpan _diff;
        public static void ExecuteGCcollect() {
            _now = System.DateTime.Now;
            _diff = _now - _executeGcTime;
            // Uses local time: if the clock is set back, the difference turns negative and no
            // collection runs until it again exceeds 60 seconds.
            if (_diff.TotalSeconds > 60d) { // 60초에 한번씩 실행
                _executeGcTime = _now;
                System.GC.Collect();
            }
        }
    }
}
