using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// What the engine would load from the scene files, which are not in the tree: for each scene that the code
// loads, only the objects that the code finds by name, tag or component, with blank placeholders for the
// serialized fields that the scene would have filled.
static class Scenes
{
    static readonly Assembly gGame = Assembly.Load("Game");

    public static void Register()
    {
        // The project's Script Execution Order: GameManager reads the taps before S.EventManager hands out the
        // frame's events, so the hit that it adds at once (TouchEnemyPanelArea) is delivered in the same frame.
        EngineLoop.SetExecutionOrder(gGame.GetType("GameManager"), -100);
        EngineLoop.RegisterScene("LanveVio", s =>
        {
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>().orthographicSize = 5;
            // SceneStarter looks its scene component up on its own GameObject.
            var launch = new GameObject("LanveVio");
            Place(launch, "S.SceneStarter", "LanveVio.LanveVioScene");
            // The loading panel and the popup windows wait, inactive, until the scene shows them.
            var loading = Linked(launch, "LanveVio.LanveVioScene", "_loadingPanel");
            loading.SetActive(false);
            Place(loading, "LanveVio.LoadingPanel");
            Linked(loading, "LanveVio.LoadingPanel", "_tipPanel");
            Set(launch, "LanveVio.LanveVioScene", "_shadowPanels", new[] { Child(launch, "ShadowPanel"), Child(launch, "FullShadowPanel") });
            var signIn = Child(launch, "SelectLoginWindow");
            signIn.SetActive(false);
            Place(signIn, "LanveVio.SelectLoginWindow");
            // The yes/no prompt, and the same prompt with an OK button alone.
            var yesNo = Child(launch, "YesNoWindow");
            var confirm = Child(launch, "ConfirmWindow");
            foreach (var prompt in new[] { yesNo, confirm })
            {
                prompt.SetActive(false);
                Place(prompt, "LanveVio.YesNoWindow");
            }
            // Every other window that E.WindowType names: its own class where the tree has one, else a bare PopupWindow.
            var windows = new List<GameObject> { signIn, yesNo, confirm };
            foreach (var name in Enum.GetNames(gGame.GetType("E.WindowType")).Where(n => n != "None" && windows.All(w => w.name != n)))
            {
                var window = Child(launch, name);
                window.SetActive(false);
                var script = name == "GameEventWindow" ? EventWindow : Scripts.TryGetValue(name, out var other) ? other : name;
                var type = gGame.GetTypes().FirstOrDefault(t => t.Name == script && t.IsSubclassOf(gGame.GetType("LanveVio.PopupWindow")));
                Place(window, type != null ? type.FullName : "LanveVio.PopupWindow");
                Window(window);
                windows.Add(window);
            }
            Set(launch, "LanveVio.LanveVioScene", "_popupWindows", windows.ToArray());
            // Turns confirmation requests into the yes/no window.
            Place(new GameObject("PopupUIConfirmCancel"), "LanveVio.PopupUIConfirmCancel");
            Place(new GameObject("LanveVioSprite"), "LanveVio.LanveVioSprite");
            Place(new GameObject("ExtendSprite"), "ExtendSprite");
        });
        EngineLoop.RegisterScene("Main", s => Place(new GameObject("Main"), "MainScene"));
        EngineLoop.RegisterScene("MainUI", s =>
        {
            var mainUI = new GameObject("MainUI");
            Place(mainUI, "MainUI.MainUIScene");
            Place(Linked(mainUI, "MainUI.MainUIScene", "_cBtn"), "UnityEngine.UI.Button", "MainUI.ChallengeBtn");
            // The main screen's sprite sheet, blank: a sprite under each name the skill buttons size themselves by.
            var sprites = new GameObject("MainUISprites");
            Place(sprites, "MainUI.MainUISprites");
            Set(sprites, "SpriteBuffer", new[] { "ButtonSkill" }.Concat(Enumerable.Range(1, 5).Select(i => "MasterSkill_" + i.ToString("D5"))).Select(name =>
            {
                var sprite = Sprite.Create(new Texture2D(100, 100, TextureFormat.RGB24, false), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
                sprite.name = name;
                return sprite;
            }).ToArray());
            // The panel over the battle field that takes the player's taps.
            Place(new GameObject("TouchPanel"), "TouchPanel");
            MainScreen(mainUI);
            // The boss warning and the stage-end banner report their animations' ends; their controllers hold only
            // the states and parameters that the code names, at a length of a second or so.
            Animated(Child(mainUI, "Warning"), "MainUI.Warning", new RuntimeAnimatorController()
                .AddTransition("", "Warning", "Active", 0).AddTransition("Warning", "BossCutIn", "GuardianBoss", 1.5f)
                .AddTransition("Warning", "", null, 1.5f).AddTransition("BossCutIn", "", "Exception", 0).AddTransition("BossCutIn", "", null, 1.5f));
            Animated(Child(mainUI, "ImageTexts"), "MainUI.ImageTexts", new RuntimeAnimatorController()
                .AddTransition("", "Complete", "Complete", 0).AddTransition("", "TimeOut", "TimeOut", 0)
                .AddTransition("Complete", "", null, 1f).AddTransition("TimeOut", "", null, 1f));
        });
        EngineLoop.RegisterScene("GameLobby", s => Lobby());
        // The dev panel (loaded in dev mode): of its scene, the tree holds only the server address field.
        EngineLoop.RegisterScene("Dev", s => Place(new GameObject("InputIPField"), "InputIPField"));
        EngineLoop.RegisterScene("GameMain", s =>
        {
            Place(new GameObject("GameMain"), "GameMainScene");
            new GameObject("Shadow") { tag = "Shadow" };
            // S.Map finds the map root by tag and its parts by child name.
            var root = new GameObject("MapRoot") { tag = "MapRoot" };
            Place(Child(root, "Enemy"), "UnityEngine.SpriteRenderer", "Enemy");
            var stage = Child(root, "Stage");
            Place(stage, "Stage");
            var stageSprite = Child(stage, "StageSprite");
            stageSprite.tag = "StageSpriteRenderer";
            stageSprite.AddComponent<SpriteRenderer>();
            Place(Child(root, "Bg"), "UnityEngine.SpriteRenderer", "Bg");
        });
        EngineLoop.RegisterScene("Scene_UI", s =>
        {
            var manager = new GameObject("UIVVMgr");
            Place(manager, "TORTEVIO.UI.UIVVMgr");
            // A button for each ButtonType, its click bound to ButtonEvent as the scene binds it.
            foreach (TORTEVIO.UI.UIVVMgr.ButtonType type in Enum.GetValues(typeof(TORTEVIO.UI.UIVVMgr.ButtonType)))
                Blank(Child(manager, type.ToString()), typeof(UnityEngine.UI.Button)).GetComponent<UnityEngine.UI.Button>().onClick.AddListener(() => manager.GetComponent<TORTEVIO.UI.UIVVMgr>().ButtonEvent(type));
            // The tutorial group: its one root child holds a control for each of its keys, named as the key.
            var tutorial = new GameObject("Tutorial");
            Place(tutorial, "UnityEngine.RectTransform", "TORTEVIO.UI.Group.Tutorial.Tutorial");
            tutorial.GetComponent<TORTEVIO.UI.Group.IUIGroup>().Property = new TORTEVIO.RData.T.UIGroupProperty(); // its serialized settings, blank
            var root = Child(tutorial, "Root");
            Place(root, "TORTEVIO.UI.Controls.PanelControl_AutoGen");
            // The objects of the group's own fields sit under the root, so the root stays its one child.
            foreach (var part in tutorial.transform.Cast<Transform>().Where(t => t != root.transform).ToList())
                part.SetParent(root.transform);
            foreach (var key in new[] { "CircleFocus", "RectFocus", "UpExplainPosition", "BottomExplainPosition", "BossFocus", "ArrowPosition" })
                Place(Child(root, key), "TORTEVIO.UI.Controls.PanelControl_AutoGen");
            foreach (var key in new[] { "ForLayDisable", "ExplainTextBG" })
                Place(Child(root, key), "UnityEngine.UI.Image", "TORTEVIO.UI.Controls.ImageControl_AutoGen");
            foreach (var key in new[] { "NameBgText", "NameText", "ExplainText" })
                Place(Child(root, key), "UnityEngine.UI.Text", "TORTEVIO.UI.Controls.TextControl_AutoGen");
            Place(Child(root, "SkipBtn"), "UnityEngine.UI.Button", "ButtonControl_AutoGen");
        });
    }

    /// <summary>The windows whose script goes by another name than the E.WindowType member.</summary>
    static readonly Dictionary<string, string> Scripts = new Dictionary<string, string> { ["NickNameWindow"] = "InputNickNameWindow" };

    /// <summary>
    /// The season's event window: the script on the GameEventWindow object, the one window that EventBtn and the lobby
    /// banner open. GameEventWindow2, GameEventWindow3 and AniversityWindow have no E.WindowType member and take their
    /// Type from their object's name, so a season's scene holds one of the four there; nothing in the code picks one.
    /// </summary>
    public static string EventWindow = "GameEventWindow";

    /// <summary>What a window's scene object holds beyond the blank fill: its panels, rows and the arrays the code indexes.</summary>
    static void Window(GameObject window)
    {
        var script = window.GetComponent(gGame.GetType("LanveVio.PopupWindow")).GetType().FullName;
        switch (window.name)
        {
            case "MainStoryWindow":
            case "SubStoryWindow":
                Slots(window, "_panels", 1, "LanveVio.StoryListPanel", (panel, i) =>
                {
                    Set(panel, "_type", window.name == "MainStoryWindow" ? 0 : 1);
                    Place(Template(panel.gameObject, "LanveVio.StoryListPanel", "_menuWindowItem"), "LanveVio.StoryMenuItem");
                });
                break;
            case "MakeAlchemyWindow":
                Slots(window, "_boards", 4); Slots(window, "_icons", 4); Slots(window, "_requireAmounts", 4); Slots(window, "_currentAmounts", 4);
                break;
            case "MineGameWindow": // the time-over image starts clear
                Slots(window, "_gemStones", 42); Slots(window, "_frames", 42); Slots(window, "_nazarSprites", 3);
                window.GetComponent<LanveVio.MineGameWindow>()._timeOver.color = Color.clear;
                break;
            case "MiniGameWindow":
                Slots(window, "_banners", 4); Slots(window, "_btns", 4); Slots(window, "_scoreTexts", 4); Slots(window, "_btnTexts", 4);
                // The coin store, whose rows are copies of its row.
                Slots(window, "_panels", 1, "LanveVio.MiniGameStorePanel", (panel, i) => Place(Template(panel.gameObject, "LanveVio.MiniGameStorePanel", "_menuWindowItem"), "LanveVio.MiniGameStoreItem"));
                break;
            case "MissionsWindow":
                Slots(window, "_menuBtns", 4); Slots(window, "_subMenuBtns", 3); Slots(window, "_newIcons", 4);
                Slots(window, "_daily", 2); Slots(window, "_limit", 2); Slots(window, "_transcendence", 2); Slots(window, "_missionPoint", 1);
                Slots(window, "_amounts", 3); Slots(window, "_icons", 3);
                Counter(window, script, "_rubyText", MainUI.TextType.Ruby);
                // One achievement panel for each MissionTypes menu up to CultivateDetail.
                Slots(window, "_panels", 8, "LanveVio.AchievementPanel", (panel, i) =>
                {
                    Set(panel, "_type", i);
                    Place(Template(panel.gameObject, "LanveVio.AchievementPanel", "_achievementListItem"), "LanveVio.AchievementItem");
                });
                break;
            case "MultipleGachaWindow":
                // A slot for each result of a ten-draw; the box opens on its animator's OpenBox trigger.
                Slots(window, "_icons", 10); Slots(window, "_frames", 10); Slots(window, "_countIcons", 10); Slots(window, "_amounts", 10);
                Place(window, "UnityEngine.Animator");
                window.GetComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController()
                    .AddTransition("", "OpenBox", "OpenBox", 0).AddTransition("OpenBox", "", null, 1f);
                break;
            case "MyInfoWindow":
                // The crew's three slots are its own first children; the thirty guardians to choose from; the raid record's 45 rows and its closing banner's row.
                Slots(window, "_panels", new[] { "LanveVio.GuardianCrewPanel", "LanveVio.SelectCrewPanel", "LanveVio.RankingPanel" }, (panel, i) =>
                {
                    for (var n = 0; i == 0 && n < 3; n++)
                        Placed(panel.gameObject, "Crew" + n, "LanveVio.GuardianCrewItem").transform.SetSiblingIndex(n);
                    if (i == 1)
                        Sized(panel.gameObject, "_sortBtns", Enum.GetNames(typeof(T.Guardian.GuardianSortType)).Length);
                    if (i > 0)
                        Rows(panel, i == 1 ? 30 : 46, i == 1 ? "LanveVio.SelectCrewItem" : "LanveVio.RankingListItem");
                });
                break;
            case "NickNameWindow":
                // Its input field shows a placeholder text.
                var nickName = window.GetComponent<LanveVio.InputNickNameWindow>()._nickName;
                nickName.placeholder = Child(nickName.gameObject, "Placeholder").AddComponent<UnityEngine.UI.Text>();
                break;
            case "NotEnoughRubyWindow":
                // Its rows show the store items from 루비_100 to 루비_10000.
                Slots(window, "_panels", 1, "LanveVio.NotEnoughRubyPanel", (panel, i) => Rows(panel, 6, "MainUI.CashMenuItem"));
                break;
            case "OptionWindow":
                Slots(window, "_langToggles", 10); Slots(window, "_menuBtns", 8);
                Slots(window, "_evaluationBtns", 5); Slots(window, "_evaluationBtnTexts", 5); Slots(window, "_privacyBtns", 5); Slots(window, "_privacyBtnTexts", 5);
                // Its on/off buttons, one for each option that OptionOnOffBtn draws.
                foreach (var type in new[] { "SFX", "BGM", "PushMsg", "Vibrate", "LowMode", "DamageClip", "ShootingStar", "Voice" })
                    Set(Placed(window, type, "UnityEngine.UI.Button", "OptionOnOffBtn"), "_type", type);
                break;
            case "RaidResultWindow":
                Slots(window, "_imageTexts", 2);
                break;
            case "RaidWindow": // the reward panel's rows are its first three children: the season's time left, the daily and the season reward
                Slots(window, "_panels", 1, "LanveVio.RaidRewardPanel", (panel, i) =>
                {
                    for (var n = 0; n < 3; n++)
                    {
                        var row = Placed(panel.gameObject, "Row" + n, n == 0 ? "RaidInfoItem" : "RaidRewardItem");
                        row.transform.SetSiblingIndex(n);
                        Set(row, "_type", n); // T.Map.RaidRewardType None, Daily, Season
                    }
                });
                break;
            case "RankingWindow":
                Slots(window, "_typeMenuBtns", 5); Slots(window, "_viewMenuBtns", 2); Slots(window, "_recordInfoText", 2); Slots(window, "_raidTrans", 3);
                // The top view's five pages of twenty rows.
                Slots(window, "_panels", 1, "LanveVio.RankingPanel", (panel, i) => Rows(panel, 100, "LanveVio.RankingListItem"));
                break;
            case "RebirthAskWindow":
                // A slot for each of the three crew places.
                Slots(window, "_images", 3); Slots(window, "_frames", 3); Slots(window, "_grades", 3);
                break;
            case "RebirthWindow":
                Slots(window, "_menuBtns", 2);
                break;
            case "RelicAnimWindow":
                Slots(window, "_engraveMenus", 3);
                break;
            case "ReprintListWindow":
                Slots(window, "_menuBtns", 2);
                var banner = Slot(window, "_reprintBanner");
                Place(banner, "UnityEngine.UI.Image");
                Place(Child(banner, "Icon"), "UnityEngine.UI.Image");
                Slots(window, "_panels", 2, "LanveVio.ReprintStorePanel", (panel, i) => { Set(panel, "_type", i + 1); Prefab(panel.gameObject, "_menuWindowItem", "LanveVio.ReprintStoreItem"); });
                break;
            case "ReprintWindow": // the mission panel, whose eleven rows (fifty clears, levels 1 to 10) are copies of its row
                Slots(window, "_panels", 1, "LanveVio.ReprintMissionPanel", (panel, i) => Prefab(panel.gameObject, "_reprintMissionItem", "LanveVio.ReprintMissionItem"));
                break;
            case "SelectSealedStoneWindow":
                Slots(window, "_panels", 1, "LanveVio.SelectSealedStonePanel", (panel, i) => Prefab(panel.gameObject, "_menuWindowItem", "LanveVio.SelectSealedStoneItem"));
                break;
            case "SelectUpgradeWindow":
                Slots(window, "_btns", 2); Slots(window, "_objects", 2); Slots(window, "_texts", 8); Slots(window, "_materialIcons", 2); Slots(window, "_priceIcons", 2);
                break;
            case "StoryWindow":
                Slots(window, "_charactorsPos", 2); Slots(window, "_namePos", 2); Slots(window, "_shadows", 2);
                Slots(window, "_charactors", 2); Slots(window, "_faces", 2); Slots(window, "_name", 2);
                Linked(window, script, "_arrow");
                break;
            case "SubContentsWindow":
                Slots(window, "_gagePanels", 2);
                var (contents, returnBanner) = FieldOf(window, "_returnSeasonBanner");
                Place(((Transform)returnBanner.GetValue(contents)).gameObject, "UnityEngine.UI.Image");
                break;
            case "TranscendenceWindow":
                // An icon for each UI.UnitUpgradeType.
                Slots(window, "_priceIcons", 3);
                break;
            case "TutorialWindow":
                // A panel for each E.TutorialType from None, a chapter for each from MainView.
                Slots(window, "_tutorialPanels", 11); Slots(window, "_chapters", 10);
                Slots(window, "_valradex", 3); Slots(window, "_relic", 4); Slots(window, "_guardian", 2); Slots(window, "_grade", 6);
                Slots(window, "_storeItem", 2); Slots(window, "_skillName", 3); Slots(window, "_skillDetail", 3); Slots(window, "_ranking", 6);
                break;
            case "UserDetailWindow":
                // The crew panel's three slots are its own first children, the other panels' rows under their content.
                var details = new[] { "UserDetailCrew", "UserDetailRelic", "UserDetailBlessing", "UserDetailMagicStick" };
                Slots(window, "_panels", details.Select(d => "LanveVio." + d + "Panel").ToArray(), (panel, i) =>
                {
                    for (var n = 0; i == 0 && n < 3; n++)
                        Placed(panel.gameObject, "Crew" + n, "LanveVio.UserDetailCrewItem").transform.SetSiblingIndex(n);
                    if (i > 0)
                        Rows(panel, i == 1 ? C.Relic.AlignRelics.Length : 15, "LanveVio." + details[i] + "Item");
                });
                break;
            case "AdventureWindow":
                foreach (var field in new[] { "_titles", "_explains", "_counts" })
                    Sized(window, field, 4);
                Sized(window, "_timers", Enum.GetNames(typeof(T.Server.AdventureKind)).Length - 1);
                break;
            case "AlbumDetailWindow":
                Sized(window, "_subBtns", Enum.GetNames(typeof(LanveVio.AlbumDetailWindow.ViewType)).Length);
                Linked(window, script, "_unitScript");
                Linked(window, script, "_monsterScript");
                break;
            case "AlbumWindow":
                // Tabs 0 to 3 of the guardian album, 4 and 5 of the servant album; a button panel for each album.
                foreach (var field in new[] { "_btns", "_btnTexts", "_newIcons" })
                    Sized(window, field, 6);
                Sized(window, "_btnPanels", Enum.GetNames(typeof(UI.AlbumType)).Length - 1);
                // A slot for each guardian type, slot 0 kept for the content reward.
                foreach (var field in new[] { "_trans", "_images", "_scales", "_frames", "_bgs" })
                    Sized(window, field, Enum.GetNames(typeof(T.Guardian.GuardianType)).Length);
                break;
            case "AlchemyWindow":
                Sized(window, "_titles", 14);
                Sized(window, "_infoTexts", 14);
                Sized(window, "_bienesTexts", 2);
                Sized(window, "_sortBtns", Enum.GetNames(typeof(LanveVio.AlchemyWindow.SubButtonState)).Length);
                // The tabs' panels: sealed stones (no panel class of its own), conversions, skill stones.
                Panels(window, Panel(window, "LanveVio.PopupPanel"), Panel(window, "LanveVio.ConvertPanel"), Panel(window, "LanveVio.MakeSkillStonePanel"));
                Place(window.GetComponentsInChildren<LanveVio.MakeSkillStonePanel>(true)[0]._makeSkillStoneItem, "LanveVio.MakeSkillStoneItem");
                break;
            case "AttendRewardWindow":
                foreach (var field in new[] { "_checkedImages", "_dayImages", "_blinkImages", "_bgs", "_rewards" })
                    Sized(window, field, 20);
                Sized(window, "_countTexts", 20, "UnityEngine.UI.Outline");
                Sized(window, "_titles", 2);
                Sized(window, "_banners", 2);
                break;
            case "AvoidGameWindow": // the time-over image starts clear
                window.GetComponent<LanveVio.AvoidGameWindow>()._timeOver.color = Color.clear;
                foreach (var runner in Sized(window, "_charactor", 2, "UnityEngine.BoxCollider2D"))
                    Place(Child(runner, "Image"), "UnityEngine.RectTransform", "UnityEngine.Animator");
                Sized(window, "_baskets", 2);
                foreach (var (field, tag) in new[] { ("_goldStars", T.Unity.Tags.GoldStar), ("_silverStars", T.Unity.Tags.SilverStar), ("_badObjects", T.Unity.Tags.BadObject) })
                    foreach (var drop in Sized(window, field, 5, "UnityEngine.RectTransform", "UnityEngine.CircleCollider2D"))
                    {
                        drop.GetComponent<DropObject>()._type = tag;
                        Place(Child(drop, "Image"), "UnityEngine.RectTransform");
                    }
                break;
            case "BingoEventWindow": // a cell a number of the 7 by 7 board, a line a row, column and diagonal
                Sized(window, "_numbers", 49);
                Sized(window, "_frames", 49);
                Sized(window, "_horizontals", 7);
                Sized(window, "_verticals", 7);
                Sized(window, "_crosslines", 2);
                break;
            case "BuyMultipleWindow":
                Sized(window, "_icons", 2);
                break;
            case "CatchGameWindow": // the time-over image starts clear
                window.GetComponent<LanveVio.CatchGameWindow>()._timeOver.color = Color.clear;
                Sized(window, "_gemStones", 28);
                Sized(window, "_frames", 28);
                Sized(window, "_showList", 5);
                Sized(window, "_ilenoarSprites", 3);
                break;
            case "ChargeGoldWindow":
                Counter(window, script, "_gold", MainUI.TextType.Gold);
                break;
            case "GameEventWindow":
                // The season's window (EventWindow). GameEventWindow and GameEventWindow3 page between two menus, the event's
                // page and the event shop (GameEventWindow's with a row for each item, 코스튬_쿠폰 to 골드_10만);
                // AniversityWindow shows one panel, GameEventWindow2 none.
                if (script == "GameEventWindow2")
                    break;
                Panels(window, script == "AniversityWindow" ? new[] { Panel(window, "LanveVio.PopupPanel") } : new[] { Panel(window, "LanveVio.PopupPanel"), Panel(window, "LanveVio.PopupPanel") });
                for (int i = 0; script == "GameEventWindow" && i < 13; i++)
                    Place(Child(window.GetComponent<LanveVio.PopupWindow>()._panels[1].gameObject, "EventListItem"), "LanveVio.EventListItem");
                break;
            case "GuardianInfoWindow":
                Counter(window, script, "_goldText", MainUI.TextType.Gold);
                Counter(window, script, "_rubyText", MainUI.TextType.Ruby);
                Sized(window, "_sortBtns", Enum.GetNames(typeof(LanveVio.GuardianInfoWindow.ButtonState)).Length);
                Sized(window, "_sealedSortBtns", Enum.GetNames(typeof(LanveVio.GuardianInfoWindow.ButtonState)).Length);
                Sized(window, "_menuBtns", 4);
                Sized(window, "_texts", 4);
                // Skills (the rebirth row, seven skills, the seal, ed and promotion rows), magic and sealed stones (the
                // equipped row, then one a slot), costumes (the default row; CostumePanel adds the rest from its prefab).
                Panels(window, Panel(window, "LanveVio.GuardianSkillPanel", "LanveVio.GuardianRebirthItem", 1, "LanveVio.GuardianSkillMenuItem", 10),
                    Panel(window, "LanveVio.InventoryPanel", "LanveVio.GuardianEquipItem", 1, "LanveVio.InventoryMenuItem", 50),
                    Panel(window, "LanveVio.InventoryPanel", "LanveVio.GuardianEquipItem", 1, "LanveVio.InventoryMenuItem", 50),
                    Panel(window, "LanveVio.CostumePanel", "LanveVio.GuardianCostumeItem", 1));
                var panels = window.GetComponent<LanveVio.GuardianInfoWindow>()._panels;
                // A skill row's buttons that level up by 10 and by 50.
                foreach (var row in panels[0].gameObject.GetComponentsInChildren<LanveVio.GuardianSkillMenuItem>(true))
                    foreach (var field in new[] { "_mulPriceTexts", "_mulBtns", "_mulBtnObjs" })
                        Sized(row.gameObject, field, 2);
                ((LanveVio.InventoryPanel)panels[1])._type = Telranor.Storage.InventoryType.MagicStone;
                ((LanveVio.InventoryPanel)panels[2])._type = Telranor.Storage.InventoryType.SealedStone;
                Place(((LanveVio.CostumePanel)panels[3])._costumeListItem, "LanveVio.CostumeListItem");
                break;
            case "InventoryWindow":
                Sized(window, "_bienesTexts", 19);
                break;
            case "GuideWindow": // a row for each of the 41 guides, shown in the scene (the list sets them up before they show)
                Panels(window, Panel(window, "LanveVio.GuideListPanel", "LanveVio.GuideMenuItem", 41));
                foreach (Transform row in window.GetComponent<LanveVio.GuideWindow>()._panels[0].GetComponent<ScrollViewGrid>()._content.transform)
                    row.gameObject.SetActive(true);
                break;
            case "LibraryWindow":
                Sized(window, "_newIcons", 3);
                foreach (var field in new[] { "_titles", "_counts" })
                    Sized(window, field, 7);
                Sized(window, "_explains", 3);
                break;
            case "ExplorationWindow":
                Sized(window, "_areaInfos", 2);
                Sized(window, "_percentInfos", 2);
                // The five chosen slots and the thirty servants to choose from.
                Panels(window, Panel(window, "LanveVio.ExplorationSlotPanel", "LanveVio.ExplorationSlotItem", 5), Panel(window, "LanveVio.SelectServantPanel", "LanveVio.SelectServantItem", 30));
                Sized(window.GetComponent<LanveVio.PopupWindow>()._panels[1].gameObject, "_sortBtns", Enum.GetNames(typeof(T.Guardian.ServantSortType)).Length - 1);
                break;
            case "RunnerGameWindow": // the time-over image starts clear
                Linked(window, "LanveVio.RunnerGameWindow", "_timeOver").GetComponent<UnityEngine.UI.Image>().color = Color.clear;
                break;
        }
    }

    /// <summary>A serialized array of a component on go, as many placeholders as the code indexes: each on a child of
    /// its own, of the element type or of the type named (a panel subclass), filled as the scene would.</summary>
    static void Slots(GameObject go, string field, int count, string typeName = null, Action<Component, int> each = null)
    {
        Slots(go, field, Enumerable.Repeat(typeName, count).ToArray(), each);
    }

    /// <summary>A serialized array with one placeholder of each type named, in order, on children that also hold
    /// the further components named; the placeholders' objects.</summary>
    static GameObject[] Slots(GameObject go, string field, string[] typeNames, Action<Component, int> each = null, params string[] more)
    {
        var (component, f) = FieldOf(go, field);
        var element = f.FieldType.GetElementType();
        var count = typeNames.Length;
        var slots = Array.CreateInstance(element, count);
        var children = new GameObject[count];
        // Values and assets (sprites, clips) are left as the array's defaults, with no objects.
        var asset = typeof(UnityEngine.Object).IsAssignableFrom(element) && element != typeof(GameObject) && !typeof(Component).IsAssignableFrom(element);
        for (var i = 0; i < count && !element.IsValueType && !asset; i++)
        {
            children[i] = Child(go, field.TrimStart('_') + i);
            Place(children[i], more);
            slots.SetValue(Part(children[i], typeNames[i] != null ? gGame.GetType(typeNames[i]) : element), i);
            if (each != null)
                each(slots.GetValue(i) as Component, i);
        }
        f.SetValue(component, slots);
        return children;
    }

    /// <summary>The main screen's parts: status, skill buttons, side and top buttons, and the bottom menu.</summary>
    static void MainScreen(GameObject mainUI)
    {
        mainUI.AddComponent<RectTransform>();
        var bar = Placed(mainUI, "StageBar", "MainUI.StageBar");
        Place(Template(bar, "MainUI.StageBar", "_stageIcon"), "OnOffIcon");
        Linked(bar, "MainUI.StageBar", "_bossIcon");
        Place(Child(mainUI, "Round"), "MainUI.Round");
        var enemy = Child(mainUI, "EnemyStatus");
        Place(enemy, "MainUI.EnemyStatus");
        Slots(enemy, "_hpTexts", 4); Slots(enemy, "_hpDots", 4);
        var timer = Field(enemy, "MainUI.EnemyStatus", "_timer");
        Place(timer, "UnityEngine.UI.Slider", "MainUI.Timer");
        Slots(timer, "_timerTexts", 2);
        foreach (var type in Enum.GetNames(gGame.GetType("MainUI.TextType")))
            Set(Placed(mainUI, "MainUIText", "UnityEngine.UI.Text", "MainUI.MainUIText"), "_type", type);
        Place(Child(mainUI, "GetGoldText"), "UnityEngine.UI.Text", "MainUI.GetGoldText");
        // The skill buttons, one for each hero skill.
        var skills = Child(mainUI, "SkillBtnPanel");
        Place(skills, "UnityEngine.Animator", "MainUI.SkillBtnPanel");
        Slots(skills, "_skillBtns", 5);
        var buttons = Objects(skills, "_skillBtns");
        for (var i = 0; i < buttons.Length; i++)
        {
            Place(buttons[i], "UnityEngine.UI.Button", "MainUI.SkillBtn"); Set(buttons[i], "_kind", i + 1); Slots(buttons[i], "_texts", 3);
        }
        Slots(skills, "_hideBtnSprite", 2);
        // The side and top buttons.
        foreach (var type in Enum.GetValues(gGame.GetType("MainUI.RewardBtn+Type")))
            Set(Placed(mainUI, "RewardBtn", "UnityEngine.Animator", "MainUI.RewardBtn"), "_type", type);
        Place(Child(mainUI, "AdsRewardBtn"), "UnityEngine.RectTransform", "MainUI.AdsRewardBtn");
        Slots(Placed(mainUI, "TinkerBellBtn", "UnityEngine.UI.Image", "MainUI.TinkerBellBtn"), "_sprites", 2);
        // A badge for each target that takes its saved state by its type (ZenDesk's is the desk button's own).
        foreach (var type in Enum.GetNames(gGame.GetType("E.SetNewIcon+TargetType")).Except(new[] { "ZenDesk", "End" }))
            Set(Placed(mainUI, "NewIcon", "UnityEngine.UI.Image", "MainUI.NewIcon"), "_type", type);
        foreach (var button in new[] { "GoldStorageUpgradeBtn", "CafeBtn", "GachaBtn", "GoogleBtn" })
            Place(Child(mainUI, button), "UnityEngine.UI.Button", "MainUI." + button);
        Place(Child(mainUI, "EventBtn"), "UnityEngine.UI.Button", "EventBtn");
        Place(Child(mainUI, "MenuBtnsView"), "UnityEngine.Animator", "MainUI.MenuBtnsView");
        // The party's five slots and their stones' slots; its settings button opens them to the party list.
        var party = Placed(mainUI, "PartySetPanel", "MainUI.PartySetPanel");
        Slots(party, "_members", 5); Slots(party, "_equips", 5);
        Menu(mainUI);
    }

    /// <summary>The bottom menu: a panel for each MenuType that MenuWindow opens, each on a canvas three levels up,
    /// of the kind whose rows it lists; its header rows and the rows that its kind takes without cloning.</summary>
    static void Menu(GameObject mainUI)
    {
        var window = Child(mainUI, "MenuWindow");
        Place(window, "UnityEngine.RectTransform");
        var kinds = new[] { "Guardian", "Master", "Blessing", "Shop", "Post", "Servant", "Relic", "Contact", "Costume", "SpCostume", "SelectParty", "EquipSkillStone", "Labyrinth", "MagicStick", "Buff" };
        var rows = new Dictionary<string, string[]>
        {
            ["Guardian"] = new[] { "GuardianAllLevelUpItem", "GuardianMenuItem" },
            ["Master"] = new[] { "MasterMenuItem", null, "SkillMenuItem", "SkillMenuItem", "SkillMenuItem", "SkillMenuItem", "SkillMenuItem", "RebirthMenuItem" },
            ["Blessing"] = new[] { "BlessingAllInfoItem", null }.Concat(Enumerable.Repeat("BlessingMenuItem", 15)).ToArray(),
            ["Shop"] = new[] { null, "CashMenuItem" },
            ["Post"] = new[] { null, "PostMenuItem" },
            ["Servant"] = new[] { "ServantRandomAwakenItem", null }.Concat(Enumerable.Repeat("ServantMenuItem", 30)).ToArray(),
            ["Relic"] = new[] { "SummonRelicMenuItem", "RelicMenuItem" },
            ["Costume"] = new[] { null, "CostumeShopItem" },
            ["SpCostume"] = new[] { null, "SpCostumeShopItem" },
            ["SelectParty"] = new[] { "GuardianPartyItem", "SelectPartyItem" },
            ["EquipSkillStone"] = new[] { "SkillEquipItem", "LanveVio.InventoryMenuItem" },
            ["MagicStick"] = new[] { "MagicStickLevelItem", "MagicStickSkillItem" },
            ["Buff"] = new string[] { null, null }.Concat(Enumerable.Repeat("BuffMenuItem", 8)).ToArray(),
        };
        Place(window, "MainUI.MenuWindow");
        Slots(window, "_menuObjects", kinds.Length);
        var panels = Objects(window, "_menuObjects");
        for (var i = 0; i < panels.Length; i++)
        {
            var panel = panels[i];
            // Canvas / scroll view / viewport / panel; the panel's grid lists the rows under its content.
            var canvas = Child(window, "Canvas" + i);
            canvas.AddComponent<Canvas>();
            panel.name = kinds[i] + "Panel";
            panel.transform.SetParent(Child(Child(canvas, "ScrollView"), "Viewport").transform);
            Place(panel, "ScrollViewGrid", "MainUI.MenuPanel");
            Set(panel, "_type", kinds[i]);
            string[] row;
            if (!rows.TryGetValue(kinds[i], out row))
                continue;
            var content = Field(panel, "ScrollViewGrid", "_content");
            // The first entry is the header row, the second the row that the panel clones, the rest rows already there.
            Action<GameObject, string> place = (go, name) =>
            {
                Place(go, name.Contains(".") ? name : "MainUI." + name);
                // The level-up rows' ten-times and fifty-times buttons.
                if (name == "MasterMenuItem" || name == "GuardianMenuItem")
                    foreach (var field in new[] { "_mulBtns", "_mulPriceTexts", "_mulBtnObjs" })
                        Slots(go, field, 2);
            };
            if (row[0] != null)
                place(Child(content, row[0]), row[0]);
            if (row[1] != null)
                place(Template(panel, "MainUI.MenuPanel", "_menuWindowItem"), row[1]);
            foreach (var name in row.Skip(2))
                place(Child(content, name), name);
        }
        Slots(window, "_menuBtns", kinds.Length); Slots(window, "_texts", kinds.Length);
        Slots(window, "_sortBtns", 4); Slots(window, "_servantSortBtns", 4); Slots(window, "_partySortBtns", 4); Slots(window, "_skillSortBtns", 2);
        Slots(window, "_relicSubBtns", 2); Slots(window, "_shopSubBtns", 3); Slots(window, "_masterSubBtns", 3);
    }

    /// <summary>The lobby: its three panels, the background picker in the popup panel, which waits off-screen.</summary>
    static void Lobby()
    {
        var lobby = new GameObject("GameLobby");
        lobby.AddComponent<Canvas>();
        Place(lobby, "GameLobby.GameLobbyScene");
        var popup = Field(lobby, "GameLobby.GameLobbyScene", "_popupPanel");
        ((RectTransform)popup.transform).anchoredPosition = Vector2.right * 1000;
        // The picker: a panel of guardian backgrounds (41 slots, three to a row) and one of costume backgrounds.
        var picker = Placed(popup, "LobbyBgSelectWindow", "GameLobby.LobbyBgSelectWindow");
        Slots(picker, "_btnTexts", 2); Slots(picker, "_buttons", 2);
        Slots(picker, "_panels", 2, null, (panel, i) =>
        {
            Set(panel, "_selectType", i == 0 ? 0 : 2);
            Slots(panel.gameObject, "_bgLists", 14); Slots(panel.gameObject, "_toggles", 41); Slots(panel.gameObject, "_icons", 41);
        });
        var hall = Field(lobby, "GameLobby.GameLobbyScene", "_lobbyPanel");
        Place(Child(hall, "LobbyBg"), "GameLobby.LobbyBg");
        Slots(Placed(hall, "LobbyBanner", "LobbyBanner"), "_banners", 3);
        Slots(Placed(hall, "MessageBalloon", "GameLobby.MessageBalloon"), "_messageTexts", 1);
    }

    static GameObject Placed(GameObject parent, string name, params string[] typeNames)
    {
        var go = Child(parent, name);
        Place(go, typeNames);
        return go;
    }

    /// <summary>The objects that a serialized array holds.</summary>
    static GameObject[] Objects(GameObject go, string field)
    {
        var (component, f) = FieldOf(go, field);
        return (GameObject[])f.GetValue(component);
    }

    /// <summary>The object that a serialized field holds.</summary>
    static GameObject Field(GameObject go, string typeName, string field)
    {
        var component = go.GetComponent(gGame.GetType(typeName));
        var value = component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(component);
        return value as GameObject ?? ((Component)value).gameObject;
    }

    /// <summary>A prefab that a field holds, out of the scene's live objects (under an inactive holder) as an asset is: its copies wake, it does not.</summary>
    static GameObject Template(GameObject go, string typeName, string field)
    {
        var prefab = Field(go, typeName, field);
        var holder = Child(go, "Prefabs");
        holder.SetActive(false);
        prefab.transform.SetParent(holder.transform);
        return prefab;
    }

    /// <summary>The prefab that a field of a component on go holds, with the component that the code takes from its copies.</summary>
    static GameObject Prefab(GameObject go, string field, params string[] typeNames)
    {
        var (component, f) = FieldOf(go, field);
        var prefab = (GameObject)f.GetValue(component);
        Place(prefab, typeNames);
        return prefab;
    }

    /// <summary>The rows that a panel's scene holds under the content of its ScrollViewGrid.</summary>
    static void Rows(Component panel, int count, string typeName)
    {
        var (grid, f) = FieldOf(panel.gameObject, "_content");
        for (var i = 0; i < count; i++)
            Place(Child((GameObject)f.GetValue(grid), typeName + i), typeName);
    }

    static void Set(Component c, string field, object value)
    {
        var f = c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        f.SetValue(c, f.FieldType.IsEnum ? Enum.ToObject(f.FieldType, value) : value);
    }

    /// <summary>A serialized field of a game component on go that the scene points at an object of its own.</summary>
    static GameObject Slot(GameObject go, string field, string typeName = null)
    {
        var (component, f) = FieldOf(go, field);
        var child = Child(go, field.TrimStart('_'));
        f.SetValue(component, Part(child, typeName != null ? gGame.GetType(typeName) : f.FieldType));
        return child;
    }

    static (Component, FieldInfo) FieldOf(GameObject go, string field)
    {
        foreach (var c in go.GetComponents<MonoBehaviour>())
            foreach (var f in SerializedFields(c.GetType()))
                if (f.Name == field)
                    return (c, f);
        throw new ArgumentException(go.name + " has no serialized field " + field);
    }

    /// <summary>The object itself, its transform, a blank of a serializable class, or a component of the type on it
    /// (the game's own, filled).</summary>
    static object Part(GameObject child, Type type)
    {
        if (type == typeof(GameObject))
            return child;
        if (type == typeof(Transform))
            return child.transform;
        if (type.IsSerializable && !typeof(UnityEngine.Object).IsAssignableFrom(type))
        {
            // A serializable class of the component's: its own arrays empty.
            var o = Activator.CreateInstance(type);
            foreach (var f in type.GetFields().Where(f => f.FieldType.IsArray))
                f.SetValue(o, Array.CreateInstance(f.FieldType.GetElementType(), 0));
            return o;
        }
        if (!typeof(Component).IsAssignableFrom(type))
            return null;
        if (type.IsSubclassOf(gGame.GetType("LanveVio.PopupPanel")))
        {
            // A panel lists its rows through the ScrollViewGrid of its own object, under the content's RectTransform.
            Place(child, "ScrollViewGrid");
            Child(child, "content").AddComponent<RectTransform>();
            Set(child.GetComponent(gGame.GetType("ScrollViewGrid")), "_content", child.transform.GetChild(child.transform.childCount - 1).gameObject);
        }
        var c = Blank(child, type);
        if (type.Assembly == gGame)
            Fill(c);
        return c;
    }

    /// <summary>Sets a serialized field of whichever component on go declares it.</summary>
    static void Set(GameObject go, string field, object value)
    {
        var component = go.GetComponents<Component>().First(c => c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null);
        var f = component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        f.SetValue(component, !f.FieldType.IsEnum ? value : value is string name ? Enum.Parse(f.FieldType, name) : Enum.ToObject(f.FieldType, value));
    }

    /// <summary>A MainUIText field of a window: the label of the counter of the given type.</summary>
    static void Counter(GameObject window, string script, string field, MainUI.TextType type)
    {
        var label = Linked(window, script, field);
        Place(label, "UnityEngine.UI.Text");
        label.GetComponent<MainUI.MainUIText>()._type = type;
    }

    /// <summary>A panel of a window: the PopupPanel on a scroll view grid whose content holds the rows, given as
    /// pairs of a row's class and how many; the rows wait inactive until the grid shows them.</summary>
    static LanveVio.PopupPanel Panel(GameObject window, string typeName, params object[] rows)
    {
        var panel = Child(window, typeName.Substring(typeName.LastIndexOf('.') + 1));
        Place(panel, "ScrollViewGrid", typeName);
        var content = panel.GetComponent<ScrollViewGrid>()._content;
        content.AddComponent<RectTransform>();
        for (int i = 0; i < rows.Length; i += 2)
            for (int n = 0; n < (int)rows[i + 1]; n++)
            {
                var row = Child(content, "Row");
                row.SetActive(false);
                Place(row, (string)rows[i]);
            }
        return panel.GetComponent<LanveVio.PopupPanel>();
    }

    static void Panels(GameObject window, params LanveVio.PopupPanel[] panels)
    {
        window.GetComponent<LanveVio.PopupWindow>()._panels = panels;
    }

    /// <summary>A serialized array of one of the object's components, holding count blank placeholders (each with
    /// the further components named) as the scene's array would; the placeholders' objects.</summary>
    static GameObject[] Sized(GameObject go, string field, int count, params string[] more)
    {
        return Slots(go, field, new string[count], null, more);
    }

    static void Animated(GameObject go, string typeName, RuntimeAnimatorController controller)
    {
        Place(go, "UnityEngine.Animator", typeName);
        go.GetComponent<Animator>().runtimeAnimatorController = controller;
    }

    static void Set(GameObject go, string typeName, string field, object value)
    {
        var component = go.GetComponent(gGame.GetType(typeName));
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(component, value);
    }

    /// <summary>The object that a serialized field of a placed component holds.</summary>
    static GameObject Linked(GameObject go, string typeName, string field)
    {
        var component = go.GetComponent(gGame.GetType(typeName));
        var f = component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        var value = f.GetValue(component);
        if (value is GameObject linked)
            return linked;
        var child = Child(go, field.TrimStart('_'));
        Place(child, f.FieldType.FullName);
        f.SetValue(component, child.GetComponent(f.FieldType));
        return child;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform);
        // A child of a UI object is one too.
        if (parent.transform is RectTransform)
            go.AddComponent<RectTransform>();
        return go;
    }

