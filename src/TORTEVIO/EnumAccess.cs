/*
 * Describes data that callers read and write either by position or by a typed enum key.
 */
using System;
namespace TORTEVIO
{
    namespace Interface
    {
        /// <summary>
        /// Index access stays between AccessBegin and AccessEnd, and AccessNames supplies the
        /// names; values travel as object, so value types are boxed on the way in and out.
        /// </summary>
        public interface EnumAccess
        {
            int AccessBegin();
            int AccessEnd();

            string[] AccessNames();
            object GetObjectByIndex(int accessIndex);
            void SetObjectByIndex(int accessIndex, object rhs);
        }

        /// <summary>
        /// The struct constraint lets any enum serve as the key; the typed getters and setters let
        /// callers avoid the boxing that GetObject and SetObject need for value types.
        /// </summary>
        public interface EnumAccess<TValue> : EnumAccess where TValue : struct
        {
            bool GetBool(TValue accessKind);
            void SetBool(TValue accessKind, bool rhs);

            Enum GetEnum(TValue accessKind);
            void SetEnum(TValue accessKind, Enum rhs);

            float GetFloat(TValue accessKind);
            void SetFloat(TValue accessKind, float rhs);

            int GetInt(TValue accessKind);
            void SetInt(TValue accessKind, int rhs);

            long GetLong(TValue accessKind);
            void SetLong(TValue accessKind, long rhs);

            uint GetUInt(TValue accessKind);
            void SetUInt(TValue accessKind, uint rhs);

            object GetObject(TValue accessKind);
            void SetObject(TValue accessKind, object rhs);
        }
    }
}
