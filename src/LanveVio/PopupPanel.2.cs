/*
 * Provides the base behaviour for popup panels. Derived panels override Init, which Update starts
 * as a coroutine on the panel's first frame. On each frame while _langSetting is false,
 * LanguageSetting clears the flag of every child language text. SetDefaultPos puts the content
 * back where Awake found it.
 */
using UnityEngine;
using System.Collections;

using UI;

using OptionType = T.Option.OptionType;

namespace LanveVio {
    public class PopupPanel : MonoBehaviour {
        #region Fields
        public GameObject _hidePanel;
        public bool _langSetting;
        public SetLanguageText[] _langTexts;

        protected Transform _content;
        protected ScrollViewGrid _svg;        

        private bool _init;

        private bool _setting;

        private Vector3 _contentDefaultPos;
        #endregion

        #region Property
        public bool IsInit { get { return _init; } set { _init = value; } }
        public bool Setting { get { return _setting; } set { _setting = value; } }
        #endregion

        #region MonoBehaviour
        protected virtual void Awake() {
            _init = false;
            _setting = false;
            // This overrides any inspector value, so LanguageSetting runs every frame unless a
            // subclass or other code sets the flag to true.
            _langSetting = false;

            // _content is protected and has no inspector slot, so its start position is saved only
            // when it is already set by Awake time.
            if(_content != null) {
                _contentDefaultPos = _content.localPosition;
            }
        }

        protected virtual void Update() {
            // _init is set right after the coroutine starts, so Init runs once. Setting IsInit to
            // false through the public setter runs Init again on the next frame.
            if(!_init) {
                StartCoroutine(Init());
                _init = true;
            }

            if(!_langSetting) {
                LanguageSetting();
            }            
        }
        #endregion

        #region Method
        public virtual IEnumerator Init() {
            // Setting is true from the moment Init starts. The yield delays the end of the
            // coroutine by one frame.
            _setting = true;
            yield return null;
        }

        protected virtual void LanguageSetting() {
            if(_langTexts.Length > 0) {
                int count = _langTexts.Length;
                for(int j = 0; j < count; j++) {
                    // Clearing each child's flag presumably makes that text refresh its language
                    // on its own.
                    _langTexts[j]._langSetting = false;
                }
            }
        }

        public void SetHidePanel(bool enable) {
            if(_hidePanel != null) {
                _hidePanel.SetActive(enable);
            }
        }

        public void SetDefaultPos() {
            if(_content == null) {
                return;
            }

            _content.localPosition = _contentDefaultPos;
        }
        #endregion
    }
}
