/*
 * Writes nested blocks of generated source text into one shared StringBuilder. New(parent) opens a
 * child one indent level deeper and makes it Root.Deepest, and every write from any scope goes to
 * Root.Deepest's buffer at Root.Deepest's indent. InitDefine, InitRegion and InitIsAddBrace must
 * run before Init, which emits region and #if lines, the header and "{". Dispose emits "}",
 * #endif, end-region lines and trailing breaks, then hands Deepest back to Parent, so scopes must
 * close innermost first, as nested using blocks do.
 */
using System;
using System.Text;
namespace TORTEVIO.Gen.T
{
  using UL = UnityEngine.Debug;
  public sealed class Scoup : IDisposable
  {
    /// <summary>
    /// Static, so the indent style and width apply to every scope at once.
    /// </summary>
    public static  bool IsUseSpaceindent = true;
    public static  int  SpaceLength      = 2;
    public Scoup Root;
    public Scoup Parent;
    /// <summary>
    /// Only the root's value is read: all writes go through Root.Deepest, the innermost scope still
    /// open.
    /// </summary>
    public Scoup Deepest;
    public StringBuilder Buffer;
    public int Indent;
    /// <summary>
    /// Number of line breaks Dispose writes at the end; one fewer when IsAddBrace is false.
    /// </summary>
    public int LastLineBreak;
    public string Define;
    public string Region;
    public string InitText;
    public bool IsAddBrace = true;
    /// <summary>
    /// When true, region and #if lines go inside the braces, after "{", and close before "}";
    /// otherwise they wrap the header line and closing brace from outside.
    /// </summary>
    public bool InnerAtScope;
    public int RegionAddIndet;
    /// <summary>
    /// With RegionMaxLoopCount above 0, the region opens only at current count 0 and closes only at
    /// max - 1, so one region spans sibling scopes made in a loop; with max 3, iteration 0 opens it
    /// and iteration 2 closes it.
    /// </summary>
    public int RegionCurrentLoopCount;
    public int RegionMaxLoopCount;
    public Scoup()
    {
    }
    public Scoup(StringBuilder buffer, string text, int indent, int lastLineBreak)
    {
      Root           = this;
      Parent         = this;
      Deepest        = this;
      Deepest.Buffer = buffer;
      InitText       = text ?? string.Empty;
      Indent         = indent;
      LastLineBreak  = lastLineBreak;
      AddIndent(0);
      // The header and "{" are written here without Init, and InitText is never null afterwards,
      // so Dispose writes the closing brace.
      Root.Deepest.Buffer.Append(text + "\r\n");
      AddIndent(0);
      Root.Deepest.Buffer.Append("{\r\n");
    }
    public Scoup InitDefine(bool innerAtScope, string define)
    {
      if(define is null)
      {
        return this;
      }

      InnerAtScope = innerAtScope;
      Define       = define;
      return this;
    }

