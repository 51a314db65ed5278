/*
 * Text helpers for code tools. They compare string endings and hashes, turn PascalCase names into
 * hyphenated lower case, find line starts and matching brackets in source text, trim trailing
 * digits and shared prefixes, diff two string lists and make id strings. The only shared state is
 * one random generator used by the id makers.
 */
using System;
using System.Text;
using TORTEVIO.Share.K;
using static Utl.Common;

namespace TORTEVIO.Text
{
    public class Act
    {
        private static System.Random random = new System.Random();

        public Act()
        {
        }
        /// <summary>
        /// 마지막 문자가 같은 지 비교한다.
        /// 길이가 안맞으면 길이가 짧은 걸 기준으로 삼는다.
        /// </summary>
        public static bool IsEqualLast(string lhs, string rhs) {
            if(lhs == null && rhs == null) {
                return true;
            }
            if(lhs == null || rhs == null) {
                return false;
            }
            // The swap makes lhs the longer string, so rhs is compared against the tail of lhs.
            // For "PlayerId" and "Id", cur is 6 and only the last two characters are checked. An
            // empty string matches any string that is not null.
            if(lhs.Length < rhs.Length) {
                var temp = lhs;
                lhs      = rhs;
                rhs      = temp;
            }
            int cur = lhs.Length-rhs.Length;
            for(int i = 0; i < rhs.Length; ++i) {
                var lhsChar = lhs[cur+i];
                var val     = rhs[   i];
                if(lhsChar != val) {
                    return false;
                }
            }
            return true;
        }


        public static string HtmlAttributeFormat(string text)
        {
            StringBuilder sb = new StringBuilder(text);
            for(int i = 1; i < sb.Length; ++i)
            {
                var isUpper = char.IsUpper(sb[i]);
                if(isUpper)
                {
                    // A hyphen goes before each run of capitals, and the inner loop moves i past
                    // the run. "FontSize" gives "font-size" and "MyHTMLText" gives "my-htmltext".
                    // Since i starts at 1, the first character never gets a hyphen.
                    sb.Insert(i, '-');
                    for(int j = i+2; j<=sb.Length; ++j)
                    {
                        if(j < sb.Length && char.IsUpper(sb[j]))
                        {
                            continue;
                        }
                        i = j;
                        break;
                    }
                }
            }
            return sb.ToString().ToLower();
        }


        public static string PrivateMemberValueFormat(string test)
        {
            // "Speed" gives "_speed". An empty string throws at test[0].
            string result = "_" + char.ToLowerInvariant(test[0]) + test.Substring(1);
            return result;
        }

        public static string ToS3BucketNameFormat(string text, string prefix)
        {
            StringBuilder sb = new StringBuilder(text);
            for(int i = 1; i < sb.Length; ++i)
            {
                var isUpper = char.IsUpper(sb[i]);
                if(isUpper)
                {
                    sb.Insert(i, '-');
                    for(int j = i+2; j<=sb.Length; ++j)
                    {
                        if(j < sb.Length && char.IsUpper(sb[j]))
                        {
                            continue;
                        }
                        i = j;
                        break;
                    }
                }
            }
            // The hyphenation is the same as in HtmlAttributeFormat. Only the converted text is
            // lowered; the prefix is added as given.
            return prefix + sb.ToString().ToLower();
        }

        public static bool IsEqureForBigText(string lhs, string rhs)
        {
            // Equality here means equal 64-bit hashes; the characters themselves are never
            // compared.
            var lhsHash = TORTEVIO.Hash.Act.Compute64(0, lhs, 0, 0);
            var rhsHash = TORTEVIO.Hash.Act.Compute64(0, rhs, 0, 0);
            return lhsHash == rhsHash;
        }

        public static int              StartLine(string text, int startIndex)
        {
            int curIndex = startIndex;
            // The scan walks backwards and, on a newline, steps forward one to land on the first
            // character of the line. With no newline the index reaches -1 and the clamp turns it
            // into 0. If startIndex is itself a newline, the start of the following line is
            // returned.
            for(; (curIndex >= 0) && (curIndex < text.Length); curIndex--)
            {
                if (text[curIndex] == '\n')
                {

                    curIndex++;
                    break;
                }
            }

            return Math.F.Clamp(curIndex, 0, text.Length-1);
        }

        public static int              NextLine(string text, int startIndex)
        {
            int curIndex = startIndex;
            // Returns the index just after the next newline. With no newline the loop stops at
            // text.Length and the clamp returns the last index.
            for(; (curIndex >= 0) && (curIndex < text.Length); curIndex++)
            {
                if(text[curIndex] == '\n')
                {
                    curIndex++;
                    break;
                }
            }
            return Math.F.Clamp(curIndex, 0, text.Length-1);
        }

        public static int NextMatchIndex(string text, int startIndex, char startChar, char endChar)
        {
            int innerCnt = 0;
            int curIndex = startIndex;
            // Depth goes up on startChar and down on endChar, and the scan stops on the endChar
            // that brings it back to zero. For "f(a(b)c)" from index 1 the depth goes 1, 2, 1, 0,
            // and 7 is returned.
            while((curIndex >= 0) && (curIndex < text.Length))
            {
                if(text[curIndex] == startChar )
                {
                    innerCnt++;
                }
                else if(text[curIndex] == endChar)
                {
                    innerCnt--;
                    if(innerCnt == 0)
                    {
                        break;
                    }
                }
                else if(text[curIndex] == '\\')
                {
                    // Two backslashes in a row make the scan jump to the next line, so brackets
                    // after them on that line are not counted.
                    if(curIndex+1 <= text.Length-1 && text[curIndex+1] == '\\')
                    {
                        curIndex = NextLine(text, curIndex);
                        continue;
                    }
                }
                curIndex++;
            }
            return Math.F.Clamp(curIndex, 0, text.Length-1);
        }


