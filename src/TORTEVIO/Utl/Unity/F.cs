/*
 * Compares a GameObject's component types against a required list. MatchResult computes a two-way
 * difference of two lists by nested linear scans. ComponentCheck feeds it the required types and
 * the types actually attached, then builds a text report of a count mismatch, missing components
 * and extra ones. When isFix is true it also adds the missing components and destroys the extras.
 */
using System.Collections.Generic;
using UnityEngine;
using TORTEVIO.UI.Controls;

namespace TORTEVIO.Utl.Unity
{
  public class F
  {
    public F() { }
    /// <summary>
    /// 두 리스트를 비교하여 값이 lhs에 있지만 rhs에 없는 값 등을 비교하여 출력해 준다.
    /// </summary>
    public static void MatchResult<Ty>(List<Ty> lhs, List<Ty> rhs, ref List<Ty> lessLhs, ref List<Ty> lessRhs)
    {
      // lhs에 있지만 rhs에는 없는 것들
      foreach (Ty lhsValue in lhs)
      {
        // Each lhs element is checked on its own with object.Equals, so duplicates are reported
        // once per copy: lhs [A, B, B] and rhs [B, C] give lessLhs [A] and lessRhs [C].
        bool isHaveAtRhs = false;
        foreach (Ty rhsValue in rhs)
        {
          if (object.Equals(lhsValue, rhsValue) == true)
          {
            isHaveAtRhs = true;
            break;
          }
        }
        if (isHaveAtRhs == false)
        {
          // A result list is created only when something is missing, so it stays null when nothing
          // is; a list passed in already is appended to.
          if (lessLhs == null)
          {
            lessLhs = new List<Ty>();
          }
          lessLhs.Add(lhsValue);
        }
      }

      // rhs에 있지만 lhs에 없는 것들
      foreach (Ty rhsValue in rhs)
      {
        bool isHaveAtLhs = false;
        foreach (Ty lhsValue in lhs)
        {
          if (object.Equals(lhsValue, rhsValue) == true)
          {
            isHaveAtLhs = true;
            break;
          }
        }
        if (isHaveAtLhs == false)
        {
          if (lessRhs == null)
          {
            lessRhs = new List<Ty>();
          }
          lessRhs.Add(rhsValue);
        }
      }
    }

    public static string ComponentCheck(List<System.Type> requireComponentsType, GameObject checkGo, bool isFix)
    {
      string errorReport = string.Empty;

      // get components
      Component[] components = checkGo.GetComponents<Component>();
      List<System.Type> toListComponents = new List<System.Type>();
      foreach (var item in components)
      {
        // Types are compared exactly, so a subclass attached in place of a required type counts as
        // both missing and extra.
        toListComponents.Add(item.GetType());
      }

      List<System.Type> lessRequireComponents = null;
      List<System.Type> lessHaveComponents = null;
      MatchResult(requireComponentsType, toListComponents, ref lessRequireComponents, ref lessHaveComponents);

      // The counts can differ even with no missing or extra type, when a type is attached or
      // required more than once.
      if (requireComponentsType.Count != toListComponents.Count)
      {
        errorReport += string.Format("요구되는 컴포넌트의 수가 잘못 되었다. {0}개 여야 하지만 실제로는 {1}개 이다\n", requireComponentsType.Count, toListComponents.Count);
      }

      // require, not have
      if (lessRequireComponents != null)
      {
        foreach (var item in lessRequireComponents)
        {
          errorReport += string.Format("컴포넌트 {0}가 없다\n", item.FullName);

          // The report text is written before each repair, so it describes the object as it was
          // before any fix.
          if (isFix == true)
          {
            // Fix(force add component)
            checkGo.AddComponent(item);
          }
        }
      }

      // have, not need
      if (lessHaveComponents != null)
      {
        foreach (var item in lessHaveComponents)
        {
          errorReport += string.Format("컴포넌트 {0}는 필요없다\n", item.FullName);
          if (isFix == true)
          {
            // remove component

            Component comp = checkGo.GetComponent(item);
            // DestroyImmediate removes the component at once, so when a type is listed twice the
            // next GetComponent finds the second copy.
            if (comp != null)
            {
              Object.DestroyImmediate(comp);
            }
          }
        }
      }

      return errorReport;
    }
  }
}
