/*
 * Extension-method forms of the project's string, scene and type helpers, so that callers can
 * write name.ParseEnum<Scene>(), scene.SceneClassName(), scene.SceneInitComplete(),
 * type.ToDiskKey() and json.ToObject<Ty>().
 */
public static class Extension
{
    public static Ty ParseEnum<Ty>(this string value)
    {
        return Utl.Common.ParseEnum<Ty>(value);
    }

    public static string SceneClassName(this T.Scene scene)
    {
        return Utl.String.SceneClassName(scene);
    }

    public static string SceneInitComplete(this T.Scene scene)
    {
        return Utl.String.SceneInitComplete(scene);
    }

    public static string ToDiskKey(this System.Type type)
    {
        return Casting.TypeToDiskKey(type);
    }

    public static Ty ToObject<Ty>(this string json)
    {
        return Melvania.Json.ToObject<Ty>(json);
    }
}
