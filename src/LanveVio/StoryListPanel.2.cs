/*
 * Fills a scroll grid of story rows for either main or sub films, then shows the panel. Init binds
 * each child row of the content transform to a film by position. When fewer than 30 films exist,
 * it masks one placeholder row after the last film, and it hides the rest. _listItems keeps the
 * bound rows so later opens and language changes reach them without a rebuild.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace LanveVio
{
	public class StoryListPanel : PopupPanel
	{
		public T.Story.Type _type;
		System.Collections.Generic.List<StoryMenuItem> _listItems;

		protected override void Awake()
		{
			_listItems = new System.Collections.Generic.List<StoryMenuItem>();
			_svg = GetComponent<ScrollViewGrid>();
			_content = _svg._content.transform;
			_langSetting = true;
			base.Awake();
		}

		public override System.Collections.IEnumerator Init()
		{
			SetDefaultPos();
			// Stores the panel's type globally before any row is bound; StoryWindow reads it to
			// pick which film list to play.
			UI.G.FocusStoryType = _type;
			// An empty list means the first open, and every child is registered with the grid once
			// here. With 12 films and 15 rows, rows 0 to 11 get data, row 12 becomes the masked
			// placeholder, and rows 13 and 14 are hidden.
			if (_listItems.Count == 0)
			{
				object data;
				int dataCount;
				if (_type == T.Story.Type.Main)
				{
					var mainStory = DataBase.Story.GetMainPart();
					dataCount = mainStory.Films.Length;
					data = mainStory;
				}
				else
				{
					var subStory = DataBase.Story.GetSubPart();
					dataCount = subStory.Films.Length;
					data = subStory;
				}

				var childCount = _content.childCount;
				for(int i = 0;i < childCount;i++)
				{
					var child = _content.GetChild(i).gameObject;
					_svg.AddChild(child);
				
					if(i < dataCount)
					{
						var si = child.GetComponent<StoryMenuItem>();
						if (_type == T.Story.Type.Main)
						{
							si.SetData((data as T.Db.Story.MainPart).Films[i]);
						}
						else
						{
							si.SetData((data as T.Db.Story.SubPart).Films[i]);
						}
						si.SetIndex(i);
						si.EndSetting();
						si.SetMask(false);
						_listItems.Add(si);
						child.SetActive(true);
					}
					else if(i == dataCount && dataCount < 30)
					{
						var si = child.GetComponent<StoryMenuItem>();
						si.SetMask(true);
						child.SetActive(true);
					}
					else
					{
						child.SetActive(false);
					}
				}
			}
			else
			{
				// On later opens, main rows keep their data and only recompute button state. Sub
				// rows are rebound from freshly read sub part data, and the list is rebuilt from
				// scratch.
				int dataCount;
				if (_type == T.Story.Type.Main)
				{
					var mainStory = DataBase.Story.GetMainPart();
					dataCount = mainStory.Films.Length;
					for(int i = 0, count = (_listItems.Count); i < count; i++)
					{
						_listItems[i].SetButtonEnable();
					}
				}
				else
				{
					var subStory = DataBase.Story.GetSubPart();

					dataCount = subStory.Films.Length;
					var childCount = _content.childCount;
					_listItems.Clear();
					// Row i takes film i; with 5 films, rows 0..4 take films 0..4 and row 5
					// becomes the masked placeholder.
					for(int i = 0;i < childCount;i++)
					{
						var child = _content.GetChild(i).gameObject;
						if(i < dataCount)
						{
							var si = child.GetComponent<StoryMenuItem>();
							si.SetData(subStory.Films[i]);
							si.SetIndex(i);
							si.EndSetting();
							_listItems.Add(si);
							child.SetActive(true);
						}
						else if(i == dataCount && dataCount < 30)
						{
							var si = child.GetComponent<StoryMenuItem>();
							si.SetMask(true);
							child.SetActive(true);
						}
						else
						{
							child.SetActive(false);
						}
					}
				}
			}
			// Waits one frame before marking the panel set up and unhiding it.
			yield return null;

			Setting = true;

			SetHidePanel(false);
		}

		protected override void LanguageSetting()
		{
			// Clearing each row's flag makes that row's Update redraw its title and limit text on
			// its next frame.
			for(int i = 0, count = _listItems.Count;i < count;i++)
			{
				_listItems[i]._langSetting = false;
			}
		}

	}
}