    public Scoup InitRegion(string region, int currentLoopCount = 0, int maxLoopCount = 0)
    {
      Region             = region;
      RegionCurrentLoopCount = currentLoopCount;
      RegionMaxLoopCount     = maxLoopCount;
      return this;
    }
    public static Scoup New(StringBuilder buffer,int indent, int lastLineBreak)
    {
      Scoup ret = new Scoup
      {
        Buffer        = buffer,
        Indent        = indent,
        LastLineBreak = lastLineBreak
      };
      ret.Deepest = ret;
      ret.Parent  = ret;
      ret.Root    = ret;
      return ret;
    }
    /// <summary>
    /// Shares the parent's buffer and becomes the innermost scope at once, so text written before
    /// Dispose lands at this indent.
    /// </summary>
    public static Scoup New(Scoup parent)
    {
      Scoup ret = new Scoup
      {
        Buffer        = parent.Buffer,
        Indent        = parent.Indent + 1,
        LastLineBreak = 1,
      };
      ret.Parent = parent;
      ret.Root   = parent.Root;
      ret.Root.Deepest = ret;
      return ret;
    }
    public Scoup InitFormat(string text, params object[] args) => Init(string.Format(text, args));
    bool CanAddStartRetion()
    {
      if(string.IsNullOrEmpty(Region))
      {
        return false;
      }
      if(RegionMaxLoopCount > 0)
      {
        if(RegionCurrentLoopCount != 0)
        {
          return false;
        }
      }
      return true;
    }
    bool CanAddEndRetion()
    {
      if(string.IsNullOrEmpty(Region))
      {
        return false;
      }
      if(RegionMaxLoopCount > 0)
      {
        if(RegionCurrentLoopCount != RegionMaxLoopCount - 1)
        {
          return false;
        }
      }
      return true;
    }
    public Scoup InitIsAddBrace(bool isAddBrace)
    {
      IsAddBrace = isAddBrace;
      return this;
    }
    public Scoup Init(string text)
    {
      InitText      = text;
      // With no header line, content sits one level deeper than Indent, so region lines get the
      // extra level to line up with it.
      RegionAddIndet = text is null ? 1 : 0;
      if(!InnerAtScope)
      {
        if(CanAddStartRetion())
        {
          AddIndent(RegionAddIndet);
          Root.Deepest.Buffer.Append($"{TORTEVIO.Generation.Utl.F.StartRegionText(Region)}\r\n");
        }
        if(!string.IsNullOrEmpty(Define))
        {

          // #if lines get no indentation and start at column zero.
          Root.Deepest.Buffer.Append($"#if {Define}\r\n");
        }
      }
      if(InitText != null)
      {
        AddIndent(0);
        Root.Deepest.Buffer.Append(text + "\r\n");
        if(IsAddBrace)
        {
          AddIndent(0);
          Root.Deepest.Buffer.Append("{\r\n");
        }
      }
      if(InnerAtScope)
      {
        if(CanAddStartRetion())
        {
          AddIndent(RegionAddIndet);
          Root.Deepest.Buffer.Append($"{TORTEVIO.Generation.Utl.F.StartRegionText(Region)}\r\n");
        }
        if(!string.IsNullOrEmpty(Define))
        {

          Root.Deepest.Buffer.Append($"#if {Define}\r\n");
        }
      }
      return this;
    }
    public string GetCurrentIndex(int addCount)
    {
      StringBuilder buf = new StringBuilder();
      if(IsUseSpaceindent)
      {
        // Example: Deepest.Indent 2, addCount 1 and SpaceLength 2 give 6 spaces; a negative sum
        // gives none.
        int   count = Root.Deepest.Indent + addCount;
        count = System.Math.Max(0, count);
        buf.Append(' ', count * SpaceLength);
      }
      else
      {
        int   count = Root.Deepest.Indent + addCount;
        count = System.Math.Max(0, count);
        buf.Append('\t', count);
      }
      return buf.ToString();
    }
    void AddIndent(int addCount)
    {
      Root.Deepest.Buffer.Append(GetCurrentIndex(addCount));
    }
    public void AddFormat(string text, params object[] args) => Add(string.Format(text, args), false);
    public void Add(string text, bool forceNotAppendIndent = false)
    {
      int   lastLienBreak  = 1;
      bool addIndent = false;
      // Lines starting with '#' skip indentation, keeping directives at column zero; every call
      // ends with exactly one CRLF.
      if(!string.IsNullOrEmpty(text) && text.Length > 0 && text[0] != '#')
      {
        addIndent = true;
      }
      if(string.IsNullOrEmpty(text))
      {
        addIndent = false;
      }
      if(forceNotAppendIndent)
      {
        addIndent = false;
      }
      if(addIndent)
      {
        AddIndent(1);
      }
      Root.Deepest.Buffer.Append(text);
      for(int index = 0; index < lastLienBreak; ++index)
      {
        Root.Deepest.Buffer.Append("\r\n");
      }
    }
    public void Dispose()
    {
      if(InnerAtScope && Root.Deepest.Buffer.Length > 0)
      {
        // Decides whether a CRLF goes before the closing directives and whether one follows them;
        // it is checked once, before either directive is written.
        bool isLastLienBreap = Root.Deepest.Buffer[Root.Deepest.Buffer.Length - 1] == '\n';

        if(!string.IsNullOrEmpty(Define))
        {
          if(!isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
          Root.Deepest.Buffer.Append($"\r\n#endif // {Define}");
          if(isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
        }
        if(CanAddEndRetion())
        {
          if(!isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
          AddIndent(RegionAddIndet);
          Root.Deepest.Buffer.Append($"\r\n{TORTEVIO.Generation.Utl.F.EndRegionText(Region)}");
          if(isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
        }
      }
      if(InitText != null&&  IsAddBrace)
      {
        AddIndent(0);
        Root.Deepest.Buffer.Append("}");
      }
      if(!InnerAtScope && Root.Deepest.Buffer.Length > 0)
      {
        bool isLastLienBreap = Root.Deepest.Buffer[Root.Deepest.Buffer.Length - 1] == '\n';

        if(!string.IsNullOrEmpty(Define))
        {
          if(!isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
          Root.Deepest.Buffer.Append($"#endif // {Define}");
          if(isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
        }
        if(CanAddEndRetion())
        {
          if(!isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
          AddIndent(RegionAddIndet);
          Root.Deepest.Buffer.Append(TORTEVIO.Generation.Utl.F.EndRegionText(Region));
          if(isLastLienBreap)
          {
            Root.Deepest.Buffer.Append("\r\n");
          }
        }
      }

      int add;
      // Without a brace the last line already ends in Add's CRLF, so one fewer break is written;
      // LastLineBreak 1 gives one CRLF after "}" with a brace, and none without.
      if(IsAddBrace)
      {
        add = 0;
      }
      else
      {
        add = 1;
      }
      for(int index = add; index < LastLineBreak; ++index)
      {
        Root.Deepest.Buffer.Append("\r\n");
      }
      // Returns writing to the enclosing scope; for a root, Parent is itself, so Deepest stays on
      // the root.
      Root.Deepest = Parent;
    }
  }
} // namespace TORTEVIO.Gen.T
