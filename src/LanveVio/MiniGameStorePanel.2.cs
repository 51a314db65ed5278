/*
 * Lists the store items in a scroll grid. The first Init binds each content child, by position, to
 * the matching MiniGame.StoreItemList entry, so the content needs at least that many children.
 * Later Inits only re-run EndSetting and SetButton on the cached items. The panel waits one frame
 * before marking itself set and showing itself.
 */
namespace LanveVio
{
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
	using T;
	using C;
	using L;
	using E;

	public class MiniGameStorePanel : PopupPanel
	{
		private List<MiniGameStoreItem> _listItems;

		protected override void Awake()
		{
			_listItems = new List<MiniGameStoreItem>();
			// Both fields are assigned before base.Awake runs.
			_svg = GetComponent<ScrollViewGrid>();
			_content = _svg._content.transform;
			_langSetting = true;
			base.Awake();
		}

		public override IEnumerator Init()
		{
			SetDefaultPos();
			if(0 == _listItems.Count)
			{
				int len = MiniGame.StoreItemList.Length;
				for (int i = 0; i < len; ++i)
				{
					var child = _content.GetChild(i).gameObject;
					var item = child.GetComponent<MiniGameStoreItem>();
					item.SetData(MiniGame.StoreItemList[i]);
					item.EndSetting();
					item.SetButton();
					_svg.AddChild(child);
					_listItems.Add(item);
				}
			}
			else
			{
				int len = _listItems.Count;
				for (int i = 0; i < len; ++i)
				{
					_listItems[i].EndSetting();
					_listItems[i].SetButton();
				}
			}
			yield return null;
			Setting = true;
			SetHidePanel(false);
		}

		protected override void LanguageSetting()
		{
			base.LanguageSetting();
			int Len = _listItems.Count;
			for (int i = 0; i < Len; ++i)
			{
				// Clears each item's flag so its text is rebuilt in the current language.
				_listItems[i]._langSetting = false;
			}
		}
	}
}
