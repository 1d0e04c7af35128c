/*
 * Module descriptor giving id, control name, type and default flag, and creating its DevExpress
 * control.
 */
using System;
using DevExpress.XtraEditors;

namespace elmeTia.Controls.MenuManager.Interface
{
    public interface I_Module
    {
        int GetModuleId();
        string GetControlName();
        IDXControl CreateControl();
        bool Default { get; }
        short Type { get; }
    }
}
