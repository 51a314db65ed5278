/*
 * Shows the coins earned after a mini game. For Mine, the score is capped at the last index of
 * MiniGame.MineReward and used to look up the reward there; for any other type the reward is score
 * times 2, so a score of 7 gives 14.
 */
namespace LanveVio
{
	using UnityEngine;
	using UnityEngine.UI;
	using T;
	using C;
	using L;
	using UI;

	public class MiniGameResultWindow : PopupWindow
	{
		public Text _info;

		protected override void OpenWinodw()
		{
			base.OpenWinodw();
			SetInfo();
		}

		private void SetInfo()
		{
			int score = G.MiniGameScore;
			int index = 0;
			if (G.MiniGameType == Server.MiniGame.Mine)
			{
				if (score >= MiniGame.MineReward.Length)
				{
					score = MiniGame.MineReward.Length - 1;
				}
				index = MiniGame.MineReward[score];
			}
			else
			{
				index = score * 2;
			}
			_info.text = string.Format(R.Lang.Text(Lang.UI.Common.획득_게임_코인), index);
		}
	}
}