        public static string GetLine(string text, int textIndex)
        {
            // LastIndexOf gives -1 when no newline comes before textIndex, so adding 1 gives 0. If
            // textIndex points at a newline, the following line is returned. A trailing carriage
            // return is cut off.
            int startLine = (textIndex >= 0 && textIndex < text.Length) ? text.LastIndexOf('\n', textIndex)+1 : 0;
            int lastLine  = text.IndexOf("\n",startLine);
            if(lastLine == -1)
            {
                lastLine = text.Length;
            }
            if(lastLine > 0 && text[lastLine-1] == '\r')
            {
                lastLine--;
            }
            int length = lastLine - startLine;
            if(length > 0)
            {
                return text.Substring(startLine, length);
            }
            return string.Empty;
        }

        public static string RemoveLastNumber(string text)
        {
            if(string.IsNullOrEmpty(text))
            {
                return text;
            }
            // Each character is parsed on its own, so "Enemy12" gives "Enemy". An all-digit string
            // gives an empty string because curIndex ends at -1.
            int curIndex = text.Length-1;
            while(curIndex >= 0)
            {
                var curChar = text[curIndex];
                var curText = curChar.ToString();
                var isDigit = int.TryParse(curText, out var val);
                if(isDigit)
                {
                    curIndex--;
                }
                else
                {
                    break;
                }
            }
            var result = text.Substring(0, curIndex + 1);
            return result;
        }

        public static string RemoveDuplicateAtStart(string toGet, string duplicatedCheck)
        {
            int cur = 0;
            int i = 0;
            for(i = 0; i < toGet.Length; ++i)
            {
                if(i >= duplicatedCheck.Length)
                {
                    break;
                }

                if(toGet[i] != duplicatedCheck[i])
                {
                    break;
                }
                cur = i;
            }
            // cur ends on the last index where both strings still agree. If nothing matches, or
            // only the first character, toGet is returned unchanged.
            if( cur <= 0)
            {
                return toGet;
            }
            // The result starts after the nearest dot at or before cur+1. "Game.Player.Hp" against
            // "Game.Enemy" gives cur 4, dot 4 and the result "Player.Hp".
            var result = toGet.LastIndexOf('.', System.Math.Min(cur+1, toGet.Length-1));
            if(result == -1)
            {
                return toGet.Substring(cur + 2);
            }
            return toGet.Substring(result+1);
        }

        public static string EndBy(string text, char endChar)
        {
            // A null or empty input gives endChar alone.
            if(string.IsNullOrEmpty(text))
            {
                return endChar.ToString();
            }
            char lastChar = text[text.Length-1];
            if(lastChar == endChar)
            {
                return text;
            }
            return text + endChar;
        }

        public static string FromBytes(byte[] strBytes)
        {
            var result = System.Text.Encoding.UTF8.GetString(strBytes);
            return result;
        }


        public static string MakeFlagDisplay(uint flag, Type flagKind)
        {
            if(!TORTEVIO.Share.G.Configures.HasDevOptions(TORTEVIO.Share.K.DevOptions.MakeFlagDisplay))
            {
                return string.Empty;
            }
            return string.Empty;
        }

        public static bool IsExist(System.Collections.Generic.IList<string> array, string checkValue)
        {
            // string.Equals compares ordinally and case-sensitively, so "Id" and "id" differ.
            var count = array.Count;
            for (int i = 0; i < count; i++)
            {
                var curValue = array[i];
                if(curValue.Equals(checkValue))
                {
                    return true;
                }
            }
            return false;
        }

        public static ContainerMatchResult<string> ContainerMatch(
            System.Collections.Generic.IList<string> lhss,
            System.Collections.Generic.IList<string> rhss)
        {
            // Each result list keeps the items missing from the other list, once per occurrence,
            // so duplicates repeat. The two nested scans cost the product of the list sizes.
            ContainerMatchResult<string> result = new ContainerMatchResult<string>();
            //lhs overflow
            for(int i = 0; i < lhss.Count; ++i)
            {
                var curLhs = lhss[i];
                var exist = IsExist(rhss, curLhs);
                if(!exist)
                {
                    result.LhsOverflow.Add(curLhs);
                }
            }
            for(int i = 0; i < rhss.Count; ++i)
            {
                var curRhs = rhss[i];
                var exist = IsExist(lhss, curRhs);
                if(!exist)
                {
                    result.RhsOverflow.Add(curRhs);
                }
            }
            return result;
        }

        public static string[] IdTexts(int count)
        {
            var result = new string[count];
            for(int i = 0; i < result.Length; ++i)
            {
                // A count of 3 gives Id_0, Id_1 and Id_2.
                result[i] = "Id_" + i.ToString();
            }
            return result;
        }

        public static string RandomIdText()
        {
            // Both numbers may be negative, giving ids such as id_-5_12. Next's upper bound is
            // exclusive, so int.MaxValue itself is never drawn.
            int firstRand  = random.Next(int.MinValue, int.MaxValue);
            int secondRand = random.Next(int.MinValue, int.MaxValue);
            string result  = $"id_{firstRand}_{secondRand}";
            return result;
        }
        public static string RandomText(string prefix)
        {
            int firstRand  = random.Next(int.MinValue, int.MaxValue);
            int secondRand = random.Next(int.MinValue, int.MaxValue);
            string result  = $"{prefix}{firstRand}_{secondRand}";
            return result;
        }
    }
}
