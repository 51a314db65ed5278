/*
 * Supplies cached no-op delegates for Action with zero to four parameters, one static field per
 * generic class and set of type arguments. MakeDefault writes whatever that field holds into the
 * caller's variable through ref, so a callback can be reset to do nothing instead of null.
 */
using System;
public static class DefaultAction
{

  /// <summary>
  /// Public and writable, so reassigning it changes what every later MakeDefault call of this arity
  /// hands out.
  /// </summary>
  public static Action s_Del = EmptyFunction;
  static void EmptyFunction()
  {
  }
  public static void MakeDefault(ref Action val)
  {
    val = s_Del;
  }
}
public static class DefaultAction<Ty0>
{
  public static Action<Ty0> s_Del = EmptyFunction;
  static void EmptyFunction(Ty0 ty0)
  {
  }
  public static void MakeDefault(ref Action<Ty0> val)
  {
    val = s_Del;
  }
}
public static class DefaultAction<Ty0, Ty1>
{

  public static Action<Ty0, Ty1> s_Del = EmptyFunction;
  static void EmptyFunction(Ty0 ty0, Ty1 ty1)
  {
  }
  public static void MakeDefault(ref Action<Ty0, Ty1> val)
  {
    val = s_Del;
  }
}
public static class DefaultAction<Ty0, Ty1, Ty2>
{

  public static Action<Ty0, Ty1, Ty2> s_Del = EmptyFunction;
  static void EmptyFunction(Ty0 ty0, Ty1 ty1, Ty2 ty2)
  {
  }
  public static void MakeDefault(ref Action<Ty0, Ty1, Ty2> val)
  {
    val = s_Del;
  }
}
public static class DefaultAction<Ty0, Ty1, Ty2, Ty3>
{

  public static Action<Ty0, Ty1, Ty2, Ty3> s_Del = EmptyFunction;
  static void EmptyFunction(Ty0 ty0, Ty1 ty1, Ty2 ty2, Ty3 ty3)
  {
  }
  public static void MakeDefault(ref Action<Ty0, Ty1, Ty2, Ty3> val)
  {
    val = s_Del;
  }
}
