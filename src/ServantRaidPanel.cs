/*
 * Runs a 30-second tapping raid on a set of note slots. Init builds a schedule of 100 spawn times.
 * Update puts a note on a random free slot as each time comes due and ages the active notes.
 * ButtonClick grades each tap by how long its note has been showing: early taps deal normal damage
 * and late taps deal critical damage. Notes left past HitTime count as misses and reset the combo.
 * Stage clear, end or give-up events stop play and hide the notes, and accepting the raid restarts
 * it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ServantRaidPanel : MonoBehaviour
{
    public ServantRaidImage[] _scaleImage;
    public Image _missPanel;
    public Text _comboText;

    /// <summary>
    /// _actives and _times are per slot: whether a note is showing there and how long it has shown.
    /// _noteTimes holds the spawn times and _index points to the next one due.
    /// </summary>
    private bool[] _actives;
    private bool _isPlaying;
    private bool _isMiss;
    private float[] _times;
    private float[] _noteTimes;
    private float _playTime;
    private float _missTime;
    private int _index;
    private int _combo;
    private int _length;
    private bool _isCritical;
    private long _damage;

    private const int MaxTapCount = 100;
    private const float MaxTime = 30f;
    private const float PerTime = 0.28f;
    private const float HitTime = 1.2f;
    private const float NormalTime = 0.79200006f;
    private const string Format = "{0} Combo";
    private T.GameObjectEvents _gameObjectEvents;

    private void Start()
    {
        _length = _scaleImage.Length;
        _times = new float[_length];
        _actives = new bool[_length];
        _noteTimes = new float[MaxTapCount];
        for (int i = 0; i < _length; i++)
        {
            _times[i] = 0f;
            _actives[i] = false;
        }
        _playTime = 0f;
        _missTime = 0f;
        _index = 0;
        _combo = 0;

        // 화면 비율에 따른 크기 조정
        Vector3 _vecRatio = Vector3.zero;
        // With a RatioScreen of 1.3 the panel shrinks to 0.8, and with 1.45 it shrinks to 0.9.
        // Above 1.5 the prefab scale is kept.
        if (C.App.RatioScreen < 1.4f)
        {
            _vecRatio = new Vector3(0.8f, 0.8f, 0.8f);
        }
        else if(C.App.RatioScreen <= 1.5f)
        {
            _vecRatio = new Vector3(0.9f, 0.9f, 0.9f);
        }
        if ( _vecRatio != Vector3.zero)
        {
            this.gameObject.transform.localScale = _vecRatio;
        }

        _gameObjectEvents = new T.GameObjectEvents(this)
            .Registe<E.UpdateStageStatus>(e =>
            {
                if (e.RemakeStageKind == T.Map.Stage.RemakeStageKind.ClearServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.EndServantRaid ||
                    e.RemakeStageKind == T.Map.Stage.RemakeStageKind.GiveUpServantRaid)
                {
                    _playTime = 0f;
                    _index = 0;
                    _isPlaying = false;
                    SetMiss(false);
                    _comboText.text = string.Empty;
                    for (int i = 0; i < _length; i++)
                    {
                        if (_actives[i])
                        {
                            SetNote(i, false);
                        }
                    }
                }
            })
            .Registe<E.UpdateAreaStatus>(e =>
            {
                if (e.MoveAreaKind == T.Map.Stage.MoveAreaKind.AcceptServantRaid)
                {
                    Init();
                }
            })
            ;
        _gameObjectEvents.EndRegiste();
    }

    private void Update()
    {
        if (_isPlaying)
        {
            // The miss panel stays up for about one second of play time. Then SetMiss(false) hides
            // it and zeroes the timer.
            if (_isMiss)
            {
                if (_missTime < 1f)
                {
                    _missTime += Time.deltaTime;
                }
                else
                {
                    SetMiss(false);
                }
            }

            if (_playTime < MaxTime)
            {
                _playTime += Time.deltaTime;
                // At most one note spawns per frame, so spawns that come due together are spread
                // over several frames.
                if (_index < MaxTapCount && _playTime >= _noteTimes[_index])
                {
                    SelectNote();
                    ++_index;
                }
                UpdateNote();
            }
            else
            {
                // Reaching MaxTime stops play and hides every slot at full scale.
                _isPlaying = false;
                for (int i = 0; i < _length; i++)
                {
                    _scaleImage[i].SetVisible(false);
                    _scaleImage[i].SetScale(1);
                }
            }
        }
    }

    private void Init()
    {
        G.ServantRaid.Init();
        for (int i = 0; i < _length; i++)
        {
            _times[i] = 0f;
            _actives[i] = false;
        }
        _combo = 0;
        _playTime = 0f;
        _index = 0;
        _isPlaying = true;

        // The base schedule puts note 0 at 1s and note i at 1 + 0.28·i, up to note 98 at 28.44s.
        // Note 99 is set to MaxTime - 1, which is 29s.
        float time = 0f;
        for (int i = 0; i < MaxTapCount; i++)
        {
            if (i == 0)
            {
                time = 1f;
                _noteTimes[i] = time;
            }
            else if (i == MaxTapCount - 1)
            {
                _noteTimes[i] = MaxTime - 1f;
            }
            else
            {
                time += PerTime;
                _noteTimes[i] = time;
            }
        }

        // w lies between -0.07 and 0.07. Note i moves by +w and its mirror, note 99 - i, moves by
        // -w; for i = 1, note 98 takes the opposite shift. Notes 0 and 99 keep their times.
        for (int i = 1; i < 50; i++)
        {
            var v = Random.Range(0.21000001f, 0.35f);
            var w = PerTime - v;
            _noteTimes[i] += w;
            _noteTimes[_noteTimes.Length - (i + 1)] -= w;
        }
    }

    private void SelectNote()
    {
        // Draws random slots until it finds one with no note showing.
        int index = 0;
        do
        {
            index = Random.Range(0, _actives.Length);
        } while (_actives[index]);
        SetNote(index, true);
    }

    private void UpdateNote()
    {
        for (int i = 0; i < _length; i++)
        {
            if (_actives[i])
            {
                _times[i] += Time.deltaTime;
                if (_times[i] < HitTime)
                {
                    // The scale falls from 1 to 0 over the first second. For the last 0.2s before
                    // the note expires, SetScale holds it at 0.
                    var t = 1f - _times[i];
                    _scaleImage[i].SetScale(t);
                }
                else
                {
                    SetNote(i, false);

                    ++G.ServantRaid.MissCount;

                    _combo = 0;
                    _comboText.text = string.Empty;
                }
            }
        }
    }

    private void SetNote(int index, bool onoff)
    {
        _actives[index] = onoff;
        _scaleImage[index].SetVisible(onoff);
        if (!onoff)
        {
            _times[index] = 0f;
            _scaleImage[index].SetScale(1f);
        }
    }

    private void SetMiss(bool onoff)
    {
        if (onoff)
        {
            _combo = 0;
            _comboText.text = string.Empty;
        }
        else
        {
            _missTime = 0f;
        }
        _isMiss = onoff;
        _missPanel.enabled = onoff;
    }

    public void ButtonClick(int index)
    {
        if (_isPlaying)
        {
            if (_actives[index])
            {
                // For example, a tap at 0.5s gives normal damage and a tap at 1.0s gives critical
                // damage. Past 1.2s the tap does nothing.
                if (_times[index] <= NormalTime)
                {
                    _isCritical = false;
                    _damage = (long)Api.Cash.Master.총_데미지_크리티컬_미적용;
                }
                else if (_times[index] <= HitTime)
                {
                    _isCritical = true;
                    _damage = (long)Api.Cash.Master.총_데미지_크리티컬_적용;
                }
                else
                {
                    return;
                }
                // When enemy damage is not allowed, the note stays up and neither the combo nor
                // the counts change.
                if (Api.Query.CanEnemyDamege())
                {
                    ++_combo;
                    if (_combo > G.ServantRaid.MaxCombo)
                    {
                        G.ServantRaid.MaxCombo = _combo;
                    }
                    // A combo event fires only from the second consecutive hit onward.
                    if (_combo > 1)
                    {
                        Api.Events.AddEvent(E.ServantRaidCombo.GetFromPool(_combo));
                    }
                    Api.Events.AddEvent(E.EnemyDamagedEvent.GetFromPool(_damage, E.EnemyDamageKind.ServantRaid, _scaleImage[index].transform.position, _isCritical, E.EnemyDamagedEvent.Type.Request));

                    if (_isCritical)
                    {
                        ++G.ServantRaid.CriticalCount;
                    }
                    else
                    {
                        ++G.ServantRaid.NormalCount;
                    }

                    SetNote(index, false);
                }
            }
            else
            {
                // Tapping an empty slot shows the miss panel and drops the combo to zero.
                SetMiss(true);
            }
        }
    }
}
