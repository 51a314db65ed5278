/*
 * Popup panel over a scroll grid: Awake caches the grid and its content before base setup, and
 * Init resets the position, waits one frame, then marks the panel set and shows it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using T;
using Telranor;

using Boolean = System.Boolean;

namespace LanveVio
{
	public class ConvertPanel : PopupPanel
	{
		protected override void Awake()
		{
            _svg = GetComponent<ScrollViewGrid>();
            _content = _svg._content.GetComponent<RectTransform>();
			base.Awake();
		}

		public override IEnumerator Init()
		{
			SetDefaultPos();
			yield return null;
			Setting = true;
			SetHidePanel(false);
		}
	}
}
