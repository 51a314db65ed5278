/*
 * Runs the loading screen from launch until login. Awake reads the saved language option to pick
 * the title sprite and the loading-text font, loads the saved representative unit into two Image
 * components, and draws the first bar frame. Each Update moves the bar toward Melvania.Starter's
 * current percent, but only until the start step reaches Step10_WaitLoadingPanelToInGame. Start
 * waits for Step1_Waiting and then subscribes to E.UpdateSceneStart. An update-type event at step
 * 10 calls LogInSuccess, which hides the bar, saves the main unit and costume, and sets _complete
 * so Update starts pulsing the text alpha.
 */
namespace LanveVio
{
	using UnityEngine;
	using UnityEngine.UI;
	using System.Collections;
	using T;
	using C;
	using L;


	public class LoadingPanel : MonoBehaviour
	{
		/// <summary>
		/// Length in seconds of one alpha pulse cycle in TextAlpha; _time wraps back inside this
		/// span.
		/// </summary>
		private float						_duration = 2.0f;
		/// <summary>
		/// Bar fraction added per second of timer delta. At 0.75 an empty bar needs about 1.33 s to
		/// fill, unless the percent cap holds it back.
		/// </summary>
		private float						_sliderSpeed;
		
		public Text							_loadingText;            
		public Slider						_loadingBar;
        public Image                        _title;
        public Image                        _charactor;
        public Image                        _charactorHit;
		private float						_time;
		/// <summary>
		/// Set only by LogInSuccess; once true, Update runs TextAlpha every frame.
		/// </summary>
		private bool						_complete;
        private T.GameObjectEvents          _gameObjectEvents;
        public GameObject                   _loginBoard;

        void Awake()
		{
			_loadingBar.value	= 0.0f;
			_sliderSpeed		= 0.75f;

            // The option is stored as JSON under a key derived from typeof(S.LocalDisk). An empty
            // string means nothing was saved yet, so the system default language is used;
            // otherwise the deserialized object replaces the default instance.
            string key          = Casting.TypeToDiskKey(typeof(S.LocalDisk));
            string str          = Api.Disk.GetString(key, string.Empty);
            Ld.Option option    = new Ld.Option();
            if (string.IsNullOrEmpty(str))
            {
                option.SupportLanguge = S.LocalDisk.DefaultSystemLanguage();
            }
            else
            {
                option = Melvania.Json.ToObject<Ld.Option>(str);
            }

            // KR gets the UIPanel__Title sprite, and every other language gets the _other variant.
            if(option.SupportLanguge == Option.SupportLanguge.KR)
            {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__Title, 0));
            }
            else
            {
                _title.sprite = R.UI.Sprite(Api.Id.ToId(SubId.GetSpriteAtLanveVio.UIPanel__Title_other, 0));
            }
            // Only these six languages swap the loading-text font; KR and any other value keep the
            // font already on the component.
            switch(option.SupportLanguge)
            {
                case Option.SupportLanguge.JP:
                case Option.SupportLanguge.FR:
                case Option.SupportLanguge.DE:
                case Option.SupportLanguge.RU:
                case Option.SupportLanguge.ES:
                case Option.SupportLanguge.PT:
                    _loadingText.font = R.Font.GetFont(option.SupportLanguge);
                    break;
            }

            // If the saved unit id is invalid, for example when nothing was ever stored, it falls
            // back to C.Unit.DefaultId with costume 0. Both values are written back so the next
            // launch reads a valid pair.
            int id              = Api.Disk.GetInt("Representation");
            int costume         = Api.Disk.GetInt("Costume");
            if (!Api.Unit.IsValidId(id))
            {
                id              = C.Unit.DefaultId;
                costume         = 0;
                Api.Disk.SetInt("Representation", id);
                Api.Disk.SetInt("Costume", costume);
            }
            // Splits the id into the unit type and index that the loader needs. LoadSync assigns
            // _charactor's sprite before returning, which is why the next step can copy it.
            Api.Id.FromId(id, out T.Unit.Type type, out int unitIndex);
            Utl.Resource.UnitLoadResource.LoadSync(Utl.Resource.UnitLoadResource.LoadType.MapUnit, type, unitIndex, costume, _charactor);

            _charactorHit.sprite    = _charactor.sprite;
            _charactor.enabled      = true;
            _charactorHit.enabled   = true;

            // Draws one frame so the percent text is filled in before the first Update.
            UpdateLoadingProcess();
		}

		IEnumerator Start()
		{
			while(Melvania.Starter.GetStartStep() < Melvania.StartStep.Step1_Waiting)
			{
				yield return null;
			}

            // Handlers are registered first and then closed with EndRegiste. The handler acts only
            // when both the event flag and step 10 hold.
            _gameObjectEvents       = new T.GameObjectEvents(this).Registe<E.UpdateSceneStart>((E.UpdateSceneStart e) =>
            {
                if (e.IsUpdateType && Melvania.Starter.GetStartStep() == Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
                {
                    LogInSuccess();
                }
            });
            _gameObjectEvents.EndRegiste();
        }

		void UpdateLoadingProcess()
		{
            // The bar is incremented and then clamped, so it never passes Starter's percent.
            // Example: value 0.40, delta 0.02 gives 0.415; if the percent is 0.41 it is clamped to
            // 0.41 and shows as [41%]. D2 pads 0.05 to [05%].
            _loadingBar.value		+= _sliderSpeed * Melvania.Timer.DeltaTime();
			_loadingBar.value		= Melvania.Math.Min(_loadingBar.value, Melvania.Starter.GetCurrentPercent());
            _loadingText.text =  string.Format("{0}...[{1:D2}%]", 
				R.Lang.Text(Lang.UI.Common.루티에가_가방을_싸는_중), ((int)(_loadingBar.value * 100.0f)));
		}

		void Update()
		{
            // Once step 10 is reached the bar freezes. Before that it advances only while it is
            // below the current percent.
            if (Melvania.Starter.GetStartStep() != Melvania.StartStep.Step10_WaitLoadingPanelToInGame)
            {
                float diff = _loadingBar.value - Melvania.Starter.GetCurrentPercent();
                if (diff < 0.0f)
                {
                    UpdateLoadingProcess();
                }
            }

            if (_complete)
			{
				TextAlpha();
			}
		}

        /// <summary>
        /// Swaps the bar for the touch prompt and stores the main unit id and its equipped costume,
        /// so the next Awake shows that unit.
        /// </summary>
        void LogInSuccess()
        {
            _loginBoard.SetActive(false);
            _loadingBar.gameObject.SetActive(false);
			_loadingText.text = R.Lang.Text(Lang.UI.Common.화면을_터치해_주세요);

            int id          = UserData.Instance.MasterValue.MainUnit;
            T.Unit.IUnit main = Api.Unit.GetById(id);
            int costume     = main.EquipCostume();
            Api.Disk.SetInt("Representation", id);
            Api.Disk.SetInt("Costume", costume);
            _complete = true;
        }

		/// <summary>
		/// _time grows by delta until it reaches _duration and then drops by _duration. For
		/// example, 2.01 becomes 0.01 on the next frame. The alpha is 0.5 plus F.Alpha's result.
		/// </summary>
		void TextAlpha()
		{
			var c = _loadingText.color;
			if(_time < _duration)
			{
				_time	+= Melvania.Timer.DeltaTime();
			}
			else
			{
				_time	-= _duration;
			}
			c.a			= 0.5f + Melvania.Game.F.Alpha(_time, _duration, 0.5f);
			_loadingText.color = c;
		}
	}
}
