/*
 * Once per frame, hands the events in Api.Events.Instance.EventList to registered listener sets.
 * Start stores the singleton, and Registe appends a set and marks the list unsorted. Update
 * re-sorts the list if needed, then passes each event to every caller with a matching Header, in
 * each set whose AcceptEventFlag overlaps the global flag. Static helpers map a class name to an
 * E.Header and a header to its sub id.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace S {
    /// <summary>
    /// イベントの管理
    /// </summary>
    public class EventManager : MonoBehaviour {

        /// <summary>
        /// 自身のシングルトンインスタンス
        /// </summary>
        static EventManager gInstance = null;

        /// <summary>
        /// 自身のシングルトンインスタンス取得
        /// </summary>
        /// <returns>自身のシングルトンインスタンス</returns>
        public static EventManager Instance {
            get {
                Utl.DevCheck.AssertSingtonInstanceMustBeInitialized(gInstance);
                return gInstance;
            }
        }

        /// <summary>
        /// イベントをもうすこしユーザーフレンドリーにできるように。
        /// 型のみを受け取るから使う側は型を入力することになる
        /// </summary>
        /// <param name="type">イベントクラスの型</param>
        /// <returns>EventKindのデータ</returns>
        public static T.SubId.Event TypeToSubIdEvent(System.Type type) {
            // For example, typeof(E.ClosePopup) gives the name ClosePopup, then the header of that
            // name if one is defined, then its sub id. An unknown name yields the sub id of
            // Header.None.
            var header = TypeToEventHeader(type);
            var subId = HeaderToSubIdEvent(header);
            return subId;
        }

        /// <summary>
        /// イベントのヘッダをもうすこしユーザーフレンドリーにできるように。
        /// </summary>
        /// <param name="type">イベントのヘッダ</param>
        /// <returns>EventKindのデータ</returns>
        public static T.SubId.Event HeaderToSubIdEvent(E.Header type) {
            var subId = (T.SubId.Event)Api.Id.IdToSubTypeIndex((int)type);
            return subId;
        }

        /// <summary>
        /// ClassNameからenumに直す際に値があるかを確認もして直す（ミスの撲滅）
        /// </summary>
        /// <param name="type">イベントのクラス型</param>
        /// <returns>EventHeaderのデータ</returns>
        public static E.Header TypeToEventHeader(System.Type type) {
            // Type.Name has no namespace, so the class name alone must match an E.Header member
            // exactly, case included. Otherwise None is returned and Enum.Parse is never reached.
            var containsApi = System.Enum.IsDefined(typeof(E.Header), type.Name);
            if (!containsApi) {
                return E.Header.None;
            }
            return (E.Header)System.Enum.Parse(typeof(E.Header), type.Name);
        }

        /// <summary>
        /// データの登録 OnDestroyで登録解除されるように
        /// </summary>
        /// <param name="registe">jobの実体</param>
        public static void Registe(T.GameObjectEvents registe) {
            // Clearing the flag makes the next Update re-sort the whole list, so a new set takes
            // its place in the comparer's order.
            Instance._isSorted = false;
            Instance.GameObjectEventsList.Add(registe);
        }

        private List<T.GameObjectEvents> GameObjectEventsList = new List<T.GameObjectEvents>();

        IEnumerator Start() {
            Utl.DevCheck.AssertSingtonInstanceMustBeNull(gInstance);
            gInstance = this;
            Api.Process.SendSignal<EventManager>();
            yield return null;
        }

        bool _isSorted;
        T.GameObjectEventsComparer comparer = new T.GameObjectEventsComparer();

        void Update() {
            if (!_isSorted) {
                GameObjectEventsList.Sort(comparer);
                _isSorted = true;
            }

            for (int i = 0; i < GameObjectEventsList.Count; i++) {
                var e = GameObjectEventsList[i];
                // For example, Flag 0b0101 with AcceptEventFlag 0b0100 gives 0b0100, so the set is
                // served. With 0b0010 the AND is zero and the set is skipped.
                var isAcceptable = (Api.Events.Instance.Flag & e.AcceptEventFlag) != 0u;
                if (isAcceptable) {
                    var list = Api.Events.Instance.EventList;
                    // The count is read once per set, so events added during that set's calls are
                    // not seen by it in this pass.
                    var l = list.Count;
                    for (int ki = 0; ki < l; ki++) {
                        var eve = list[ki];
					    for(int hi=0;hi<e.Callers.Count;hi++){
					    	var eventCaller = e.Callers[hi];
					    	if (eventCaller.Header == eve.Header) {
					    		e.Callers[hi].Call(eve);
					    	}
					    }
                    }
                }
            }
        }
    }
}
