/*
 * Marks a component that prepares its editor-time initial state; IIVVMgrBehaviour does it in
 * MakeEditorInitState, UI groups and controls carry the mark only.
 */
namespace TORTEVIO.UnityShare
{
    public interface IMakeEditorInitState
    {
    }
}
