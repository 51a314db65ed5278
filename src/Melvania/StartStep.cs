/*
 * The steps of the start sequence, in the order they are reached. Callers compare steps (a step is
 * reached when Starter.GetStartStep() >= it), so the order of the members matters. S.SceneStarter
 * sets the StepN members; the other names mark points inside a step and are reached together with
 * the StepN member that follows them.
 */
namespace Melvania
{
    public enum StartStep
    {
        Step1_CreateDir,
        Step1_CheckedExistFile,
        Step1_FoundationComplete,
        Step2_GameSystemComplete,
        Step3_LoadScene,
        SetMainUI,
        Step4_VersionChecking,
        Step5_DBLoading,
        Step6_LoginGoogle,
        StartSigned,
        Step7_ReadUserDataLocal,
        InitializeManagers,
        Step8_LoginBsServer,
        Login,
        Step9_LoadReadyLocalData,
        Step9_WaitSceneLoadComplete,
        가디언_캐시_완료,
        Load_Complete,
        Step10_WaitLoadingPanelToInGame,
        Step10_CompleteEnterApp,
        더미_4,
        ShowTown,
        ClearFirstStage,
        Start_finalized,
        End,
        Step11_CompleteAll,
    }
}
