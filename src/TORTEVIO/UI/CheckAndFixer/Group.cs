/*
 * Checks that a UI group's scene objects match what its key enums and generated properties expect,
 * and reports problems as text. GetManualFixError checks the hierarchy rules a person must fix:
 * the group is a root object with exactly one child. GetCodeGenFixError walks the group's controls
 * and compares their count and names with the group key enum, less the None and End sentinels. It
 * then uses PropertyCheck to confirm the group type has a property of the right type for each
 * control. Scroll controls are checked section by section against their own key enums.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TORTEVIO.UI.Controls;
using TORTEVIO.UI.Group;

namespace TORTEVIO.UI.CheckAndFixer
{
  public static class Group
  {
    public static List<System.Type> RequireComponentsType(IUIGroup group)
    {
      // A new list is built on each call, so a caller may change it without affecting later calls.
      List<System.Type> requireComponentsType = 
        new List<System.Type>()
        {
          typeof(RectTransform),
          typeof(Canvas),
          typeof(UnityEngine.UI.CanvasScaler),
          typeof(UnityEngine.UI.GraphicRaycaster),
        };

      return requireComponentsType;
    }

    static string TypeText(IControl control, string duplicatedCheck)
    {
      // Scroll controls are named by their base type, with '+' replaced by '.' because nested
      // types use '+' in FullName; the prefix shared with duplicatedCheck is then removed.
      ScrollControl sc = control as ScrollControl;
      string text;
      if (sc == null)
      {
        text = control.GetType().FullName;
      }
      else
      {
        text = control.GetType().BaseType.FullName.Replace("+", ".");
      }

      return TORTEVIO.Text.Act.RemoveDuplicateAtStart(text, duplicatedCheck);
    }
    static void HaveScrollItem(ScrollControl scrollControl,
      out bool bolHasFixedUpperItem,
      out bool bolHasGrowItem,
      out bool bolHasFixedBottomItem)
    {
      bolHasFixedUpperItem = false;
      bolHasGrowItem = false;
      bolHasFixedBottomItem = false;

      // GetComponentsInChildren includes the scroll control itself, so it is filtered out; every
      // other descendant sets the flag for the section named by its direct parent.
      IControl[] controls = scrollControl.GetComponentsInChildren<IControl>()
        .Where(v => (v != scrollControl)).ToArray();
      for (int i = 0; i < controls.Length; ++i)
      {
        if (controls[i].transform.parent.name == "FixedUpperItem")
        {
          bolHasFixedUpperItem = true;
        }
        else if (controls[i].transform.parent.name == "GrowItem")
        {
          bolHasGrowItem = true;
        }
        else if (controls[i].transform.parent.name == "FixedBottomItem")
        {
          bolHasFixedBottomItem = true;
        }
      }
    }
    static string PropertyCheck(System.Type checkType, System.Type keyType, string enumText)
    {
      string errorReport = string.Empty;

      // None and End are sentinels with no property, so they pass without a check.
      if (enumText == "None" || enumText == "End")
      {
        return errorReport;
      }

      // The lookup covers public and non-public instance properties, since the generator writes
      // group properties as private.
      var proInfo = checkType
        .GetProperty(enumText,
          System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

      if (proInfo == null)
      {
        errorReport += string.Format("{0} 프로퍼티가 없다.\n", enumText);
      }
      else
      {
        // When both the control type and the property type derive from ScrollControl, the property
        // type may be a base of the control type; a property typed as one ScrollControl subclass
        // accepts a control of a class derived from it.
        bool bCheckTypeIsS = typeof(ScrollControl).IsAssignableFrom(keyType);
        bool bCheckTypeIsI = typeof(ScrollControl).IsAssignableFrom(proInfo.PropertyType);

        // ScrollControl Type은 SubItemType이 다를 수가 있다
        // 왼쪽에 브라우저 창 ScrollControl이 Slot ScrollControl 보다 크다고 가정하면 
        // Slot.SubItemType = Item;
        // Browser.SubItemType = Group;
        // 이므로 완전 똑같이 해서는 Type 비교가 어렵다
        if (bCheckTypeIsS && bCheckTypeIsI)
        {
          if (!proInfo.PropertyType.IsAssignableFrom(keyType))
          {
            errorReport += string.Format("{0} 프로퍼티 타입이 잘못되었다. {1} = 원하는 타입, {2} = 실제 타임\n", enumText, keyType, proInfo.PropertyType);
          }
        }
        else if (keyType != proInfo.PropertyType)
        {
          // Other controls need exactly the property's type, so even a subclass is reported.
          errorReport += string.Format("{0} 프로퍼티 타입이 잘못되었다. {1} = 원하는 타입, {2} = 실제 타임\n", enumText, keyType, proInfo.PropertyType);
        }
      }

      return errorReport;
    }
    public static string GetManualFixError(IUIGroup group)
    {
      // 수동으로 고쳐야만 하는 문제점들
      string errorReport = string.Empty;

      if (group.transform.parent != null)
      {
        errorReport += string.Format("{0}는 root game object에 추가 되어야 한다.\n", group.gameObject.name);
      }

      // Canvas컴포넌트 안에 TORTEVIO.UI.Group.IGroup 컴포넌트를 가진 게임 오브젝트가 있어야 한다
      if (group.transform.childCount != 1)
      {
        // The group must have exactly one child GameObject; zero children and several children are
        // both reported.
        errorReport += "UIGroup 자식 game object는 오직 한 개가 있어야 한다.";
      }

      return errorReport;
    }
    private static List<IControl> FindParentMatchNameControlsName(ScrollControl scrollControl, string matchName)
    {
      List<IControl> listControl = new List<IControl>();

      // The search also includes the scroll control itself, and keeps any descendant, at any
      // depth, whose direct parent has matchName.
      IControl[] allControl = scrollControl.gameObject.GetComponentsInChildren<IControl>();

      foreach (var tempControl in allControl)
      {
        if (tempControl.transform.parent.name == matchName)
        {
          listControl.Add(tempControl);
        }
      }

      return listControl;
    }
    public static string GetCodeGenFixError(IUIGroup group)
    {
      // 내가 작성한 규칙에 의하므로 다른 사람의 규칙을 따르고 싶다면 개별 구현 할 것

      // 코드 생성에 의해서 고쳐질 수 있는 문제점들
      string errorReport = string.Empty;

      // ScrollControl의 경우 
      /*
       * Item 구조
       * ScrollControl
       *  L FixedUpperItem
       *    L [FixedUpperItemKeys]
       *  L GrowItem
       *    L [GrowItemKeys]
       *  L FixedBottomItem
       *    L [FixedBottomItemKeys]
       */

      string[] keyNames = System.Enum.GetNames(group.GroupKeysType());

      IControl[] groupChildren = TORTEVIO.Unity.F.GetComponentInChildrenExceptBaseTypeChild<IControl>(group.gameObject, typeof(ScrollControl));
      // The enum is expected to contain None and End, so it has two more names than there are
      // controls; {None, Title, Ok, End} needs exactly two controls.
      if (groupChildren.Length == keyNames.Length - 2)
      {
        for (int i = 0; i < groupChildren.Length; ++i)
        {
          IControl rc = groupChildren[i];
          ScrollControl sc = rc as ScrollControl;
          if (sc == null)
          {
            //Name Check
            string find = System.Array.Find<string>(keyNames, v => (v == rc.name));
            if (find == null)
            {
              errorReport += string.Format("[{0}]이 Group Keys에 없다\n", rc.name);
              break;
            }
            //Type Check
            errorReport += PropertyCheck(group.GetType(), rc.GetType(), rc.name);
          }
          else
          {
            // fixed upper item
            if (sc.FixedUpperItemKeysType() != null)
            {
              // A section runs only when its key type is non-null. Its controls are those whose
              // direct parent is named FixedUpperItem, and their count must equal the key names
              // less None and End.
              List<IControl> fixedUpperChild = FindParentMatchNameControlsName(sc, "FixedUpperItem");
              string[] fixedUpperKeyNames = System.Enum.GetNames(sc.FixedUpperItemKeysType());
              if (fixedUpperChild.Count == fixedUpperKeyNames.Length - 2)
              {
                for (int j = 0; j < fixedUpperChild.Count; ++j)
                {
                  IControl fixedChildtmp = fixedUpperChild[j];
                  // An unknown name stops only this section's loop; the remaining sections still
                  // run.
                  string find = System.Array.Find<string>(fixedUpperKeyNames, v => (v == fixedChildtmp.name));
                  if (find == null)
                  {
                    errorReport += string.Format("Scroll Control [{0}]의 [{1}]는 Scroll Keys에 없다\n", sc.name, fixedChildtmp.name);
                    break;
                  }
                  // fixedControl의 Type Check
                  errorReport += PropertyCheck(sc.FixedUpperItemType(), fixedChildtmp.GetType(), fixedChildtmp.name);
                }
              }
              else
              {
                errorReport += string.Format("Scroll Control [{0}]에서 Scroll Keys와 Control의 개 수가 다르다\n", sc.name, rc.name);
                // A count mismatch breaks out of the loop over group children, so later controls
                // and sections go unchecked.
                break;
              }
            }

            // grow item
            if (sc.GrowItemKeysType() != null)
            {
              // Grow items follow the same rules, using the GrowItem parent name and their own key
              // and item types.
              List<IControl> growChild = FindParentMatchNameControlsName(sc, "GrowItem");
              string[] growKeyNames = System.Enum.GetNames(sc.GrowItemKeysType());
              if (growChild.Count == growKeyNames.Length - 2)
              {
                for (int j = 0; j < growChild.Count; ++j)
                {
                  IControl growChildtmp = growChild[j];
                  string find = System.Array.Find<string>(growKeyNames, v => (v == growChildtmp.name));
                  if (find == null)
                  {
                    errorReport += string.Format("Scroll Control [{0}]의 [{1}]는 Scroll Keys에 없다\n", sc.name, growChildtmp.name);
                    break;
                  }
                  // growControl의 Type Check
                  errorReport += PropertyCheck(sc.GrowItemType(), growChildtmp.GetType(), growChildtmp.name);
                }
              }
              else
              {
                errorReport += string.Format("Scroll Control [{0}]에서 Scroll Keys와 Control의 개 수가 다르다\n", sc.name, rc.name);
                break;
              }
            }

            // fixed bottom item
            if (sc.FixedBottomItemKeysType() != null)
            {
              // Bottom items likewise use the FixedBottomItem parent name.
              List<IControl> bottomChild = FindParentMatchNameControlsName(sc, "FixedBottomItem");
              string[] bottomKeyNames = System.Enum.GetNames(sc.FixedBottomItemKeysType());
              if (bottomChild.Count == bottomKeyNames.Length - 2)
              {
                for (int j = 0; j < bottomChild.Count; ++j)
                {
                  IControl bottomChildtmp = bottomChild[j];
                  string find = System.Array.Find<string>(bottomKeyNames, v => (v == bottomChildtmp.name));
                  if (find == null)
                  {
                    errorReport += string.Format("Scroll Control [{0}]의 [{1}]는 Scroll Keys에 없다\n", sc.name, bottomChildtmp.name);
                    break;
                  }
                  // bottomControl의 Type Check
                  errorReport += PropertyCheck(sc.FixedBottomItemType(), bottomChildtmp.GetType(), bottomChildtmp.name);
                }
              }
              else
              {
                errorReport += string.Format("Scroll Control [{0}]에서 Scroll Keys와 Control의 개 수가 다르다\n", sc.name, rc.name);
                break;
              }
            }
          }
        }
      }
      else // count different
      {
        // A count mismatch is reported as a single line with no per-name detail.
        errorReport += "Group Keys의 가 수와 Unity Scene 그룹의 Control의 개 수가 다르다\n";
      }

      return errorReport;
    }
    public static string GetAutoFixError(IUIGroup group, bool isFix)
    {
      // 스스로 고칠 수 있는 문제점들. CheckAndFix의 래핑함수
      string errorReport = string.Empty;

      return errorReport;
    }

  }
}
