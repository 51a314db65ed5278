/*
 * Base for the user master record that holds skill use times. Assign takes the other object's
 * array by reference, so both objects share it, and difference checking defers to IBsData.
 */
using System;
using CodeStage.AntiCheat.ObscuredTypes;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace T.Ud
{
    public class MasterLocal : IBsData
    {
        public DateTime[] SkillsUsedTime;

        public MasterLocal(Kind kind) : base(kind) { }

        public override void Assign(IBsData rhsRaw, Bs.AssignPolicy policy = Bs.AssignPolicy.Full)
        {
            MasterLocal rhs = rhsRaw as MasterLocal;
            SkillsUsedTime = rhs.SkillsUsedTime;
        }
        public override void GetDifferenceMemberNames(IBsData checkRaw)
        {
            base.GetDifferenceMemberNames(checkRaw);
        }
    }

}