    /// <summary>Adds the components by type name and fills their serialized fields as a scene would.</summary>
    public static void Place(GameObject go, params string[] typeNames)
    {
        foreach (var name in typeNames)
        {
            var type = gGame.GetType(name) ?? typeof(GameObject).Assembly.GetType(name);
            if (type == null)
            {
                Console.WriteLine("host: no class " + name + " in the build; " + go.name + " goes without it");
                continue;
            }
            var c = Blank(go, type);
            if (type.Assembly == gGame)
                Fill(c);
        }
    }

    /// <summary>An engine component as the editor makes it: a button with its image, a raycaster with its canvas.</summary>
    static Component Blank(GameObject go, Type type)
    {
        var c = go.GetComponent(type) ?? go.AddComponent(type);
        if (c is UnityEngine.UI.Selectable selectable)
            selectable.targetGraphic = go.GetComponent<UnityEngine.UI.Image>() ?? go.AddComponent<UnityEngine.UI.Image>();
        if (c is UnityEngine.UI.InputField input && input.placeholder == null)
        {
            input.placeholder = Child(go, "Placeholder").AddComponent<UnityEngine.UI.Text>();
            input.textComponent = Child(go, "Text").AddComponent<UnityEngine.UI.Text>();
        }
        if (c is UnityEngine.UI.GraphicRaycaster && go.GetComponent<Canvas>() == null)
            go.AddComponent<Canvas>();
        return c;
    }

    static IEnumerable<FieldInfo> SerializedFields(Type type)
    {
        for (var t = type; t != null && t.Assembly == gGame; t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (f.IsPublic ? (f.Attributes & FieldAttributes.NotSerialized) == 0 : f.IsDefined(typeof(SerializeField)))
                    yield return f;
    }

    // Blank placeholders: a child object for each object field, empty arrays and lists, empty strings.
    static void Fill(Component component)
    {
        foreach (var f in SerializedFields(component.GetType()))
        {
            if (f.GetValue(component) != null)
                continue;
            var type = f.FieldType;
            if (type == typeof(string))
                f.SetValue(component, "");
            else if (type.IsArray)
                f.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
            else if (typeof(IList).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                f.SetValue(component, Activator.CreateInstance(type));
            else if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) && type.Assembly != gGame && !type.IsAbstract)
            {
                // Engine objects only: a field of one of the game's own components points at an object
                // the scene would have placed, or is set by the code; it stays empty.
                f.SetValue(component, Part(Child(component.gameObject, f.Name.TrimStart('_')), type));
            }
        }
    }
}
