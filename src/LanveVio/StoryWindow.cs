/*
 * Plays one sub story as a dialogue scene. Opening the window resets the speaker and line indices
 * and runs StartStory. StartStory loads each character's name, voice unit id and portrait sprites,
 * then the place title and background, then sets _loading and types the first line. For each line,
 * AlignView shows one speaker slot, swaps portrait, flip and expression only when they change, and
 * plays the expression voice. DisplayScript types the text. PanelClick steps through the lines
 * using _interrupt and _isDisplaying, and after the last line marks the story read and closes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TORTEVIO;

namespace LanveVio
{
    /// <summary>
    /// [스토리 윈도우]
    /// </summary>
    public class StoryWindow : PopupWindow
    {
        // 캐릭터위치
        public RectTransform[] _charactorsPos;

        // 이름위치
        public RectTransform[] _namePos;

        // 그림자
        public Image[] _shadows;

        // 캐릭터
        public Image[] _charactors;

        // 표정
        public Image[] _faces;

        // 이름
        public Text[] _name;

        // 텍스트 패널
        public RectTransform _panel;

        // 장소
        public Text _place;

        // 대사
        public Text _script;

        // 뒤배경
        public Image _background;

        // 애니메이션 화살표
        public TwinkleText _arrow;

        // 텍스트 패널 숨김 좌표
        Vector2 _panelHidePos;
        // 텍스트 패널 기본 좌표
        Vector2 _defaultPos;

        // 캐릭터 회전 여부
        T.Story.RotateType _leftRotateType;
        /// <summary>
        /// Last applied flip for each side; AlignView compares the script against these to skip
        /// redundant changes.
        /// </summary>
        T.Story.RotateType _rightRotateType;
        /// <summary>
        /// The side shown last, compared with each script's Align to decide whether slot visibility
        /// must change.
        /// </summary>
        T.Story.AlignType _alignType;
        /// <summary>
        /// 1 while a character speaks and -1 for lines without one; it starts at 0, so the first
        /// line always counts as a change.
        /// </summary>
        int _viewIndex;

        // 왼쪽 캐릭터 인덱스/ 오른쪽 캐릭터 인덱스
        int _leftCharactorIndex = -1; int _rightCharactorIndex = -1;

        // 스크립트 인덱스.
        int _scriptIndex;

        // 대사 출력중
        bool _isDisplaying;
        // 강제중단
        bool _interrupt;

        // 출력중인 스토리 데이터
        T.Db.Story.Film _film;

        // 캐릭터 이름 리스트.
        List<string> _names;
        /// <summary>
        /// Per-character sprite arrays, parallel to _names and _unitIds: element 0 is the body, and
        /// the element at a FaceType value is that expression.
        /// </summary>
        List<Sprite[]> _chractors;
        List<int> _unitIds;

        /// <summary>
        /// False until story setup has finished; CheckInitPanels waits on it.
        /// </summary>
        bool _loading;

        /// <summary>
        /// [시작]
        /// 초기화 작업
        /// </summary>
        protected override void Start()
        {
            base.Start();

            _names = new List<string>();
            _chractors = new List<Sprite[]>();
            _unitIds = new List<int>();

            // Keeps only the panel's y, so the default position has x 0; the hidden position is
            // 700 units to its right.
            _defaultPos = Vector2.zero + _panel.anchoredPosition.y * Vector2.up;
            _panelHidePos = _defaultPos + Vector2.right * 700.0f;
        }

        IEnumerator StorySetting()
        {
            // The film comes from the sub part at UI.G.FocusStoryIndex, set by the list item
            // before the window opens.
            _film = DataBase.Story.GetSubPart().Films[UI.G.FocusStoryIndex];

            // The lists are cleared because the window is reused across openings.
            if (_names.Count > 0)
            {
                _names.Clear();
            }

            if (_chractors.Count > 0)
            {
                _chractors.Clear();
            }

            if (_unitIds.Count > 0)
            {
                _unitIds.Clear();
            }

            for (int i = 0; i < _film.Characters.Length; ++i)
            {
                T.Db.Story.Character ch = _film.Characters[i];

                // The name table depends on the unit type: master units, story units, and guardian
                // names for every other type.
                if (ch.UnitType == T.Unit.Type.마스터)
                {
                    _names.Add(R.Lang.Text(T.SubId.LangMaster.Name, ch.UnitIndex));
                }
                else if (ch.UnitType == T.Unit.Type.스토리)
                {
                    _names.Add(R.Lang.Text(T.SubId.LangStory.Name, ch.UnitIndex));
                }
                else
                {
                    _names.Add(R.Lang.Text(T.SubId.LangGuardian.Name, ch.UnitIndex));
                }

                _unitIds.Add(Api.Id.ToId(ch.UnitType, ch.UnitIndex));

                yield return Utl.Resource.UnitLoadResource.LoadStorySprite(
                    Utl.Resource.UnitLoadResource.LoadType.UILargeUnit, ch.UnitType,
                    ch.UnitIndex);

                if (Utl.Resource.UnitLoadResource.StorySprite != null)
                {
                    // Copies StorySprite into a new array so each character keeps its own array,
                    // independent of the shared StorySprite used by the next load.
                    Sprite[] sArr = new Sprite[Utl.Resource.UnitLoadResource.StorySprite.Length];
                    Utl.Resource.UnitLoadResource.StorySprite.CopyTo(sArr, 0);
                    _chractors.Add(sArr);
                }
            }

            _place.text = R.Lang.Text(T.SubId.LangStory.SubPlace, _film.TitleId);
            _script.text = string.Empty;

            // After one frame the arrow is hidden and the panel is brought back from the hidden
            // position that closing left it in.
            yield return null;

            // 애니메이션
            _arrow.TextView(false);
            // 애니메이션 숨기기
            _arrow.enabled = false;

            // 패널
            _panel.anchoredPosition = _defaultPos;

            // 배경
            yield return StartCoroutine(LoadComicStoryBg(_film.BgIndex));
        }

        /// <summary>
        /// 스토리 시작.
        /// </summary>
        /// <returns></returns>
        IEnumerator StartStory()
        {
            yield return StartCoroutine(StorySetting());
            _loading = true;
            StartCoroutine(DisplayScript());
        }

        /// <summary>
        /// 캐릭터 배열.
        /// </summary>
        /// <param name="script"></param>
        void AlignView(T.Db.Story.Script script)
        {
            bool reCalculate = false;
            bool b = false;
            // Any negative CharacterIndex marks a line with no speaker. Switching to that hides
            // every slot and returns before portraits, flips or faces are touched; switching back
            // forces the slot visibility below to be recomputed.
            int viewIndex = script.CharacterIndex >= 0 ? 1 : -1;
            Utl.Common.IsDifference(_viewIndex, viewIndex, ref b);
            if (b)
            {
                _viewIndex = viewIndex;

                if (_viewIndex < 0)
                {
                    for (int i = 0; i < _charactorsPos.Length; ++i)
                    {
                        _charactorsPos[i].gameObject.SetActive(false);
                        _namePos[i].gameObject.SetActive(false);
                    }
                    return;
                }

                reCalculate = true;
            }
            if (_viewIndex < 0) return;

            T.Story.AlignType align = script.Align;
            b = false;
            Utl.Common.IsDifference((int)_alignType, (int)align, ref b);
            if (reCalculate) b = true;
            if (b)
            {
                _alignType = align;

                for (int i = 0; i < _charactorsPos.Length; ++i)
                {
                    // Only the slot whose index equals the align value is active, so one side is
                    // visible at a time; the portrait code below treats Left as slot 0 and Right
                    // as slot 1.
                    _charactorsPos[i].gameObject.SetActive(i == (int)_alignType);
                    _namePos[i].gameObject.SetActive(i == (int)_alignType);
                }
            }

            // Each side remembers its own character, so a speaker who returns on the same side
            // skips the sprite reload.
            int curCharacterIndex = _leftCharactorIndex;
            if (align == T.Story.AlignType.Right)
            {
                curCharacterIndex = _rightCharactorIndex;
            }

            b = false;
            Utl.Common.IsDifference(curCharacterIndex, script.CharacterIndex, ref b);
            if (b)
            {
                if (align == T.Story.AlignType.Left)
                {
                    _leftCharactorIndex = script.CharacterIndex;
                    _charactors[0].sprite = _chractors[_leftCharactorIndex][0];
                    // The shadow uses the same body sprite as the portrait.
                    _shadows[0].sprite = _chractors[_leftCharactorIndex][0];
                    _name[0].text = _names[_leftCharactorIndex];
                }
                else
                {
                    _rightCharactorIndex = script.CharacterIndex;
                    _charactors[1].sprite = _chractors[_rightCharactorIndex][0];
                    _shadows[1].sprite = _chractors[_rightCharactorIndex][0];
                    _name[1].text = _names[_rightCharactorIndex];
                }
            }

            T.Story.RotateType curRotateType = _leftRotateType;
            if (align == T.Story.AlignType.Right)
            {
                curRotateType = _rightRotateType;
            }

            b = false;
            Utl.Common.IsDifference((int)curRotateType, (int)script.Rotate, ref b);
            if (b)
            {
                if (align == T.Story.AlignType.Left)
                {
                    // RotateType Standard gives the C.Story.Left rotation, and any other value gives
                    // C.Story.Right.
                    _leftRotateType = script.Rotate;
                    // 회전 시키기
                    _charactorsPos[0].rotation =
                        (_leftRotateType == T.Story.RotateType.Standard) ?
                            C.Story.Left : C.Story.Right;
                }
                else
                {
                    _rightRotateType = script.Rotate;
                    // 회전 시키기
                    _charactorsPos[1].rotation =
                        (_rightRotateType == T.Story.RotateType.Standard) ?
                            C.Story.Left : C.Story.Right;
                }
            }

            Image face = null;
            if (align == T.Story.AlignType.Left)
            {
                face = _faces[0];
            }
            else
            {
                face = _faces[1];
            }

            // A face of Standard hides the expression overlay; any other value indexes the speaker's
            // sprite array and plays the matching emotion voice.
            if (script.Face == T.Story.FaceType.Standard)
            {
                if (face.enabled == true)
                {
                    face.enabled = false;
                }
            }
            else
            {
                if (face.enabled == false)
                {
                    face.enabled = true;
                }

                // The previous emotion voice is stopped first, so voices don't overlap when lines
                // change quickly.
                Api.Events.AddEvent(E.StopVoice.GetFromPool(VoiceType.Emotion));
                if (align == T.Story.AlignType.Left)
                {
                    face.sprite = _chractors[_leftCharactorIndex][(int)script.Face];
                    Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Emotion, _unitIds[_leftCharactorIndex], (int)script.Face));
                }
                else
                {
                    face.sprite = _chractors[_rightCharactorIndex][(int)script.Face];
                    Api.Events.AddEvent(E.PlayVoice.GetFromPool(VoiceType.Emotion, _unitIds[_rightCharactorIndex], (int)script.Face));
                }
            }
        }

        IEnumerator DisplayScript()
        {
            // Reads the line at _scriptIndex; the index advances only after the line is fully
            // shown.
            T.Db.Story.Script script = _film.Scripts[_scriptIndex];
            AlignView(script);
            // Puts the line in typing mode: _isDisplaying true, _interrupt false, arrow hidden.
            ScriptSetting(false);

            _script.text = string.Empty;

            // Each title owns a block of 30 text ids. Example: TitleId 2 and TextIndex 5 give (2 -
            // 1) * 30 + 5 = 35.
            int textIndex = (_film.TitleId - 1) * 30 + script.TextIndex;

            string text = R.Lang.Text(T.SubId.LangStory.SubScript, textIndex);
            char[] c = text.ToCharArray();
            for (int i = 0; i < c.Length; ++i)
            {
                // Adds one character every 0.025 seconds; after an interrupt the loop stops at its
                // next check, and the full text is then set at once.
                _script.text += c[i];

                yield return Wait.Seconds(0.025f);

                if (_interrupt)
                {
                    _isDisplaying = false;
                    break;
                }
            }
            _script.text = text;
            // Ending in waiting mode, with _interrupt true, _isDisplaying false and the arrow
            // shown, is what lets the next PanelClick advance.
            ScriptSetting(true);

            ++_scriptIndex;
        }

        void ScriptSetting(bool b)
        {
            // b false means typing, and b true means waiting for a click.
            _isDisplaying = !b;
            _interrupt = b;
            _arrow.enabled = b;
            _arrow.TextView(b);
        }

        /// <summary>
        /// 패널 클릭.
        /// </summary>
        public void PanelClick()
        {
            // 출력 중단 하지 않았으면
            if (_interrupt == false)
            {
                // 중단 하고
                _interrupt = true;
                // The first click while typing only sets the flag, and the coroutine shows the
                // full line after its current wait. A click in that short gap falls into the else
                // branch and does nothing, because _isDisplaying is still true.
                Api.Events.AddEvent(
                    E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
            }
            // 출력 중단 했으면
            else
            {
                // 텍스트가 출력중이 아닌 경우
                if (_isDisplaying == false)
                {
                    // 아직 스크립트가 남아있을 경우
                    if (_scriptIndex < _film.Scripts.Length)
                    {
                        // 출력하고
                        StartCoroutine(DisplayScript());
                        Api.Events.AddEvent(
                            E.ButtonClick.GetFromPool(ButtonClickType.EnableButton));
                    }
                    // 끝의 경우
                    else
                    {
                        // After the last line, a sub story not yet marked read is recorded and the
                        // Master_StoryRead cash entry is updated; the list panel listens for that
                        // update to refresh which chapters are open.
                        var masterValue = UserData.Instance.MasterValue;
                        // 본 상태가 아니면
                        if (Melvania.Ask.Master.GetIsReadStory(masterValue,
                                T.Story.Type.Sub, UI.G.FocusStoryIndex) == false)
                        {
                            Melvania.Ask.Master.SetReadStory(
                                masterValue, T.Story.Type.Sub, UI.G.FocusStoryIndex + 1);
                            Api.Cash.Update(
                                T.Cash.Type.Master_StoryRead);
                        }

                        // 창 닫기
                        CloseBtn();
                    }
                }
            }
        }

        IEnumerator LoadComicStoryBg(int index)
        {
            int resId = Api.Id.ComicStoryBgResourceId(index);
            // -1 means this index has no background, and the image keeps its current sprite.
            if (resId != -1)
            {
                yield return AssetBundleManager.SetComicStoryBgSpriteToImage(resId, _background);
            }
            yield return null;
        }

        /// <summary>
        /// 초기 패널 확인.
        /// Update 타이밍 다른 것들 때문에.
        /// </summary>
        protected override void CheckInitPanels()
        {
            // Base panel checks run only after story setup has finished and _loading is set.
            if (_loading)
            {
                base.CheckInitPanels();
            }
        }

        /// <summary>
        /// 창 열기.
        /// </summary>
        protected override void OpenWinodw()
        {
            // _loading is cleared before the base open, so panel checks wait for the new setup.
            _loading = false;
            G.StoryView = true;
            base.OpenWinodw();
            Api.Events.AddEvent(
                E.UpdateStoryStatus.GetFromPool(true));

            // 캐릭터 인덱스 초기화
            _leftCharactorIndex = -1;
            // Both sides start at -1, so the first speaker on each side always loads its sprites.
            _rightCharactorIndex = -1;

            // 스크립트 초기화
            _scriptIndex = 0;
            // Taps while the story loads start no line of their own; StartStory starts the first.
            _isDisplaying = true;

            // 스토리 활성화
            StartCoroutine(StartStory());
        }

        /// <summary>
        /// 창 닫기
        /// </summary>
        public override void CloseThisWindow()
        {
            // Moves the text panel off screen; StorySetting brings it back on the next open.
            _panel.anchoredPosition = _panelHidePos;
            Api.Events.AddEvent(
                E.UpdateStoryStatus.GetFromPool(false));
            base.CloseThisWindow();
            G.StoryView = false;
            _loading = false;
        }
    }
}
