/*
 * Small contracts for cloning, setup from JSON and keys; the Key methods differ only in return
 * type, so a type that implements two of them needs explicit interface implementation.
 */
namespace TORTEVIO
{
    namespace T
    {
        public interface Clone<Ty>
        {
            Ty Clone();
        }

        public interface Int32Key
        {
            int Key();
        }

        public interface Int64Key
        {
            long Key();
        }

        public interface SetByJson
        {
            void SetByJson(Newtonsoft.Json.Linq.JObject jObject);
        }

        public interface StringKey
        {
            string Key();
        }
    }
}
