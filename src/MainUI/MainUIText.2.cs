/*
 * Drives a UI Text label that shows one number picked by _type: gold, star, ruby, message count,
 * gold storage, stage, tap damage or DPS. Start registers handlers for storage, packet, stage,
 * rebirth and cash events. Each handler reads the current value, stores it in _value and calls
 * SetValueText to format it for the type. _value holds the last number drawn and starts at -1, so
 * the first real value compares as different. SetGoods lets other code refresh the gold and ruby
 * labels directly.
 */
using Api;
using T;
using Utl;

using UnityEngine;
using UnityEngine.UI;

namespace MainUI
{
	public class MainUIText : MonoBehaviour
	{
		/// <summary>
		/// _type decides which value is shown and which event branches react; _gold is a second
		/// label that only the GoldStorage type writes to.
		/// </summary>
		public TextType _type;
		public Text _gold;

		private Text _t;

		private GameObjectEvents _gameObjectEvents;
		/// <summary>
		/// Starts at -1 so it differs from any real count, including 0, on the first comparison.
		/// </summary>
		private long _value = -1;

		private void Awake()
		{
			_t = GetComponent<Text>();
			// Shows "0" until the first event supplies a value.
			_t.text = "0";
		}

		private void Start()
		{
			// All handlers are chained onto one GameObjectEvents owned by this component, and
			// EndRegiste is called once after the last Registe.
			_gameObjectEvents = new GameObjectEvents(this)
				.Registe<E.UpdateStorageStatus>(e =>
				{
					switch(_type)
					{
						case TextType.Gold:
							{ 
								// With no game data loaded, the handler returns and the label
								// keeps its previous text.
								if(Query.Storage.GetGameData() == null) return;

								// Gold, Star and Ruby redraw on every storage event whatever
								// isDiff says, while Post and GoldStorage redraw only when isDiff
								// is set.
								var isDiff = false;
								Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Gold, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Gold;
								SetValueText();
							}
							break;
						case TextType.Star:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Venus, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Venus;
								SetValueText();
							}
							break;
						case TextType.Ruby:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								var ruby = Query.Storage.GetGameData().Ud.Ruby;

								Common.IsDifference(_value, ruby, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Ruby;
								SetValueText();
							}
							break;
						case TextType.Post:
							{
								if(Query.Storage.GetGameData() == null)
									return;

								var isDiff = false;
								// The Post count comes from the message store on UserData, not
								// from game data, but it is still skipped while game data is null.
								var postCount = Melvania.Ask.Msg.Count(UserData.Instance.ServerValue);

								Common.IsDifference(_value, postCount, ref isDiff);

								if(isDiff)
								{
									_value = postCount;
									SetValueText();
								}
							}
							break;
						case TextType.GoldStorage:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Gold, ref isDiff);

								// When gold has not changed, a ruby change of kind
								// GoldStorageLevelUp still forces a redraw, because the storage
								// level sets the maximum shown in _t.
								if(isDiff)
								{
									_value = Query.Storage.GetGameData().Ud.Gold;
									SetValueText();
								}
								else if(e.Kind == Storage.UpdateStorageKind.ChangeRuby)
								{
									if(e.ChangeKind == E.UpdateStorageStatus.UpdateRubyKind.GoldStorageLevelUp)
									{
										_value = Query.Storage.GetGameData().Ud.Gold;
										SetValueText();
									}
								}
							}
							break;
					}
				})
				.Registe<E.EndSendPacket>(e =>
				{
					// Only a successful UseMsg response refreshes the Post count, since using a
					// message changes it.
					if(e.Res != null && e.Res.Result == P.Result.Success)
					{
						if(e.Res.Packet == P.Packet.UseMsg
							&& _type == TextType.Post)
						{
							var isDiff = false;
							var postCount = Melvania.Ask.Msg.Count(UserData.Instance.ServerValue);

							Common.IsDifference(_value, postCount, ref isDiff);

							if(isDiff)
							{
								_value = postCount;
								SetValueText();
							}
						}
					}
				})
				.Registe<E.UpdateStageStatus>(e =>
				{
					if(_type == TextType.Stage)
					{
						// An accepted raid shows the literal RAID in place of a stage number and
						// leaves _value at the last stage.
						if(e.RemakeStageKind == Map.Stage.RemakeStageKind.AcceptRaid)
						{
							_t.text = "RAID";
						}
						else
						{
							var isDiff = false;
							Common.IsDifference(_value, e.CurrentStage, ref isDiff);

							_value = e.CurrentStage;
							SetValueText();
						}
					}
				})
				.Registe<E.Rebirth>(e =>
				{
					// Only the Response phase of a rebirth refreshes values, and only for Gold,
					// GoldStorage, Ruby and Star.
					if(e.EventType == E.Rebirth.Type.Response)
					{
						switch(_type)
						{
							case TextType.Gold:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Gold, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Gold;
								SetValueText();
							}
							break;
						case TextType.GoldStorage:
						{
							if(Query.Storage.GetGameData() == null) return;

							var isDiff = false;
							Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Gold, ref isDiff);

							if(isDiff)
							{
								_value = Query.Storage.GetGameData().Ud.Gold;
								SetValueText();
							}
						}
						break;
						case TextType.Ruby:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								var ruby = Query.Storage.GetGameData().Ud.Ruby;

								Common.IsDifference(_value, ruby, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Ruby;
								SetValueText();
							}
							break;
						case TextType.Star:
							{
								if(Query.Storage.GetGameData() == null) return;

								var isDiff = false;
								Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Venus, ref isDiff);

								_value = Query.Storage.GetGameData().Ud.Venus;
								SetValueText();
							}
							break;
						}
					}
				})
				.Registe<E.UpdateCash>(e =>
				{
					switch(_type)
					{
						// The colour and text change only when the damage value differs; the
						// colour is green while the matching master skill is active and white
						// otherwise.
						case TextType.TapDamage:
						{
							var isDiff = false;
							Common.IsDifference(_value, (long)Api.Cash.Master.총_데미지_크리티컬_미적용, ref isDiff);

							if(isDiff)
							{
								_value = (long)Api.Cash.Master.총_데미지_크리티컬_미적용;
								var skill = Query.Master.GetMasterSkill(Master.SkillKind.TapDamageUp);
								_t.color = skill.IsActive ? C.Ui.DPSGreen : C.Ui.White;
								SetValueText();
							}
						}
						break;
						case TextType.DPS:
						{
							var isDiff = false;
							Common.IsDifference(_value, (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용, ref isDiff);

							if(isDiff)
							{
								var skill = Query.Master.GetMasterSkill(Master.SkillKind.GuardanPowerUpBuff);
								_value = (long)Api.Cash.Guardians.모든_가디언의_데미지_마스터_버프_적용;
								_t.color = skill.IsActive ? C.Ui.DPSGreen : C.Ui.White;
								SetValueText();
							}
						}
						break;
					}

					// This check runs apart from the switch, so a GoldStorageUp relic change
					// redraws the GoldStorage label even when gold is unchanged, because the
					// maximum has moved.
					if(e.Category == T.Cash.Category.Relic
						&& e.RelicType == Relic.RelicType.GoldStorageUp)
					{
						if(_type == TextType.GoldStorage)
						{
							_value = Query.Storage.GetGameData().Ud.Gold;
							SetValueText();
						}
					}
				})
				;
			_gameObjectEvents.EndRegiste();
		}

		private void SetValueText()
		{
			switch (_type)
			{
				case TextType.Post:
					// The count is shown against a fixed 20: 7 gives "7 / 20" in white, and 20 or
					// more turns pink.
					_t.color = _value >= 20 ? C.Ui.Pink : C.Ui.White;
					_t.text = string.Format("{0} / {1}" , _value , 20);
					break;
				case TextType.GoldStorage:
					{
						var storage = Query.Storage.GetGameData();
						// _t gets the maximum and _gold the current amount, and both turn pink
						// once the amount reaches the maximum, e.g. a maximum of 10000 with 10000
						// gold shows "10,000" twice in pink.
						var max = storage.MaxGold(storage.Ud.GoldStorageLevel);
						var color = _value >= max ? C.Ui.Pink : C.Ui.White;

						_t.color = color;
						_gold.color = color;

						_t.text = max.ToString("n0");
						_gold.text = _value.ToString("n0");
					}
					break;
				case TextType.Stage:
					// Stage numbers are drawn without group separators, so 1200 stays "1200",
					// while the default branch gives "1,200".
					_t.text = _value.ToString();
					break;
				default:
					_t.text = _value.ToString("n0");
					break;
			}
		}

		/// <summary>
		/// A public refresh for the Gold and Ruby labels that redraws only when isDiff is set;
		/// unlike the event handlers, it reads game data without a null check, so game data must
		/// already be loaded.
		/// </summary>
		public void SetGoods()
		{
			if(_type == TextType.Gold)
			{
				var isDiff = false;
				Common.IsDifference(_value, Query.Storage.GetGameData().Ud.Gold, ref isDiff);

				if(isDiff)
				{
					_value = Query.Storage.GetGameData().Ud.Gold;
					SetValueText();
				}
			}
			else if(_type == TextType.Ruby)
			{
				var isDiff = false;
				var ruby = Query.Storage.GetGameData().Ud.Ruby;

				Common.IsDifference(_value, ruby, ref isDiff);

				if(isDiff)
				{
					_value = Query.Storage.GetGameData().Ud.Ruby;
					SetValueText();
				}
			}
		}
	}
}
