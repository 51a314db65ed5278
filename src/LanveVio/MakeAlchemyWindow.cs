/*
 * Crafting and upgrade confirmation popup. When it opens it reads the requested make type from
 * UI.G and fills up to four material boards, each showing the amount required from a cost table
 * and the amount the player holds. It then decides whether the make button is usable. Board slot i
 * pairs _boards, _icons, _requireAmounts and _currentAmounts by index, so those arrays must be at
 * least as long as the largest board count used, which is four for skill stone upgrades.
 * OpenWinodw computes the state and SetButtonState stores it in _interactable while swapping
 * sprites. OKBtn acts only when that flag is set: it posts a make or upgrade event and closes.
 */
using Telranor;
using UnityEngine.UI;
using Utl;
using static Utl.Common;

namespace LanveVio
{
	public class MakeAlchemyWindow : PopupWindow
	{
		//--------------------------------------------------------------
		#region Inspector
		public Text _message;

		/// <summary>
		/// Board i is shown only while i is below the board count chosen in OpenWinodw; only slots
		/// 0 to 3 are ever filled.
		/// </summary>
		public UnityEngine.GameObject[] _boards;
		public Image[] _icons;
		/// <summary>
		/// Slot positions follow the material order written in each case of OpenWinodw, so slot 2
		/// holds a different material for high-quality sealed stones than for upgrades.
		/// </summary>
		public Text[] _requireAmounts, _currentAmounts;
		public Text _price;

		/// <summary>
		/// Only its sprites change with affordability; clicks are gated by _interactable in OKBtn,
		/// not by the Button's own interactable flag.
		/// </summary>
		public Button _makeBtn;
		#endregion

		//--------------------------------------------------------------
		#region Private Member Variables : X
		bool _interactable;

		/// <summary>
		/// Sprite sets filled by SetButtonImage; SetButtonState switches the button between them
		/// and uses each set's highlighted sprite as the resting image.
		/// </summary>
		UnityEngine.UI.SpriteState
			_enableState;
		UnityEngine.UI.SpriteState
			_disableState;

		/// <summary>
		/// Make type captured at open time, so OKBtn dispatches on the same type even if
		/// UI.G.FocusMakeType changes while the popup is up.
		/// </summary>
		UI.AlchemyMakeType _type;
		#endregion

		//--------------------------------------------------------------
		#region MonoBehaviour
		void Awake()
		{
			// Starts false so that a click before OpenWinodw has run only posts the fail click and
			// does nothing else.
			_interactable = false;
		}
		#endregion

		//--------------------------------------------------------------
		#region Opened
		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			// The caller sets FocusMakeType before requesting this popup (MakeSkillStoneItem sets
			// NormalSkillStone), and every later value in this method depends on it.
			_type = UI.G.FocusMakeType;

			string strInfomation = string.Empty;
			// countBoard is how many boards to show, indexValueTable is the cost-table row and
			// useRuby is the ruby price; a type no case matches leaves all three at zero, which
			// hides every board and disables the button.
			int countBoard = 0,
				indexValueTable = 0,
				useRuby = 0;
			bool usable = false;

			var userData = UserData.Instance.ServerValue;

