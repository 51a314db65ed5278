/*
 * Plays one story film in a dialogue window. Opening records the film as read. StorySetting then
 * resolves the film from the globally focused type and index, builds one name per character, loads
 * the first two character images and slides the panel aside. After that, DisplayScript types out
 * the script lines. PanelClick finishes the current line or advances, and past the last line it
 * closes; _isDisplaying and _interrupt coordinate the click handler with the typing coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace LanveVio
{
	public class StoryWindow : PopupWindow
	{
		public Transform _panel;
		public Transform _scriptBox;
		public Text _name;
		public Text _script;
		public TwinkleText _arrow;
		public Transform[] _pos;
		public Image[] _charactors;

		Vector3 _defaultPos;
		T.Db.Story.Film _film;
		int _scriptIndex;
		bool _isDisplaying;
		bool _interrupt;

		System.Collections.Generic.List<string> _names;

		protected override void Start()
		{
			base.Start();
			_names = new System.Collections.Generic.List<string>();
			_defaultPos = _panel.localPosition;
		}


		System.Collections.IEnumerator StorySetting()
		{

			if (UI.G.FocusStoryType == T.Story.Type.Main)
			{
				_film = DataBase.Story.GetMainPart().Films[UI.G.FocusStoryIndex];
			}
			else
			{
				_film = DataBase.Story.GetSubPart().Films[UI.G.FocusStoryIndex];
			}

			// _names runs parallel to _film.Characters, so a script's CharacterIndex selects both
			// the speaker name and the speaker alignment.
			for (int i = 0;i < _film.Characters.Length;i++)
			{
				var _c = _film.Characters[i];				
				if (_c.UnitType == T.Unit.Type.마스터)
				{
		// 마스터
					_names.Add(R.Lang.Text(T.SubId.LangMaster.Name, _c.UnitIndex));
				}
				else if(_c.UnitType == T.Unit.Type.시즌_챔피언 || _c.UnitType == T.Unit.Type.월드_챔피언)
				{
		// 보스
					_names.Add(R.Lang.Text(T.SubId.LangChampion.Name, _c.UnitIndex));
				}
				else
				{
					_names.Add(R.Lang.Text(T.SubId.LangGuardian.Name, _c.UnitIndex));
				}
			}

			// Only the first two characters are loaded, each into image 0 or 1 according to its
			// alignment.
			for(int i = 0; i < 2; i++)
			{
				yield return StartCoroutine(SetCharactor(_film.Characters[i]));
			}

			_name.text = _names[_film.Scripts[_scriptIndex].CharacterIndex];
			_script.text = string.Empty;
			yield return null;
			_arrow.TextView(false);
			_arrow.enabled = false;
			// The panel starts 700 units left of the position saved in Start; CloseThisWindow puts
			// it back.
			_panel.localPosition = _defaultPos - Vector3.right * 700.0f;
		}

		System.Collections.IEnumerator SetCharactor(T.Db.Story.Character c)
		{
			yield return Utl.Resource.UnitLoadResource.Load(Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, c.UnitType, c.UnitIndex, 0, (c.Align == T.Story.AlignType.Left)? _charactors[0] : _charactors[1]);
		}

		System.Collections.IEnumerator StartStory()
		{
			yield return StartCoroutine(StorySetting());

			StartCoroutine(DisplayScript());
		}

		IEnumerator MoveCharactor(Image image, Vector3 des)
		{
			float tRate = 0.0f;
			while(tRate < 1.0f)
			{
				yield return null;
				// tRate grows by three times the timer delta, and clamping it to 1 makes the last
				// step land exactly on des.
				tRate += Melvania.Timer.DeltaTime(T.Timer.Type.Default) * 3.0f;
				if(tRate > 1.0f){tRate = 1.0f;}
				image.transform.localPosition = Vector3.Lerp(image.transform.localPosition, des, tRate);
			}
		}

		void SizeCharactor(Image image, float des)
		{
			image.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, des);
			image.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, des);
		}

		IEnumerator AlignView(T.Db.Story.Script script)
		{
			// The speaker is drawn white at size 512 and placed later in sibling order, while the
			// other image is shadowed at 310. A left speaker sends image 0 to _pos[0] and image 1
			// to _pos[3]; a right speaker uses _pos[1] and _pos[2].
			bool alignLeft = _film.Characters[script.CharacterIndex].Align == T.Story.AlignType.Left;
			_scriptBox.rotation = alignLeft ? C.Story.Left : C.Story.Right;

			_charactors[0].color = alignLeft ? Color.white : C.Story.ShadowColor;
			_charactors[1].color = alignLeft ? C.Story.ShadowColor : Color.white;
			
			_charactors[0].transform.SetSiblingIndex(alignLeft ? 1 : 0);
			_charactors[1].transform.SetSiblingIndex(alignLeft ? 0 : 1);
			SizeCharactor(_charactors[0], alignLeft ? 512.0f : 310.0f);
			SizeCharactor(_charactors[1], alignLeft ? 310.0f : 512.0f);

			// The moves are started but not awaited, so typing begins while the images are still
			// sliding.
			StartCoroutine(MoveCharactor(_charactors[0], _pos[alignLeft ? 0 : 1].localPosition));
			StartCoroutine(MoveCharactor(_charactors[1], _pos[alignLeft ? 3 : 2].localPosition));
			yield return null;
		}

		IEnumerator DisplayScript()
		{
			_isDisplaying = true;
			T.Db.Story.Script script = _film.Scripts[_scriptIndex];
			_name.text = _names[script.CharacterIndex];

			yield return StartCoroutine(AlignView(script));

			// Marks typing as in progress and clears any earlier click, so a click made before
			// this line cannot cut it short.
			ScriptSetting(false);

			_script.text = string.Empty;
			string text = R.Lang.Text((UI.G.FocusStoryType == T.Story.Type.Main ? T.SubId.LangStory.MainScript : T.SubId.LangStory.SubScript), script.TextIndex);
			char[] texts = text.ToCharArray();

			// Adds one character every 0.025 seconds. An interrupt breaks out of the loop, and the
			// full text is set just below.
			for (int i = 0;i < texts.Length;i++)
			{
				_script.text += texts[i].ToString();
				yield return Wait.Seconds(.025f);

				if(_interrupt)
				{
					_isDisplaying = false;
					break;
				}
			}
			
			_script.text = text;
			ScriptSetting(true);
			// The index advances only after the line ends, so PanelClick's bound check already
			// refers to the next line.
			_scriptIndex++;
		}

		void ScriptSetting(bool b)
		{
			// True means the line is finished: the arrow shows and clicks may advance. False means
			// typing is under way.
			_isDisplaying = !b;
			_interrupt = b;
			_arrow.enabled = b;
			_arrow.TextView(b);
		}

		public void PanelClick()
		{
			// During typing, a click only sets the interrupt. After ScriptSetting(true),
			// _interrupt is already true and _isDisplaying is false, so a click advances or
			// closes.
			if (_interrupt == false)
			{
				_interrupt = true;
			}

			if (_isDisplaying == false)
			{
				if (_scriptIndex < _film.Scripts.Length)
				{
					StartCoroutine(DisplayScript());
				}
				else
				{
					CloseBtn();
				}
			}
		}

		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			Api.Events.AddEvent(E.UpdateStoryStatus.GetFromPool(true));

			if(UI.G.FocusStoryType == T.Story.Type.Main)
			{
				// The read counter is set to the opened index rather than incremented.
				UserData.Instance.MasterValue.MainStoryRead = UI.G.FocusStoryIndex;
			}
			else
			{
				var uData = Api.Unit.GetById(UI.G.FocusUnitId);
				Telranor.Guardian.Guardian guardian = uData as Telranor.Guardian.Guardian;
				guardian.SubStoryRead = UI.G.FocusStoryIndex;
			}
			_scriptIndex = 0;
			// Starting with _isDisplaying true keeps clicks during loading from advancing before
			// the first line begins.
			_isDisplaying = true;
			StartCoroutine(StartStory());
		}

		public override void CloseThisWindow()
		{
			_panel.localPosition = _defaultPos;
			// Names are cleared because StorySetting appends to this list on every open.
			_names.Clear();

			for (int i = 0; i < _charactors.Length;i++)
			{
				_charactors[i].enabled = false;
			}
			// Pairs with the UpdateStoryStatus(true) posted on open.
			Api.Events.AddEvent(E.UpdateStoryStatus.GetFromPool(false));
			base.CloseThisWindow();
		}
	}
}
