/*
 * Static game helpers cover several jobs. One sends a backup of six user-data sections to the
 * server, either as full snapshots or as diffs against the Old copies, blocking or queued, and
 * reports success to an optional callback. Others look up a per-message backup policy, give
 * sine-based animation offsets and decide whether Korean content applies. The rest fill album icon
 * and text fields per unit type and map the rebirth count to a frame grade.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

using File = T.DataFile;
using Type = T.Unit.Type;
using Race = T.Unit.Race;

namespace Melvania.Game
{
	public sealed partial class F
	{
		/// <summary>
		/// Only PullBackUp_Sync blocks the caller; the other two strategies go through
		/// Server.Instance.AddPacket.
		/// </summary>
		public enum SendStrategy
		{
			/// <summary>
			/// 동기적으로 백업하고 성공 여부를 콜백에 전달.
			/// </summary>
			PullBackUp_CallBack,

			/// <summary>
			/// 변경된 부분만 전송후 서버 데이터에 적용, 성공 여부 콜 백에 전달
			/// </summary>
			OnlyChange_Callback,

			/// <summary>
			/// 동기적으로 데이터 전송후 백업
			/// 게임 종료 및 서버 에러등의 특별한 경우에만 사용
			/// </summary>
			PullBackUp_Sync,
		}

		/// <summary>
		/// The callback receives true only when a response parses and its Result is BS_OK. In that
		/// case UserData.OldAssign(false) is called first.
		/// </summary>
		public static void GameDataBackUp( SendStrategy strategy, Action<bool> calback = null )
		{
			var newAchievementsJObj = UserData.Instance.AchievementsValue;
			var newMasterJObj = UserData.Instance.MasterValue;
			var newGuardiansJObj = UserData.Instance.GuardiansValue;
			var newMapJObj = UserData.Instance.MapValue;
			var newRelicsJObj = UserData.Instance.RelicsValue;
			var newStorageJObj = UserData.Instance.StorageValue;

			Newtonsoft.Json.Linq.JObject achievementsJObj = null;
			Newtonsoft.Json.Linq.JObject masterJObj = null;
			Newtonsoft.Json.Linq.JObject guardiansJObj = null;
			Newtonsoft.Json.Linq.JObject mapJObj = null;
			Newtonsoft.Json.Linq.JObject relicsJObj = null;
			Newtonsoft.Json.Linq.JObject storageJObj = null;
			
			// Only OnlyChange_Callback sends diffs against the Old values. Both PullBackUp
			// strategies serialize each whole object with JObject.FromObject.
			if ( strategy == SendStrategy.OnlyChange_Callback )
			{
				achievementsJObj = newAchievementsJObj.GetChangeDatas( UserData.Instance.OldAchievementsValue );
				masterJObj = newMasterJObj.GetChangeDatas( UserData.Instance.OldMasterValue );
				guardiansJObj = newGuardiansJObj.GetChangeDatas( UserData.Instance.OldGuardiansValue );
				mapJObj = newMapJObj.GetChangeDatas( UserData.Instance.OldMapValue );
				relicsJObj = newRelicsJObj.GetChangeDatas( UserData.Instance.OldRelicsValue );
				storageJObj = newStorageJObj.GetChangeDatas( UserData.Instance.OldStorageValue );
			}
			else
			{
				achievementsJObj = Newtonsoft.Json.Linq.JObject.FromObject( newAchievementsJObj );
				masterJObj = Newtonsoft.Json.Linq.JObject.FromObject( newMasterJObj );
				guardiansJObj = Newtonsoft.Json.Linq.JObject.FromObject( newGuardiansJObj );
				mapJObj = Newtonsoft.Json.Linq.JObject.FromObject( newMapJObj );
				relicsJObj = Newtonsoft.Json.Linq.JObject.FromObject( newRelicsJObj );
				storageJObj = Newtonsoft.Json.Linq.JObject.FromObject( newStorageJObj );
			}

			// PlayerPrefs are flushed before either send path, whatever the strategy.
			PlayerPrefs.Save();
			bool isSuccess = false;
			if ( strategy == SendStrategy.PullBackUp_Sync )
			{
				var packet = P.GameBackUp.Req.GetFromPool( UserDataRecords.gUserRecord, achievementsJObj, masterJObj, guardiansJObj, mapJObj, relicsJObj, storageJObj );
				packet.UserId = G.UserId;
				packet.Token = G.Token;

				// The blocking path also writes user data and the user record to disk before the
				// request goes out.
				Utl.BsData.SaveAllUserDataAtDisk();
				Utl.BsData.SaveUserRecord();

				WWWForm form = new WWWForm();
				form.AddField( "Cache-Control", "no-cache" );
				string url = Server.MakeUrl( packet.Packet );
				byte[] bytes = Server.MakeData( packet );
				var header = Server.MakeHeader( form );

				using ( var www = new WWW( url, bytes, header ) )
				{
					// This loop spins until the request finishes, so the caller is held for the
					// whole round trip.
					do
					{
						/* wait sync */
					} while ( www.isDone == false );

					// A parse exception is swallowed and leaves isSuccess false. The callback
					// below still runs.
					try
					{
						var resRaw = Json.ToObject<P.GameBackUp.Res>( www.text );
						if ( resRaw != null )
						{
							if ( resRaw.Result == T.Server.Result.BS_OK )
							{
								UserData.OldAssign( false );
								isSuccess = true;
							}
						}
					}
					catch ( System.Exception )
					{
						/* nothing */
					}

					// The callback runs inside the using block, before the WWW object is disposed.
					if ( calback != null )
					{
						calback( isSuccess );
					}
					
				}
			}
			else
			{
				// isSuccess is captured by the lambda. A null response, or any result other than
				// BS_OK, reports false to the callback.
				Server.Instance.AddPacket( P.GameBackUp.Req.GetFromPool( UserDataRecords.gUserRecord, achievementsJObj, masterJObj, guardiansJObj, mapJObj, relicsJObj, storageJObj )
					, resRaw2 =>
					{
						if(resRaw2 != null )
						{
							if ( resRaw2.Result == T.Server.Result.BS_OK )
							{
								isSuccess = true;
								UserData.OldAssign( false );
							}
						}
						if ( calback != null )
						{
							calback( isSuccess );
						}
					}, 3, 4000 );
			}
		}

		/// <summary>
		/// The message's enum value is the index into MsgBackUpStrategies. An out-of-range value
		/// returns false, and true is returned only for the DoBackUp policy.
		/// </summary>
		public static bool NeedGameDataBackUp( T.Server.Msg msg )
		{
			int index = (int)msg;
			if (index < 0 || index >= T.Server.MsgManager.MsgBackUpStrategies.Length )
            {
				// 기본값 N
				return false;
            }


			bool result = T.Server.MsgManager.MsgBackUpStrategies[index].MsgBackUpPolicy == T.Server.MsgBackUpPolicy.DoBackUp;
			return result;
		}

		// 알파값 산출
		// Idle~9번슬롯 애니에서 사용되는 알파값
		public static float Alpha( float time, float duration, float delta )
		{
			// Here a = 2·time/duration. At time 0 the result is -delta, at duration/4 it is 0, at
			// duration/2 it is +delta, and at duration it is -delta again.
			float a = time / duration * 2.0f;
			return (Mathf.Sin( ( 1.5f + a ) * Mathf.PI ) * delta);
		}
		
		// 바운스 값 산출
		// Idle~9번슬롯 애니배서 사용되는 이동값.
		public static float Bounce( float time, float duration, float delta )
		{
			// The result is 0 at time 0, +delta at duration/4, 0 at duration/2, -delta at
			// 3·duration/4 and 0 at duration.
			float a = time / duration * 2.0f;
			return ( Mathf.Sin( a * Mathf.PI) * delta);
		}
	
		// 한국어 버전 판단 기준 => 계정이 한국 계정인경우, 설치 언어가 KR 인경우
		public static bool IsKOR()
		{
			// Either condition is enough: the account's server country is KOR, or the locally
			// chosen language is KR.
			T.Ud.Server Server = UserData.Instance.ServerValue;
			T.Ld.Option Option = S.LocalDisk.Instance.OptionValue;
			return ( Server.Country == T.Option.Country.KOR || Option.SupportLanguge == T.Option.SupportLanguge.KR );
		}

		public static void SetAlbumIcons( Type unitType, int unitIndex, T.Unit.Race unitRace, int costumeIndex, Image icon, Image frame, Image race = null )
		{
			// This starts as the passed race. Both boss cases replace it with 10 before the race
			// icon lookup below.
			int _race = (int)unitRace;

			
			switch ( unitType )
			{
				case Type.마스터:
					var master = Api.Query.Master.GetGameData;

					// The last argument is true when the master does not own the given costume.
					icon.sprite = R.UI.Sprite( Api.Id.ToId( T.SubId.GetSpriteAtLanveVio.UIPanelList__IconMaster, T.Master.Type.루티에, costumeIndex, (master.HasCostume( costumeIndex ) == false) ) );

					// The frame grade comes from the rebirth count through GetMasterGrade, not
					// from any costume data.
					int rebirthCount = UserData.Instance.ServerValue.RebirthCount;
					T.Guardian.Grade convertGrade = GetMasterGrade( rebirthCount );
					Utl.Resource.Icon.SetFrame( convertGrade, frame );
					break;
				case Type.가디언:

					// Here unitIndex is read as a GuardianType. The frame uses the guardian's
					// Rank.
					var guardian = Api.Query.Guardian.GetGuardianGameData( (T.Guardian.GuardianType)unitIndex );

					Utl.Resource.Icon.SetFrame( guardian.Rank, frame );
					icon.sprite = R.UI.Sprite( Api.Id.ToId( T.SubId.GetSpriteAtLanveVio.UIPanelList__IconGuardian, guardian.Type, costumeIndex, (guardian.HasCostume( costumeIndex ) == false) ) );
					break;
				case Type.스토리:
					
					var storyUnit = DataBase.Instance.StoryValue.StoryUnitInfo[ unitIndex ];

					// 스토리는 일반으로 고정
					Utl.Resource.Icon.SetFrame( T.Guardian.Grade.Normal, frame );

					var storyMaster = UserData.Instance.MasterValue;
					// The flag is true when IsRewardStory returns false. It fills the same
					// argument slot that the other cases use for a costume not being owned.
					bool hasCostume = Ask.Master.IsRewardStory( storyMaster, storyUnit.RewardIndex ) == false;
					icon.sprite = R.UI.Sprite( Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconStoryUnit, (T.Story.UnitType)(storyUnit.UnitIndex()), costumeIndex, hasCostume ) );
					break;
				case Type.중간_보스:
				case Type.중간_보스_하이:
					
					_race = 10;
					// Boss icons always pass false for the last argument and use a fixed Normal
					// frame.
					icon.sprite = R.UI.Sprite( Api.Id.ToId( T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBoss, (T.Guardian.GuardianType)unitIndex, costumeIndex, false ) );
					T.Guardian.Grade grade = T.Guardian.Grade.Normal;
					Utl.Resource.Icon.SetFrame( grade, frame );
					break;
			}

			// 종족 정보가 있을 필요가 있을때
			if ( race != null )
            {
				// The race icon is set only when a race Image is supplied. A unit type that
				// matches no case still reaches this line, with icon and frame untouched.
				race.sprite = R.UI.Sprite( Api.Id.ToId( T.SubId.GetSpriteAtLanveVio.UIPanelList__IconRace, _race ) );
            }
		}

		/// <summary>
		/// Only the fields a case assigns are changed. Both boss cases leave story as the caller
		/// passed it, and an unmatched unit type leaves all four strings unchanged.
		/// </summary>
		public static void SetAlbumDetail( Type unitType, int unitIndex, int costumeIndex, ref string rank, ref string name, ref string detail, ref string story )
		{
			switch ( unitType )
			{
				case Type.마스터:
					// Costume 0 is labelled as the regular rank and any other index as limited.
					rank = (costumeIndex == 0) ? R.Lang.Text( T.Lang.UI.Common.일반 ) : R.Lang.Text( T.Lang.UI.Common.한정 );
					name = R.Lang.Text( T.SubId.LangMasterCostume.Title, unitIndex, costumeIndex );
					detail = R.Lang.Text( T.SubId.LangMasterCostume.Explain, unitIndex, costumeIndex );
					story = R.Lang.Text( T.SubId.LangMasterCostume.CostumeStory, unitIndex, costumeIndex );
					break;

				case Type.가디언:
					// For guardians, costume 0 is regular, 1 is awakened and every other index is
					// limited.
					switch ( costumeIndex )
                    {
						case 0: rank = R.Lang.Text( T.Lang.UI.Common.일반 ); break;
						case 1: rank = R.Lang.Text( T.Lang.UI.Common.각성 ); break;
						default: rank = R.Lang.Text( T.Lang.UI.Common.한정 ); break;
                    }
					name = R.Lang.Text( T.SubId.LangGuardianCostume.Title, unitIndex, costumeIndex );
					detail = R.Lang.Text( T.SubId.LangGuardianCostume.Explain, unitIndex, costumeIndex );
					story = R.Lang.Text( T.SubId.LangGuardianCostume.CostumeStory, unitIndex, costumeIndex );
					break;

				case Type.스토리:
					rank = R.Lang.Text( T.Lang.UI.Common.일반 );
					name = R.Lang.Text( T.SubId.LangStory.Name, unitIndex );
					detail = R.Lang.Text( T.SubId.LangStory.Detail, unitIndex );
					story = R.Lang.Text( T.SubId.LangStory.UnitStory, unitIndex );
					break;
				case Type.중간_보스:
					rank = R.Lang.Text( T.Lang.UI.Common.일반 );
					name = R.Lang.Text( T.SubId.LangMBoss.Name, unitIndex );
					detail = "-";
					break;
				case Type.중간_보스_하이:
					rank = R.Lang.Text( T.Lang.UI.Common.각성 );
					// The high-boss name is prefixed with the awakened label and a space.
					name = R.Lang.Text( T.Lang.UI.Common.각성 ) +" " + R.Lang.Text( T.SubId.LangMBossHigh.Name, unitIndex );
					detail = "-";
					break;
			}
		}

		/// <summary>
		/// For example, 99 gives Normal, 150 gives Silver, 250 gives Gold, and 300 or more gives
		/// Platinum.
		/// </summary>
		public static T.Guardian.Grade GetMasterGrade( int rebirthCount )
        {
			T.Guardian.Grade grade;
			if ( rebirthCount < 100)
            {
				grade = T.Guardian.Grade.Normal;
            }
			else if ( rebirthCount < 200 )
			{
				grade = T.Guardian.Grade.Silver;
			}
			else if ( rebirthCount < 300 )
			{
				grade = T.Guardian.Grade.Gold;
			}
			else
			{
				grade = T.Guardian.Grade.Platinum;
			}
			return grade;
        }
	}
}
