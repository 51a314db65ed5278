/*
 * Scroll panel listing one MakeSkillStoneItem per skill type. The first Init fills the
 * ScrollViewGrid content, reusing children already under it before instantiating the prefab. Later
 * Inits only refresh the active items. LanguageSetting marks every item for a text refresh.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LanveVio
{
	public class MakeSkillStonePanel : PopupPanel
	{
		//--------------------------------------------------------------
		#region Private Member Variables
		public GameObject _makeSkillStoneItem;

		/// <summary>
		/// Filled once during the first Init; an empty list is what tells Init to build the items.
		/// </summary>
		List<MakeSkillStoneItem> _listItems;

		T.GameObjectEvents
			_gameObjectEvents;
		#endregion

		//--------------------------------------------------------------
		#region MonoBehaviour
		protected override void Awake()
		{
			_listItems = new List<MakeSkillStoneItem>();

			// Grid and content are resolved before base.Awake runs.
			_svg = GetComponent<ScrollViewGrid>();
			_content = _svg._content.GetComponent<RectTransform>();

			_langSetting = true;

			base.Awake();
		}

		void Start()
		{
			_gameObjectEvents = new T.GameObjectEvents(this, 0);
			_gameObjectEvents.EndRegiste();
		}
		#endregion

		//--------------------------------------------------------------
		#region Override : PopupPanel
		public override IEnumerator Init()
		{
			SetDefaultPos();
			if (0 == _listItems.Count)
			{
				// The loop runs i from 1 to 10, so skill types 1 through 10 get items and type 0
				// gets none; content child i-1 is reused when it exists.
				int length = 11;

				for (int i = 1; i < length; ++i)
				{
					GameObject itemObj = null;

					// exist
					try
					{
						itemObj = _content.GetChild(i - 1).gameObject;
					}
					catch (UnityException)
					{
						// When GetChild throws UnityException for a missing child, a new item is
						// created here and placed last in the content.
						itemObj = Instantiate(_makeSkillStoneItem);

						itemObj.transform.parent = _content;
						itemObj.transform.SetAsLastSibling();
					}

					MakeSkillStoneItem item = itemObj.GetComponent<MakeSkillStoneItem>();

					// add new
					if (i < length)
					{
						item.SetData((T.SkillStorage.SkillType)i);
						item.EndSetting();

						_svg.AddChild(itemObj);
						_listItems.Add(item);
					}

					itemObj.SetActive(i < length);
				}
			}

			else
			{
				int length = _listItems.Count;

				for (int i = 0; i < length; ++i)
				{
					if (_listItems[i].gameObject.activeSelf)
					{
						_listItems[i].EndSetting();
					}
				}
			}

			// Setting is raised only after one frame has passed.
			yield return null;
			Setting = true;
		}

		protected override void LanguageSetting()
		{
			int length = _listItems.Count;
			for (int i = 0; i < length; ++i)
			{
				_listItems[i]._langSetting = false;
			}
		}
		#endregion
	}
}
