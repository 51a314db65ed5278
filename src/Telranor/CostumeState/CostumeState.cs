/*
 * Wraps the player's costume state for read-only queries about upgrade availability, levels and
 * stat values. The constructor reads UserData.Instance.CostumeStateValue once. Each query passes
 * it, with the player's guardian data and the guardian database, to the matching
 * Bs.Ask.CostumeState function, which does the calculation.
 */
using Bs = Melvania;

namespace Telranor.CostumeState
{
    public sealed class CostumeState
    {
        public T.Ud.CostumeState Ud;

        /// <summary>
        /// Needs UserData.Instance to be set up before construction; the controller builds this
        /// model when ReadyToPlay arrives.
        /// </summary>
        public CostumeState()
        {
            Ud = UserData.Instance.CostumeStateValue;
        }


        public bool CanCostumeUpgrade(T.Guardian.GuardianType guardianType, int costumeIndex)
        {
            return Bs.Ask.CostumeState.CanUpgradeCostume(
                guardianType,
                costumeIndex,
                UserData.Instance.GuardiansValue,
                Ud,
                DataBase.Instance.GuardiansValue
            );
        }

        public int GetCostumeLevel(T.Guardian.GuardianType guardianType, int costumeIndex)
        {
            return Bs.Ask.CostumeState.GetCostumeLevel(
                guardianType,
                costumeIndex,
                UserData.Instance.GuardiansValue,
                Ud,
                DataBase.Instance.GuardiansValue
            );
        }

        /// <summary>
        /// The All variants take no costume index and pass only the guardian type.
        /// </summary>
        public int GetAllCostumeLevel(T.Guardian.GuardianType guardianType)
        {
            return Bs.Ask.CostumeState.GetAllCostumeLevel(
                guardianType,
                UserData.Instance.GuardiansValue,
                Ud,
                DataBase.Instance.GuardiansValue
            );
        }

        public int GetCostumeValue(T.Guardian.GuardianType guardianType, int costumeIndex)
        {
            return Bs.Ask.CostumeState.GetCostumeValue(
                guardianType,
                costumeIndex,
                UserData.Instance.GuardiansValue,
                Ud,
                DataBase.Instance.GuardiansValue
            );
        }

        /// <summary>
        /// The guardian data and the database are fetched from their singletons on every call, not
        /// kept from construction.
        /// </summary>
        public int GetAllCostumeValue(T.Guardian.GuardianType guardianType)
        {
            return Bs.Ask.CostumeState.GetAllCostumeValue(
                guardianType,
                UserData.Instance.GuardiansValue,
                Ud,
                DataBase.Instance.GuardiansValue
            );
        }


    }
}
