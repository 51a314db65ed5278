/*
 * Parses sprite names into runtime info and keeps a sorted static list of those entries for
 * lookup. A name has the form key, then underscore-separated type and value pairs, and the key
 * hash comes from the text before the first underscore. RegisteOrUpdateSpriteRuntimeInfos parses a
 * batch into pooled scratch entries, removes duplicates by key, updates matching entries, appends
 * new ones and re-sorts. The lookup methods depend on that sort order. Parameter-type resolution
 * goes to the subclass that Instance finds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using TORTEVIO.App;
using TORTEVIO.R.TSample;

namespace TORTEVIO.R
{
    public abstract class SIAct_AutoGen
    {

    }

    public abstract class SIAct : SIAct_AutoGen
    {
        /// <summary>
        /// Cached on the first access to Instance. FindParamInfo and ParamInfoTypeToText
        /// dereference it, so an implementation must exist.
        /// </summary>
        public static SIAct _instance;

        protected abstract TSample.ParamInfo FindParamInfoInner(string text, int begin, int count);
        protected abstract string ParamInfoTypeToTextInner(Type type);

        public static SIAct Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = App.SIAct.FindSIImpl<SIAct>() as SIAct;
                }
                return _instance;
            }
        }

        /// <summary>
        /// The one shared registry. Its order is set only by the Sort call at the end of
        /// registration.
        /// </summary>
        static List<SpriteRuntimeInfo> s_SpriteRuntimeInfos = new List<SpriteRuntimeInfo>();
        public static List<SpriteRuntimeInfo> SpriteRuntimeInfos
        {
            get
            {
                return s_SpriteRuntimeInfos;
            }
        }

        /// <summary>
        /// Finds the run of entries whose key hash equals detail and returns it as (first index,
        /// count), or (0, 0) when the list is empty or has no match.
        /// </summary>
        public static Range FindeSpriteRuntimeInfosByKey(Hash.Hash32 detail)
        {
            if (s_SpriteRuntimeInfos.Count == 0)
            {
                return new Range(0, 0);
            }

            int end = s_SpriteRuntimeInfos.Count - 1;
            int begin = 0;

            int mid;
            int find = -1;

            // Checks the first and last entries before searching, so a match at either end skips
            // the loop.
            if (s_SpriteRuntimeInfos[0].RuntimeCore.Key.Hash == detail.Hash)
            {
                find = 0;
            }
            else if (s_SpriteRuntimeInfos[end].RuntimeCore.Key.Hash == detail.Hash)
            {
                find = end;
            }
            else
            {
                // The search moves toward lower indices when the key is larger than the middle
                // entry, so it expects larger hashes first.
                while (begin <= end)
                {
                    mid = (end + begin) / 2;

                    if (detail.Hash.CompareTo(s_SpriteRuntimeInfos[mid].RuntimeCore.Key.Hash) == 0)
                    {
                        find = mid;
                        break;
                    }

                    if (detail.Hash.CompareTo(s_SpriteRuntimeInfos[mid].RuntimeCore.Key.Hash) > 0)
                    {
                        end = mid - 1;
                    }
                    else 
                    {
                        begin = mid + 1;
                    }
                }
            }

            if(find == -1)
            {
                return new Range(0, 0);
            }

            // Walks left while the hashes still match, so find ends at the first entry of the run.
            // Example: with hashes [9,7,7,7,3] and key 7, the search hits index 2 and the walk
            // moves find to 1.
            int find2 = find - 1;
            int i;
            for (i= find2; i >= 0; i--)
            {
                if(s_SpriteRuntimeInfos[i].RuntimeCore.Key.Hash == detail.Hash)
                {
                    find = i;
                }
                else
                {
                    break;
                }
            }

            // Counts matching entries rightward from the first one. In the example, indices 2 and
            // 3 match and index 4 stops the count, so the result is Range(1, 3).
            find2 = find + 1;

            int length = s_SpriteRuntimeInfos.Count;
            int length2 = 1;
            for (i = find2; i < length; i++)
            {
                if (s_SpriteRuntimeInfos[i].RuntimeCore.Key.Hash == detail.Hash)
                {
                    length2++;
                }
                else
                {
                    break;
                }
            }

            return new Range(find, length2);
        }

        /// <summary>
        /// Fills info from a sprite name: first the key and group, then one parameter for each
        /// type/value pair. Returns false and logs an error when a type has no closing underscore,
        /// the type is unknown, or a range type gets a value that does not start with a digit.
        /// </summary>
        public static bool ParseSpriteRuntimeInfo( string spriteName, Hash.Hash32 spriteGroup, ref TSample.SpriteRuntimeInfo info)
        {
            // #-0000-3342-dd-1234-sss#_active_
            //  # ~ _ 까지를 sprite 자원 이름 즉 Key를 결정한다.
            int tempBegin = spriteName.IndexOf('_');

            // A name with no underscore uses its whole length, so the key covers the full name.
            tempBegin = (tempBegin != -1) ? tempBegin : spriteName.Length;
            info.RuntimeCore.Key = new Hash.Hash32(0, spriteName, 0, tempBegin);
            info.RuntimeCore.SpriteGroup = spriteGroup;

            // 위의 조건에 의해 # ~ _ 까지가 Key가 된다.
            if (tempBegin == spriteName.Length)
            {
                // A name with no parameters is complete after the key.
                return true;
            }

            //#-0000-3342-dd-1234-sss#_
            //tempBegin ->^      tee ->^
            for (int i = 0; i < 100; i++)
            {
                // active_BtnImageClick_
                // type ->^     ee    ->^

                int typeBegin = tempBegin + 1;
                // The type text runs from just after the underscore up to the next underscore. The
                // value runs from there up to the following underscore or the end of the name.
                int tempEnd = spriteName.IndexOf('_', typeBegin);

                if (tempEnd == -1)
                {
                    Debug.LogErrorFormat("{0}은 잘못된 형식의 스프라이트 이름이다.", spriteName);
                    return false;
                }

                int find = tempEnd + 1;
                int valueEnd = spriteName.IndexOf('_', find);
                valueEnd = (valueEnd != -1) ? valueEnd : spriteName.Length;

                // Resolves the type text through the subclass, using the text's start index and
                // length.
                var paramInfo = FindParamInfo(spriteName, typeBegin, tempEnd - typeBegin);



                if (paramInfo == null)
                {
                    Debug.LogErrorFormat("{0}의 타입 {1}은 ParamInfos에 등록되지 않았다", spriteName, spriteName.Substring(typeBegin, tempEnd - typeBegin));
                    return false;
                }

                short valueLength = 0;


                // For a value that starts with a digit, this records the value's length in
                // characters. In "Key_ActiveState_12", the type spans indices 4 to 14, the value
                // starts at 16, and the name has length 18, so valueLength is 2. A value that does
                // not start with a digit keeps 0.
                if ((find < spriteName.Length) && (spriteName[find] >= '0') && (spriteName[find] <= '9'))
                {
                    /// 숫자 바운더리
                    valueLength = (short)(valueEnd - find);
                }
                else
                {
                    if (paramInfo.ParamType == typeof(TSample.IntParamInfo))
                    {
                        Debug.LogErrorFormat("{0}의 타입 {1}은 IntParamInfo이므로 value format은 숫자여야 한다.", spriteName, paramInfo.ParamType.FullName);
                        return false;
                    }
                }

                info.AddInfo(paramInfo, valueLength);

                // The value reached the end of the name, so parsing is done.
                if (valueEnd == spriteName.Length)
                {
                    break;
                }

                tempBegin = valueEnd;
            }

            return true;
        }

        /// <summary>
        /// Scratch state shared by the registration and find methods. s_TempUseCount is the number
        /// of pooled entries in use, and pooled slots are kept between calls and reused.
        /// </summary>
        static int s_TempUseCount = 0;
        static List<TSample.SpriteRuntimeInfo> s_TempSpriteRuntimeInfosForCompute = new List<TSample.SpriteRuntimeInfo>();
        static TSample.SpriteRuntimeInfo s_TempSpriteRuntimeInfo = new TSample.SpriteRuntimeInfo();

        public static TSample.ParamInfo FindParamInfo(string text)
        {
            return FindParamInfo(text, 0, text.Length);
        }
        /// <summary>
        /// Works on a substring given by start and length, so the parser can test the type text
        /// without allocating it.
        /// </summary>
        public static TSample.ParamInfo FindParamInfo(string text, int begin, int count)
        {
            return Instance.FindParamInfoInner(text, begin, count);
        }

        public static string ParamInfoTypeToText(Type type)
        {
            return Instance.ParamInfoTypeToTextInner(type);
        }

        /// <summary>
        /// Parses one sprite into the scratch entry and records it in the next pooled slot. Sprites
        /// whose names fail to parse are skipped.
        /// </summary>
        private static void AddTempSpriteRuntimeInfo(UnityEngine.Sprite sprite, Hash.Hash32 spriteGroup)
        {
            s_TempSpriteRuntimeInfo.ClearInfo();

            bool isSuccess = ParseSpriteRuntimeInfo(sprite.name, spriteGroup, ref s_TempSpriteRuntimeInfo);

            if (isSuccess == false)
            {
                return;
            }

            // Duplicate keys within one batch keep only the first entry. A later entry that is not
            // identical to it also logs an error.
            for (int i = 0; i < s_TempUseCount; i++)
            {
                if (s_TempSpriteRuntimeInfosForCompute[i].RuntimeCore.Key.Hash == s_TempSpriteRuntimeInfo.RuntimeCore.Key.Hash)
                {
                    // 혹시 하나의 스프라이트 그룹에 같은 이름의 스프라이트 리소스가 존재하는지 확인하기 위해 사용
                    if (s_TempSpriteRuntimeInfosForCompute[i].IsPerpectEqual(s_TempSpriteRuntimeInfo) == false)
                    {
                        Debug.LogErrorFormat("{0}은 기존 포멧의 Sprite runtime info 형식과 다른다.", sprite.name);
                    }
                    return;
                }
            }

            // The pool grows only when every existing slot is in use.
            if (s_TempSpriteRuntimeInfosForCompute.Count <= s_TempUseCount)
            {
                s_TempSpriteRuntimeInfosForCompute.Add(new TSample.SpriteRuntimeInfo());
            }
            // Registration sets slots to null once their entry has updated an existing record, so
            // those slots are created again here.
            if (s_TempSpriteRuntimeInfosForCompute[s_TempUseCount] == null)
            {
                s_TempSpriteRuntimeInfosForCompute[s_TempUseCount] = new TSample.SpriteRuntimeInfo();
            }

            s_TempSpriteRuntimeInfosForCompute[s_TempUseCount].Assign(s_TempSpriteRuntimeInfo);
            s_TempUseCount++;
        }

        /// <summary>
        /// Resets the pool, parses the whole batch, then merges it into the registry. Entries
        /// already present are updated in place, new ones are appended, and a final Sort restores
        /// the order that the binary searches depend on.
        /// </summary>
        public static void RegisteOrUpdateSpriteRuntimeInfos(UnityEngine.Sprite[] sprites, Hash.Hash32 spriteGroup)
        {
            s_TempUseCount = 0;
            for (int spriteIndex = 0; spriteIndex < sprites.Length; spriteIndex++)
            {
                AddTempSpriteRuntimeInfo(sprites[spriteIndex], spriteGroup);
            }

            for (int findedIndex = 0; findedIndex < s_TempUseCount; findedIndex++)
            {
                TSample.SpriteRuntimeInfo temp = s_TempSpriteRuntimeInfosForCompute[findedIndex];

                // List.BinarySearch uses the default comparer of SpriteRuntimeInfo, so this lookup
                // relies on the registry's order from the previous Sort.
                int index = s_SpriteRuntimeInfos.BinarySearch(temp);

                if (index >= 0 && index <= s_SpriteRuntimeInfos.Count)
                {
                    s_SpriteRuntimeInfos[index].Assign(temp);
                    // Setting the slot to null marks it as merged, so the append pass below skips
                    // it.
                    s_TempSpriteRuntimeInfosForCompute[findedIndex] = null;
                }
            }

            for (int i = 0; i < s_TempUseCount; i++)
            {
                if (s_TempSpriteRuntimeInfosForCompute[i] != null)
                {
                    s_SpriteRuntimeInfos.Add(new TSample.SpriteRuntimeInfo());
                    s_SpriteRuntimeInfos[s_SpriteRuntimeInfos.Count - 1].Assign(s_TempSpriteRuntimeInfosForCompute[i]);
                }
            }

            // Appended entries break the order until this Sort runs, and both searches need the
            // order restored.
            s_SpriteRuntimeInfos.Sort();
        }

        /// <summary>
        /// Linear scan that returns the first entry whose key hash and group hash both match, or
        /// null. It does not depend on sort order.
        /// </summary>
        public static TSample.SpriteRuntimeInfo FindSpriteRuntimeInfoByKey(
            int spriteNameKeyHash,
            int spriteGroupHash)
        {
            for (int i = 0; i < s_SpriteRuntimeInfos.Count; i++)
            {
                TSample.SpriteRuntimeInfo info = s_SpriteRuntimeInfos[i];
                if (info.RuntimeCore.Key.Hash == spriteNameKeyHash && info.RuntimeCore.SpriteGroup.Hash == spriteGroupHash)
                {
                    return info;
                }
            }

            return null;
        }

        /// <param name="spriteName"> 희소성ItemBG_0001 </param>
        /// <param name="spriteGroup"> ItemIcon </param>
        public static T.FindResult FindSpriteRuntimeInfo(string spriteName, Hash.Hash32 spriteGroup)
        {
            // Defaults to Success with no data. Each failure path only changes Result, so Data
            // stays null on failure.
            T.FindResult result = new T.FindResult();
            result.Data = null;
            result.Result = K.FindResult.Success;

            s_TempSpriteRuntimeInfo.ClearInfo();

            bool isSuccess = ParseSpriteRuntimeInfo(spriteName, spriteGroup, ref s_TempSpriteRuntimeInfo);

            if (isSuccess)
            {
                // Uses the same default comparer as registration. A negative index means no match
                // and leads to the Faild_CanTFindRuntimInfo result.
                int index = s_SpriteRuntimeInfos.BinarySearch(s_TempSpriteRuntimeInfo);

                if (index >= 0 && index < s_SpriteRuntimeInfos.Count)
                {
                    result.Data = s_SpriteRuntimeInfos[index];
                }
                else
                {
                    result.Result = K.FindResult.Faild_CanTFindRuntimInfo;
                }
            }
            else
            {
                result.Result = K.FindResult.Faild_InvalieSpriteFormat;
            }

            return result;
        }

        /// <summary>
        /// A start index and a count, as returned by FindeSpriteRuntimeInfosByKey. (0, 0) means no
        /// match.
        /// </summary>
        public struct Range
        {
            public int Begin;
            public int Length;

            public Range(int begin, int length)
            {
                Begin = begin;
                Length = length;
            }
        }
    }
}
