/*
 * Generated base of the tutorial group that names its controls by fixed slots in Controls for
 * Tutorial to use. It also caches the interface manager and reports the group's kind, index and
 * key count. Once all controls are initialised it hands off to the derived
 * VVUI_AfterAllControlInit.
 */
namespace TORTEVIO.UI.Group.Tutorial
{
    public abstract class Tutorial_AutoGen : IUIGroup<GroupKeys>
    {
        UIVVMgr _uIVVMgr;
        
        protected abstract void VVUI_AfterAllControlInit();
        /// <summary>
        /// Each accessor reads a fixed slot from 1 through 13 and casts with as, so a control of
        /// another type yields null rather than an exception.
        /// </summary>
        public Controls.PanelControl_AutoGen Root => this.Controls[1] as Controls.PanelControl_AutoGen;
        public Controls.ImageControl_AutoGen ForLayDisable => this.Controls[2] as Controls.ImageControl_AutoGen;
        public Controls.PanelControl_AutoGen CircleFocus => this.Controls[3] as Controls.PanelControl_AutoGen;
        public Controls.PanelControl_AutoGen RectFocus => this.Controls[4] as Controls.PanelControl_AutoGen;
        public Controls.PanelControl_AutoGen UpExplainPosition => this.Controls[5] as Controls.PanelControl_AutoGen;
        public Controls.PanelControl_AutoGen BottomExplainPosition => this.Controls[6] as Controls.PanelControl_AutoGen;
        public Controls.ImageControl_AutoGen ExplainTextBG => this.Controls[7] as Controls.ImageControl_AutoGen;
        public Controls.TextControl_AutoGen NameBgText => this.Controls[8] as Controls.TextControl_AutoGen;
        public Controls.TextControl_AutoGen NameText => this.Controls[9] as Controls.TextControl_AutoGen;
        public Controls.TextControl_AutoGen ExplainText => this.Controls[10] as Controls.TextControl_AutoGen;
        public ButtonControl_AutoGen SkipBtn => this.Controls[11] as ButtonControl_AutoGen;
        public Controls.PanelControl_AutoGen BossFocus => this.Controls[12] as Controls.PanelControl_AutoGen;
        public Controls.PanelControl_AutoGen ArrowPosition => this.Controls[13] as Controls.PanelControl_AutoGen;
        
        /// <summary>
        /// UIVVMgr의 인스턴스
        /// </summary>
        public UIVVMgr UIVVMgr
        {
            // Looks up the shared instance on first access and caches it; a destroyed cached
            // object tests false in Unity, which makes the lookup run again.
            get => _uIVVMgr ? _uIVVMgr : (_uIVVMgr = TORTEVIO.UnityShare.IIVVMgrBehaviourTemplete<IUIVVMgr>.Instance as UIVVMgr);
            set => _uIVVMgr = value;
        }

        public void RegisteExternCall() {  }
        public void UnRegisteExternCall() {  }

        protected override void VVUI_AfterAllControlInitForAutoGen() { VVUI_AfterAllControlInit(); }
        public override int GroupKind() => 1104219673;
        public override int GroupIndex() => Enum.Group.EnumToIndex(TORTEVIO.UI.K.Group.Tutorial);
        public override int GroupKeyLength() => 14;
    }
}
