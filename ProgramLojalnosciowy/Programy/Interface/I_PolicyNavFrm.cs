/*
 * Declares the form contract for editing one policy: the ids and type it opens with, and Save.
 */
using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowyModel;
using System;

namespace ProgramLojalnosciowy.Programy.Interface
{
    public interface I_PolicyNavFrm : I_EntityBaseForm, I_PolicyFrm
    {
        int PolicyId { get; set; }
        int ProgramId { get; set; }
        int Type { get; set; }
        
        void Save();
    }
}
