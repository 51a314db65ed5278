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
                var type = gGame.GetTypes().FirstOrDefault(t => t.Name == name && t.IsSubclassOf(gGame.GetType("LanveVio.PopupWindow")));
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
            Place(new GameObject("MainUISprites"), "MainUI.MainUISprites");
            // The panel over the battle field that takes the player's taps.
            Place(new GameObject("TouchPanel"), "TouchPanel");
            // The guardian menu's first row, whose button levels up every open guardian at once.
            Place(Child(mainUI, "GuardianAllLevelUpItem"), "MainUI.GuardianAllLevelUpItem");
            // The boss warning and the stage-end banner report their animations' ends; their controllers hold only
            // the states and parameters that the code names, at a length of a second or so.
            Animated(Child(mainUI, "Warning"), "MainUI.Warning", new RuntimeAnimatorController()
                .AddTransition("", "Warning", "Active", 0).AddTransition("Warning", "BossCutIn", "GuardianBoss", 1.5f)
                .AddTransition("Warning", "", null, 1.5f).AddTransition("BossCutIn", "", "Exception", 0).AddTransition("BossCutIn", "", null, 1.5f));
            Animated(Child(mainUI, "ImageTexts"), "MainUI.ImageTexts", new RuntimeAnimatorController()
                .AddTransition("", "Complete", "Complete", 0).AddTransition("", "TimeOut", "TimeOut", 0)
                .AddTransition("Complete", "", null, 1f).AddTransition("TimeOut", "", null, 1f));
        });
        EngineLoop.RegisterScene("GameLobby", s => Place(new GameObject("GameLobby"), "GameLobby.GameLobbyScene"));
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
        EngineLoop.RegisterScene("Scene_UI", s => Place(new GameObject("UIVVMgr"), "TORTEVIO.UI.UIVVMgr"));
    }

    /// <summary>What a window's scene object holds beyond the blank fill: its panels, rows and the arrays the code indexes.</summary>
    static void Window(GameObject window)
    {
        var w = window.GetComponent(gGame.GetType("LanveVio.PopupWindow")).GetType().FullName;
        switch (window.name)
        {
            case "AdventureWindow":
                foreach (var field in new[] { "_titles", "_explains", "_counts" })
                    Sized(window, field, 4);
                Sized(window, "_timers", Enum.GetNames(typeof(T.Server.AdventureKind)).Length - 1);
                break;
            case "AlbumDetailWindow":
                Sized(window, "_subBtns", Enum.GetNames(typeof(LanveVio.AlbumDetailWindow.ViewType)).Length);
                Linked(window, w, "_unitScript");
                Linked(window, w, "_monsterScript");
                break;
            case "AlchemyWindow":
                Sized(window, "_titles", 14);
                Sized(window, "_infoTexts", 14);
                Sized(window, "_bienesTexts", 2);
                Sized(window, "_sortBtns", Enum.GetNames(typeof(LanveVio.AlchemyWindow.SubButtonState)).Length);
                break;
            case "AttendRewardWindow":
                foreach (var field in new[] { "_checkedImages", "_dayImages", "_blinkImages", "_bgs", "_rewards" })
                    Sized(window, field, 20);
                Sized(window, "_countTexts", 20, "UnityEngine.UI.Outline");
                Sized(window, "_titles", 2);
                Sized(window, "_banners", 2);
                break;
            case "AvoidGameWindow":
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
            case "BuyMultipleWindow":
                Sized(window, "_icons", 2);
                break;
            case "CatchGameWindow":
                Sized(window, "_gemStones", 28);
                Sized(window, "_frames", 28);
                Sized(window, "_showList", 5);
                Sized(window, "_ilenoarSprites", 3);
                break;
            case "ChargeGoldWindow":
                Counter(window, w, "_gold", MainUI.TextType.Gold);
                break;
            case "GuardianInfoWindow":
                Counter(window, w, "_goldText", MainUI.TextType.Gold);
                Counter(window, w, "_rubyText", MainUI.TextType.Ruby);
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
                ((LanveVio.InventoryPanel)panels[2])._type = Telranor.Storage.InventoryType.SealedStone;
                Place(((LanveVio.CostumePanel)panels[3])._costumeListItem, "LanveVio.CostumeListItem");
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
                break;
        }
    }

    /// <summary>A MainUIText field of a window: the label of the counter of the given type.</summary>
    static void Counter(GameObject window, string w, string field, MainUI.TextType type)
    {
        var label = Linked(window, w, field);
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
        var c = go.GetComponents<Component>().First(x => SerializedFields(x.GetType()).Any(f => f.Name == field));
        var f = SerializedFields(c.GetType()).First(x => x.Name == field);
        var type = f.FieldType.GetElementType();
        var array = Array.CreateInstance(type, count);
        var children = new GameObject[count];
        for (int i = 0; i < count && (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)); i++)
        {
            children[i] = Child(go, field.TrimStart('_') + i);
            Place(children[i], more);
            array.SetValue(Placeholder(children[i], type), i);
        }
        f.SetValue(c, array);
        return children;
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
                f.SetValue(component, Placeholder(Child(component.gameObject, f.Name.TrimStart('_')), type));
            }
        }
    }

    /// <summary>The object itself, its transform, or a component of the type on it (the game's own, filled).</summary>
    static object Placeholder(GameObject go, Type type)
    {
        if (type == typeof(GameObject))
            return go;
        if (type == typeof(Transform))
            return go.transform;
        var c = Blank(go, type);
        if (type.Assembly == gGame)
            Fill(c);
        return c;
    }
}
