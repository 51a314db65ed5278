/*
 * Two validation hooks, one for game start and one for when resource loading completes. Both
 * bodies are empty, so calling them has no effect.
 */
using UnityEngine;

namespace R
{
    public class Checker
    {
        /// <summary>
        /// 게임 시작할 때 추가 상수 체크 (빌드 시 제외)
        /// </summary>
        public static void ValidCheckWhenGameStart()
        {
        }

        /// <summary>
        /// R/Resources/ 폴더내의 모든 이미가 로딩 완료된 시점에 (빌드시 제외)
        /// </summary>
        public static void ValidCheckWhenResourceComplete()
        {
        }
    }
}
