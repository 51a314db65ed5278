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
        EngineLoop.RegisterScene("LanveVio", s =>
        {
            var camera = new GameObject("Main Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>().orthographicSize = 5;
            // SceneStarter looks its scene component up on its own GameObject.
            Place(new GameObject("LanveVio"), "S.SceneStarter", "LanveVio.LanveVioScene");
        });
        EngineLoop.RegisterScene("Main", s => Place(new GameObject("Main"), "MainScene"));
        EngineLoop.RegisterScene("MainUI", s => Place(new GameObject("MainUI"), "MainUI.MainUIScene"));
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
            Child(stage, "StageSprite").tag = "StageSpriteRenderer";
            Child(stage, "StageSprite").AddComponent<SpriteRenderer>();
            Place(Child(root, "Bg"), "UnityEngine.SpriteRenderer", "Bg");
        });
        EngineLoop.RegisterScene("Scene_UI", s => Place(new GameObject("UIVVMgr"), "TORTEVIO.UI.UIVVMgr"));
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
            Fill(go.GetComponent(type) ?? go.AddComponent(type), 0);
        }
    }

    static IEnumerable<FieldInfo> SerializedFields(Type type)
    {
        for (var t = type; t != null && t.Assembly == gGame; t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (f.IsPublic ? !f.IsNotSerialized : f.IsDefined(typeof(SerializeField)))
                    yield return f;
    }

    // Blank placeholders: a child object for each object field, empty arrays and lists, empty strings.
    static void Fill(Component component, int depth)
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
            else if (depth < 3 && (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type)) && !type.IsAbstract)
            {
                var child = Child(component.gameObject, f.Name.TrimStart('_'));
                if (type == typeof(GameObject))
                    f.SetValue(component, child);
                else if (type == typeof(Transform))
                    f.SetValue(component, child.transform);
                else
                {
                    var c = child.AddComponent(type);
                    f.SetValue(component, c);
                    Fill(c, depth + 1);
                }
            }
        }
    }
}