			switch (_type)
			{
				case UI.AlchemyMakeType.NormalSealedStone:
					{
						strInfomation = R.Lang.Text(T.Lang.UI.Common.재료를_사용하여_봉인석을_제작하시겠습니까);
						strInfomation += "\n" + R.Lang.Text(T.Lang.UI.Common.봉인석_일반_등급_획득);

						// Normal sealed stones use row 0 of the C.Storage tables and two
						// materials: rune and guardian soul.
						countBoard = 2;
						indexValueTable = 0;
						
						_icons[0].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 7));
						_icons[1].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 16));

						// Required amount followed by a smaller "PCS" suffix in rich-text markup.
						_requireAmounts[0].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.Storage.UsedRune[indexValueTable]
							);
						_requireAmounts[1].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.Storage.UsedGuardianSoul[indexValueTable]
							);

						// Affordability is a plain >= against the table row, so holding exactly
						// the required amount counts as enough.
						bool ableRune = userData.Rune >= C.Storage.UsedRune[indexValueTable];
						bool ableSoul = userData.GuardianSoul >= C.Storage.UsedGuardianSoul[indexValueTable];

						// The holding is inserted into the localized template, tinted with one
						// color when it is enough and another when it is short.
						_currentAmounts[0].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableRune ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.Rune
								)
							);
						_currentAmounts[1].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableSoul ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.GuardianSoul
								)
							);

						useRuby = C.Storage.UsedRuby[indexValueTable];
						// Every material must be enough here; the ruby check is applied after the
						// switch.
						usable = ableRune && ableSoul;
						break;
					}

				case UI.AlchemyMakeType.HighQualitySealedStone:
					{
						strInfomation = R.Lang.Text(T.Lang.UI.Common.재료를_사용하여_봉인석을_제작하시겠습니까);
						strInfomation += "\n" + R.Lang.Text(T.Lang.UI.Common.봉인석_고급_등급_획득);

						// High-quality sealed stones use row 1 and add a third material whose
						// holding comes from Bs.Ask.User.GetSourceOfLife rather than from a field
						// of userData.
						countBoard = 3;
						indexValueTable = 1;
						
						_icons[0].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 7));
						_icons[1].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 16));
						_icons[2].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 14));

						_requireAmounts[0].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.Storage.UsedRune[indexValueTable]
							);
						_requireAmounts[1].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.Storage.UsedGuardianSoul[indexValueTable]
							);
						_requireAmounts[2].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.Storage.UsedSOL[indexValueTable]
							);

						int ableSOL = Melvania.Ask.User.GetSourceOfLife(userData);

						bool ableRune = userData.Rune >= C.Storage.UsedRune[indexValueTable];
						bool ableSoul = userData.GuardianSoul >= C.Storage.UsedGuardianSoul[indexValueTable];
						bool ableGas = ableSOL >= C.Storage.UsedSOL[indexValueTable];

						_currentAmounts[0].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableRune ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.Rune
								)
							);
						_currentAmounts[1].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),
						
			                StringFormat(
								ableSoul ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.GuardianSoul
								)
							);
						_currentAmounts[2].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),
						
							StringFormat(
								ableGas ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								ableSOL
								)
							);

						useRuby = C.Storage.UsedRuby[indexValueTable];
						usable = ableRune && ableSoul && ableGas;
						break;
					}

				case UI.AlchemyMakeType.NormalSkillStone:
					{
						// This is the id stored by MakeSkillStoneItem.SetData; it is split back
						// into skill type, grade and fragment flag.
						int virtualSkillID = UI.G.FocusEquipId;

						Api.Id.FromId(
							virtualSkillID,
							out T.SkillStorage.SkillType skillType,
							out int grade,
							out bool isFragment
							);

						strInfomation = R.Lang.Text(T.Lang.UI.Common.재료를_사용하여_스킬석을_제작하시겠습니까);
						strInfomation += "\n" + string.Format(
							R.Lang.Text(T.Lang.UI.Common.스킬석_획득),
							R.Lang.Text(T.SubId.LangSkillStone.Title, (int)skillType)
							);

						countBoard = 2;
						// The grade decoded from the id is the cost-table row; an id built with
						// grade 1 reads UsedMPCristal[1], UsedGuardianSoul[1] and UsedRuby[1].
						indexValueTable = grade;

						_icons[0].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5));
						_icons[1].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 16));

						_requireAmounts[0].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.SkillStorage.UsedMPCristal[indexValueTable]
							);
						_requireAmounts[1].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.SkillStorage.UsedGuardianSoul[indexValueTable]
							);

						// MP crystal holdings are read from userData.Reinforcement.
						bool ableMPCrystal = userData.Reinforcement >= C.SkillStorage.UsedMPCristal[indexValueTable];
						bool ableSoul = userData.GuardianSoul >= C.SkillStorage.UsedGuardianSoul[indexValueTable];

						_currentAmounts[0].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableMPCrystal ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.Reinforcement
								)
							);
						_currentAmounts[1].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableSoul ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.GuardianSoul
								)
							);

						useRuby = C.SkillStorage.UsedRuby[indexValueTable];
						usable = ableMPCrystal && ableSoul;
					}
					break;

				case UI.AlchemyMakeType.UpgradeSkillStone:
					{
						// Upgrades read the equipped stone from UI.G.PartySkillId; the decoded
						// level is the current one, and costs come from the next level's row.
						int skillStoneId = UI.G.PartySkillId;

						Api.Id.FromId(
							skillStoneId,
							out T.SkillStorage.SkillType skillType,
							out int currentLevel,
							out bool isFragment
							);

						int targetLevel = currentLevel + 1;
						// Example: a stone at level 3 gives target 4, so row 4 of each
						// C.SkillStorage table is used, and every reachable target level needs a
						// row.
						indexValueTable = targetLevel;

						strInfomation = R.Lang.Text(T.Lang.UI.Common.재료를_사용하여_스킬석을_강화하시겠습니까);
						strInfomation += "\n" + string.Format(
							R.Lang.Text(T.Lang.UI.Common.스킬석_등급_획득),
							R.Lang.Text(T.SubId.LangSkillStone.Title, (int)skillType),
							targetLevel
							);

						_icons[0].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 5));
						_icons[1].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 16));

						_requireAmounts[0].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.SkillStorage.UsedMPCristal[indexValueTable]
							);
						_requireAmounts[1].text = StringFormat(
							"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

							C.SkillStorage.UsedGuardianSoul[indexValueTable]
							);

						bool ableMPCrystal = userData.Reinforcement >= C.SkillStorage.UsedMPCristal[indexValueTable];
						bool ableSoul = userData.GuardianSoul >= C.SkillStorage.UsedGuardianSoul[indexValueTable];

						// Set before the optional materials so that their checks below can only
						// narrow it.
						usable = ableMPCrystal && ableSoul;

						_currentAmounts[0].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableMPCrystal ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.Reinforcement
								)
							);
						_currentAmounts[1].text = StringFormat(
							R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

							StringFormat(
								ableSoul ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

								userData.GuardianSoul
								)
							);

						// Board count grows with the target level: targets 1 to 3 get two boards,
						// 4 to 6 get three (adding sealed crystal), and 7 and above get four
						// (adding the GetSourceOfLife material). For example, target 6 gives 3
						// boards and target 7 gives 4.
						if (targetLevel < 4)
						{
							countBoard = 2;
						}

						else if (targetLevel < 7)
						{
							countBoard = 3;
						}

						else
						{
							countBoard = 4;
						}

						// The third material is checked only from target level 4 upward; below
						// that, usable depends on the first two alone.
						if (countBoard > 2)
						{
							_icons[2].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 15));

							_requireAmounts[2].text = StringFormat(
								"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

								C.SkillStorage.UsedSealedCrystal[indexValueTable]
								);
							
							bool ableSealedStone = userData.SealedCrystal >= C.SkillStorage.UsedSealedCrystal[indexValueTable];

							usable = usable && ableSealedStone;

							_currentAmounts[2].text = StringFormat(
								R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

								StringFormat(
									ableSealedStone ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

									userData.SealedCrystal
									)
								);
						}

						// The fourth material is added only for target level 7 and above and
						// narrows usable further.
						if (countBoard > 3)
						{
							int ableSOL = Melvania.Ask.User.GetSourceOfLife(userData);

							_icons[3].sprite = R.UI.Sprite(Api.Id.ToId(T.SubId.GetSpriteAtLanveVio.UIPanelList__IconBienes, 14));

							_requireAmounts[3].text = StringFormat(
								"{0}" + "<color=#E0DD00FF><size=\"7\"> </size><size=\"15\">" + "PCS" + "</size></color>",

								C.SkillStorage.UsedSOL[indexValueTable]
								);
							
							bool ableGas = ableSOL >= C.SkillStorage.UsedSOL[indexValueTable];
							usable = usable && ableGas;

							_currentAmounts[3].text = StringFormat(
								R.Lang.Text(T.Lang.UI.Common.현재_보유_재료),

								StringFormat(
									ableGas ? "<color=#FFC200FF>{0}</color>" : "<color=#FFB3BDFF>{0}</color>",

									ableSOL
									)
								);
						}

						useRuby = C.SkillStorage.UsedRuby[indexValueTable];
					} /* End of case */
					break;
			}

			// message
			_message.text = strInfomation;

			// board
			for (int index = 0; index < _boards.Length; ++index)
			{
				// Boards at or above countBoard are hidden, so text left from an earlier, larger
				// opening is not seen. After this, the button is enabled only if the materials
				// suffice and GameData.CanChangeRuby accepts the negated price. The price is
				// printed with n0 grouping, e.g. 12500 as 12,500 in an English culture.
				_boards[index].SetActive(index < countBoard);
			}

			// button
			SetButtonState(
				usable && S.Storage.Instance.GameData.CanChangeRuby(-useRuby)
				);

			// price
			_price.text = useRuby.ToString("n0");
		}

		/// <summary>
		/// Stores the affordability result in _interactable and shows the matching sprite set.
		/// </summary>
		void SetButtonState(bool enable)
		{
			_interactable = enable;

			if (_interactable)
			{
				_makeBtn.image.sprite = _enableState.highlightedSprite;
				_makeBtn.spriteState = _enableState;
			}
			else
			{
				_makeBtn.image.sprite = _disableState.highlightedSprite;
				_makeBtn.spriteState = _disableState;
			}
		}
		
		/// <summary>
		/// Loads the disabled and enabled sprite sets for the make button and starts it in the
		/// disabled look; SetButtonState copies from these sets.
		/// </summary>
		protected override void SetButtonImage()
		{
			Resource.SetStateButton(T.SubId.GetSpriteAtMainUI.UIStateButton__ButtonMake, ref _disableState, ref _enableState);

			_makeBtn.image.sprite = _disableState.highlightedSprite;
			_makeBtn.spriteState = _disableState;
		}
		#endregion

		//--------------------------------------------------------------
		#region OnClick
		public override void OKBtn()
		{
			// The click event is posted before the gate, so a disabled press still gives the fail
			// feedback.
			Api.Events.AddEvent(E.ButtonClick.GetFromPool(_interactable ? ButtonClickType.EnableButton : ButtonClickType.DisableButton));

			if (false == _interactable) { return; }

			// Upgrades go through the equip-skill request for UI.G.FocusPartyIndex; every other
			// type posts a make event with the stored type and a second argument of 0.
			if (_type == UI.AlchemyMakeType.UpgradeSkillStone)
			{
				Api.Events.AddEvent(E.RequestUpdateEquipSkill.GetFromPool(UI.G.FocusPartyIndex, E.RequestUpdateEquipSkill.Type.Upgrade));
			}

			else
			{
				Api.Events.AddEvent(E.MakeAlchemyEvent.GetFromPool(_type, 0));
			}
			
			// Reached only after a dispatch; disabled presses leave the popup open.
			CloseBtn();
		}
		#endregion
	}
}
