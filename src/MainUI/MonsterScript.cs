/*
 * Shows a boss speech bubble. Each request picks a random localized line, writes it to every
 * bubble text, and a frame timer hides the bubble after three seconds. The bubble also hides when
 * a boss dies or the boss is given up. Lobby state decides which requests are taken: only album
 * requests while the lobby is open, and only non-album ones otherwise.
 */
using UnityEngine;
using R;
using TORTEVIO;
using TORTEVIO.App;
using K = TORTEVIO.App.K;
using UI;
using Utl;
using UnityEngine.UI;
using P;

namespace MainUI
{
    public class MonsterScript : MonoBehaviour
    {
		public GameObject _messageObj;
		public UnityEngine.UI.Text[] _messageTexts;
        
        int _index = -1;
        int _rand = -1;

        const float MaxViewTime = 3.0f;
        float _time = 0.0f;
        bool _view = false;

        /// <summary>
        /// Applied as the bubble's local position for every publisher except the one tested in
        /// Start.
        /// </summary>
        Vector3 _switchPos = new Vector3(0.0f, 45.0f, 0.0f);
        T.GameObjectEvents _gameObjectEvents = null;

        void Start()
        {
            _gameObjectEvents = new T.GameObjectEvents(this, 0).
				Registe((E.UpdateAreaStatus e) =>
				{
					if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.GiveUpBossClear)
						SetInvisible();
				}).
                Registe((E.EnemyDead e) =>
                {
                    switch (e.DeadEnemyKind)
                    {
                        case T.Map.Enemy.EnemyType.MBoss:
                        case T.Map.Enemy.EnemyType.MBossHigh:
                            SetInvisible();
                            break;
                    }
                }).
                Registe((E.MonsterScript e) => 
                {
                    // 상황에 따른 처리.
                    if (G.IsLobbyOpen == true)
                    {
                        if (e.IsAlbumEvent == false)
                            return;
                    }
                    else
                    {
                        if (e.IsAlbumEvent == true)
                            return;
                    }

                    SetBalloonMessage(e.UnitIndex, e.IsMBossHigh);
                });

            _gameObjectEvents.EndRegiste();

            if (Act.Publisher != K.Publisher.Shark)
            {
                _messageObj.transform.localPosition = _switchPos;
            }
        }

        void Update()
        {
            if (_view == true)
            {
                // _time counts up only while the bubble is visible and is reset to zero for each
                // new line, so a fresh line always gets a full three seconds.
                if (_time < MaxViewTime)
                    _time += UnityEngine.Time.deltaTime;
                else
                    SetInvisible();
            }
        }

        void SetBalloonMessage(int unitIndex, bool isMBossHigh)
        {
            int rand = 0;
            string message = string.Empty;

            if (Act.Publisher == K.Publisher.Shark)
            {
                // Random.Range with ints excludes the upper bound, so this draws 1 to 30 and
                // redraws until the result differs from the last line. The first call passes at
                // once because _index starts at -1.
                while (true)
                {
                    rand = Random.Range(1, 31);

                    if (rand != _index)
                        break;
                }

                _index = rand;
                message = Lang.Text(T.SubId.LangMBoss.Script, _index);
            }
            else
            {
                // 임시 인덱스 생성
                _index = unitIndex;

                while (true)
                {
                    rand = Random.Range(0, 3);

                    if (rand != _rand)
                        break;
                }

                _rand = rand;

                int index = (_index * 3) + rand;
                message = Lang.Text(T.SubId.LangMBossHigh.Script, index);
            }

            // An empty lookup leaves the bubble, the texts and the timer as they were.
            if (string.IsNullOrEmpty(message) == false)
            {
				for (int i = 0; i < _messageTexts.Length; ++i)
				{
					_messageTexts[i].text = message;
				}

				_messageObj.SetActive(true);
                _view = true;
                _time = 0.0f;
            }
        }

        public void SetInvisible()
        {
            if (_messageObj.activeSelf == true)
            {
                _messageObj.SetActive(false);
            }

            _view = false;
        }
    }
}
