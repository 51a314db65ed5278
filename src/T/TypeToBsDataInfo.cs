/*
 * For each concrete data type, builds a record of delegates that load JSON into an existing
 * instance and validate an instance, so T.BsData can handle types it only knows as IBsData.
 */
using System;



namespace T
{
    public sealed class TypeToBsDataInfo
    {
        #region Member_data

        public Type Type;
        public string FileName;
        public JsonDataSet SetByJsonText;
        public VaildCheckHelper VaildCheckHelper;
        public MakeJsonDataByJson MakeJsonDataByJson;
        #endregion

        #region 생성자
        private TypeToBsDataInfo() { }
        


        /// <summary>
        /// The lambdas capture instance and read its fields when they run, so replacing
        /// MakeJsonDataByJson later changes what SetByJsonText uses. SetByJsonText deserializes
        /// into a new Ty and then calls Assign on the target, so the target stays the same object.
        /// The target must be a Ty, because as yields null otherwise.
        /// </summary>
        public static TypeToBsDataInfo MakeData<Ty>() where Ty : IBsData
        {
            var instance       = new TypeToBsDataInfo();

            instance.Type      = typeof(Ty);
            instance.MakeJsonDataByJson = MakeJsonDataByJsonHelper<Ty>;
            instance.SetByJsonText = (IBsData udRaw, string jsonFormat) =>
            {
                Ty ud = (udRaw as Ty);
                var info = instance.MakeJsonDataByJson(jsonFormat);
                ud.Assign(info);
            };

            instance.VaildCheckHelper = (IBsData checkInstanceRaw) =>
            {
                Ty check = (checkInstanceRaw as Ty);
                return ValidChecker.Check<Ty>(check, instance.Type.Name);
            };
            return instance;
        }

        private static IBsData MakeJsonDataByJsonHelper<Ty>(string jsonFormat) where Ty : IBsData
        {
            IBsData result = global::Melvania.Json.ToObject<Ty>(jsonFormat); 

            return result;
        }
        #endregion
    }
}
