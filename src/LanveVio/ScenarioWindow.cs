/*
 * Shows a main-story scene. On opening it records the focused chapter as read, sets the script
 * text and loads the chapter's sprite asynchronously. _tf's local position is remembered at Start
 * and restored on close, so any movement made while the window is open does not carry over. Story
 * types other than Main only open the window, without touching the text or image.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using T;
using Cash = T.Cash;
using Ud = T.Ud;

namespace LanveVio
{
    public class ScenarioWindow : PopupWindow
    {
        public Image _image;
        public Text _text;

        public Transform _tf;
        Vector3 _defaultPos;

        protected override void Start()
        {
            base.Start();
            _defaultPos = _tf.localPosition;
        }
        protected override void OpenWinodw()
        {
            base.OpenWinodw();
            if( UI.G.FocusStoryType == T.Story.Type.Main )
            {
                Ud.Master data = UserData.Instance.MasterValue;
                // The main part of MainStoryRead counts chapters, not indexes. Reading index 4
                // records 5, and it only ever grows, so rereading an earlier chapter never lowers it.
                if( Melvania.Ask.Master.GetReadStory( data, T.Story.Type.Main ) < UI.G.FocusStoryIndex + 1 )
                {
                    Melvania.Ask.Master.SetReadStory( data, T.Story.Type.Main, UI.G.FocusStoryIndex + 1 );
                    Api.Cash.Update( Cash.Type.Master_StoryRead );
                }
                // The text appears at once, while the image waits for the ResourceRequest. If the
                // loaded asset is not a Sprite, the image gets null.
                StartCoroutine( SetStoryImage() );
                _text.text = R.Lang.Text(SubId.LangStory.MainScript,UI.G.FocusStoryIndex);
            }
        }
        public override void CloseThisWindow()
        {
            _tf.localPosition = _defaultPos;
            base.CloseThisWindow();
        }
        IEnumerator SetStoryImage()
        {
            int resId = Api.Id.MainStoryResourceId( UI.G.FocusStoryIndex );
            ResourceRequest rr = R.LoadResource.MainStorySpriteRequest( resId );
            yield return rr;
            _image.sprite = rr.asset as Sprite;
        }
       
    }
}
