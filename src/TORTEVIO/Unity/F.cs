/*
 * Static helpers over Unity objects: find the first component of a type in an array of
 * GameObjects, climb to a transform's root, and collect components of a type below a GameObject
 * while stopping at branches owned by a given base type.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace TORTEVIO.Unity
{
    public sealed class F
    {
        static public Ty GetComponent<Ty>(GameObject[] objects) where Ty : Component
        {
            if (objects == null)
            {
                return null;
            }

            for (int idx = 0; idx < objects.Length; ++idx)
            {
                GameObject obj = objects[idx];

                // Array order decides: the first GameObject that has a Ty wins, and null is
                // returned when none has one.
                Ty ty = obj.GetComponent<Ty>();
                if (ty != null)
                {
                    return ty;
                }
            }
            return null;
        }

        static public Transform RootTransform(Transform trans)
        {
            while (trans.parent != null)
            {
                trans = trans.parent;
            }

            return trans;
        }


        /// <summary>
        /// Returns a new array, empty when nothing matches. The search starts at go's children, so
        /// go's own components are never included.
        /// </summary>
        static public Ty[] GetComponentInChildrenExceptBaseTypeChild<Ty>(GameObject go, System.Type baseType) where Ty : Component
        {
            List<Ty> list = new List<Ty>();
            GetComponentInChildrenExceptBaseTypeChildImpl<Ty>(go.transform, baseType, ref list);

            Ty[] tyss = new Ty[list.Count];
            for (int idx = 0; idx < tyss.Length; ++idx)
            {
                tyss[idx] = list[idx];
            }

            return tyss;
        }

        static void GetComponentInChildrenExceptBaseTypeChildImpl<Ty>
            (Transform trans, System.Type baseType, ref List<Ty> list) where Ty : Component
        {
            for (int idx = 0; idx < trans.childCount; ++idx)
            {
                Transform child = trans.GetChild(idx);

                Ty ty = child.GetComponent<Ty>();

                if (ty != null)
                {
                    list.Add(ty);

                    // Children are visited depth-first in sibling order. A match whose type
                    // derives from baseType is kept but its subtree is skipped: for go >
                    // A(baseType) > B the result is [A], while for go > C(no Ty) > D the search
                    // goes through C and returns [D].
                    if (baseType.IsAssignableFrom(ty.GetType()))
                    {
                        continue;
                    }
                }

                GetComponentInChildrenExceptBaseTypeChildImpl(child.transform, baseType, ref list);
            }
        }
    }
}
