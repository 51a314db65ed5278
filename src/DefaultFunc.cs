/*
 * Supplies cached stub delegates for Func with zero to four parameters, each field holding a
 * method that ignores its arguments and returns default(TRet). MakeDefault copies the field's
 * current delegate into the caller's variable through ref, so a missing callback can be replaced
 * by one that still returns a value.
 */
using System;
public static class DefaultFunc<TRet>
{

  public static Func<TRet> s_Del = EmptyFunction;
  static TRet EmptyFunction()
  {
    // default is null for reference types, zero for numbers and false for bool, so a caller cannot
    // tell this stub's result from a real default result.
    return default;
  }
  public static void MakeDefault(ref Func<TRet> val)
  {
    val = s_Del;
  }
}
public static class DefaultFunc<Ty0, TRet>
{
  public static Func<Ty0, TRet> s_Del = EmptyFunction;
  static TRet EmptyFunction(Ty0 ty0)
  {
    return default;
  }
  public static void MakeDefault(ref Func<Ty0, TRet> val)
  {
    val = s_Del;
  }
}
public static class DefaultFunc<Ty0, Ty1, TRet>
{

  public static Func<Ty0, Ty1, TRet> s_Del = EmptyFunction;
  static TRet EmptyFunction(Ty0 ty0, Ty1 ty1)
  {
    return default;
  }
  public static void MakeDefault(ref Func<Ty0, Ty1, TRet> val)
  {
    val = s_Del;
  }
}
public static class DefaultFunc<Ty0, Ty1, Ty2, TRet>
{

  public static Func<Ty0, Ty1, Ty2, TRet> s_Del = EmptyFunction;
  static TRet EmptyFunction(Ty0 ty0, Ty1 ty1, Ty2 ty2)
  {
    return default;
  }
  public static void MakeDefault(ref Func<Ty0, Ty1, Ty2, TRet> val)
  {
    val = s_Del;
  }
}
public static class DefaultFunc<Ty0, Ty1, Ty2, Ty3, TRet>
{

  public static Func<Ty0, Ty1, Ty2, Ty3, TRet> s_Del = EmptyFunction;
  static TRet EmptyFunction(Ty0 ty0, Ty1 ty1, Ty2 ty2, Ty3 ty3)
  {
    return default;
  }
  public static void MakeDefault(ref Func<Ty0, Ty1, Ty2, Ty3, TRet> val)
  {
    val = s_Del;
  }
}
