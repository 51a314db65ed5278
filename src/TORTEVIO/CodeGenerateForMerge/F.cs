/*
 * Generates C# source text for accessor properties over a Controls array indexed by key enums,
 * plus an optional nested ScrollItem class. ControlProperties is the entry point. It writes one
 * private property per group key through InnerControlProperties and ControlProperty. When scroll
 * keys are given, ScrollClass then writes a class whose InnerInit fills Controls by child name and
 * whose properties are public. Every helper appends to one StringBuilder passed by ref, each key
 * enum array is paired index for index with an array of control types, and type names are
 * shortened by cutting the namespace prefix they share with forDuplicateRemove.
 */
namespace TORTEVIO.CodeGenerateForMerge
{
  public static class F
  {
    /// <summary>
    /// Indentation is either indent × spaceLength spaces or indent tabs; for indent 2 and
    /// spaceLength 2 that is four spaces, or else two tabs.
    /// </summary>
    static void AddIndent(ref System.Text.StringBuilder sb, int indent, bool isUseSpaceindent, 
                          int spaceLength)
    {
      if (isUseSpaceindent)
      {
        sb.Append(' ', indent * spaceLength);
      }
      else
      {
        sb.Append('\t', indent);
      }
    }
    /// <summary>
    /// toGet와 duplicatedCheck는 C#에서 GenerateCode를 할때 겹치지 않게 nameSpace가 다른데, Unity에서는 같은 nameSpace가 되므로
    /// 조치가 필요하다.
    /// </summary>
    private static string TypeFullNameRemovedDuplicated(System.Type toGet, System.Type duplicatedCheck)
    {
      // igrone duplicated start char
      int duplicatedEndIndex = 0;
      // Finds the last index at which both full names still agree, then cuts toGet back to the dot
      // before that point. Example: "A.B.C" against "A.B.D" agree through index 3,
      // LastIndexOf('.', 4) finds index 3, and "C" is returned; "A.B.Cx" against "A.B.Cy" agree
      // through index 4 and give "Cx".
      for (int i = 0; i < toGet.FullName.Length; ++i)
      {
        if (i >= duplicatedCheck.FullName.Length)
        {
          break;
        }
        if (toGet.FullName[i] != duplicatedCheck.FullName[i])
        {
          break;
        }
        duplicatedEndIndex = i;
      }

      // A difference at the first character, or agreement on only the first character, leaves the
      // index at 0, so the full name comes back unchanged.
      if (duplicatedEndIndex <= 0)
      {
        return toGet.FullName;
      }

      // remove duplicated last dot char
      int duplicatedLastDotIndex = toGet.FullName.LastIndexOf('.', System.Math.Min(duplicatedEndIndex + 1, toGet.FullName.Length - 1));

      // If no dot precedes the shared part, LastIndexOf gives -1 and Substring(0) keeps the whole
      // name.
      return toGet.FullName.Substring(duplicatedLastDotIndex + 1);
    }
    private static void ControlProperty<Ty>(ref System.Text.StringBuilder sb, System.Type forDuplicateRemove, Ty valueEnum, System.Type keyType, bool isPublic, int indent, bool isUseSpaceindent, 
                                            int spaceLength) where Ty : struct
    {
      // VVUGUI 패키지 클래스의 FullName은 중첩 클래스일 경우 namespace가 "."으로 연결되지 않고 + 로 연결된다.
      string newKeyTypeText = TypeFullNameRemovedDuplicated(keyType, forDuplicateRemove).Replace('+', '.');

      // public/private GroupType GroupName
      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      // The property is named after the enum value, and the same type text is used in the cast
      // below, so the generated getter returns null when the stored control is of another type.
      sb.Append(string.Format("{0} {1} {2}\r\n", isPublic ? "public" : "private", newKeyTypeText, valueEnum.ToString()));
      // {
      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      sb.Append("{\r\n");
      // get
      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("get\r\n");
      // {
      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("{\r\n");
      // return Controls[(int)GroupKeys.GroupName] as Ty
      AddIndent(ref sb, indent + 2, isUseSpaceindent, spaceLength);
      // The index uses the enum type's short Name, not its full name, so the generated code needs
      // that enum type in scope.
      sb.Append(string.Format("return Controls[(int){0}.{1}] as {2};\r\n",
                               valueEnum.GetType().Name, valueEnum.ToString(), newKeyTypeText));
      // }
      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("}\r\n");
      // }
      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      sb.Append("}\r\n");
    }
    private static void ScrollClass<Ty>(ref System.Text.StringBuilder sb, System.Type forDuplicateRemove, Ty[] scrollEnums, System.Type[] scrollKeyTypes, int indent, bool isUseSpaceindent, 
                                        int spaceLength) where Ty : struct
    {
      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      // The class header is fixed text whatever Ty is.
      sb.Append("public sealed class ScrollItem : IScrollItem<ScrollKeys>\r\n");

      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      sb.Append("{\r\n");

      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("public override void InnerInit()\r\n");

      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("{\r\n");

      for (int i = 0; i < scrollEnums.Length; ++i)
      {
        Ty value = scrollEnums[i];
        System.Type keyType = scrollKeyTypes[i];

        // None and End are treated as sentinels and get neither an assignment nor a property.
        if (value.ToString() == "None" || value.ToString() == "End")
        {
          continue;
        }
        string newKeyTypeText = TypeFullNameRemovedDuplicated(keyType, forDuplicateRemove).Replace('+', '.');

        // Controls[(int)GroupKeys.SubItemName] = GameObject.transform.FindChild("SubItemName").GetComponent<Ty>();
        AddIndent(ref sb, indent + 2, isUseSpaceindent, spaceLength);
        // Each control is found through a child named exactly like its enum value, so the child
        // names in the scene must match the key names.
        sb.Append(string.Format("Controls[(int){0}.{1}] = GameObject.transform.FindChild(\"{1}\").GetComponent<{2}>();\r\n", value.GetType().Name, value.ToString(), newKeyTypeText));
      }

      AddIndent(ref sb, indent + 1, isUseSpaceindent, spaceLength);
      sb.Append("}\r\n");

      // Scroll item properties are written public, one level deeper than the class line, while
      // group properties are written private.
      InnerControlProperties<Ty>(ref sb, forDuplicateRemove, scrollEnums, scrollKeyTypes, true, indent + 1, isUseSpaceindent, spaceLength);

      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
      sb.Append("}\r\n");
    }
    private static void InnerControlProperties<Ty>(ref System.Text.StringBuilder sb, System.Type forDuplicateRemove, Ty[] enums, System.Type[] keyTypes, bool isPublic, int indent, bool isUseSpaceindent = true, 
                                                   int spaceLength = 2) where Ty : struct
    {
      // keyTypes[i] must describe enums[i]; a keyTypes array shorter than enums throws once the
      // index runs past its end.
      for (int i = 0; i < enums.Length; ++i)
      {
        Ty value = enums[i];
        System.Type keyType = keyTypes[i];

        if (value.ToString() == "None" || value.ToString() == "End")
        {
          continue;
        }

        ControlProperty<Ty>(ref sb, forDuplicateRemove, value, keyType, isPublic, indent, isUseSpaceindent, spaceLength);
      }
    }
    public static string ControlProperties<TGroup, TScroll>(System.Type forDuplicateRemove, TGroup[] groupEnums, System.Type[] groupKeyTypes, TScroll[] scrollEnums, System.Type[] scrollKeyTypes, int indent, 
                                                            bool isUseSpaceindent = true, int spaceLength = 2) where TGroup : struct where TScroll : struct
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();

      // Indent is appended once before the first property and once after the last, on top of the
      // indent each generated line writes for itself.
      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);
			
			InnerControlProperties<TGroup>(ref sb, forDuplicateRemove, groupEnums, groupKeyTypes, false, indent, isUseSpaceindent, spaceLength);

      // The scroll class is written only when both scroll arrays are non-null; the group arrays
      // get no such check.
      if (scrollEnums != null && scrollKeyTypes != null)
      {
        ScrollClass<TScroll>(ref sb, forDuplicateRemove, scrollEnums, scrollKeyTypes, indent, isUseSpaceindent, spaceLength);
      }

      AddIndent(ref sb, indent, isUseSpaceindent, spaceLength);

      return sb.ToString();
    }
  }
}
