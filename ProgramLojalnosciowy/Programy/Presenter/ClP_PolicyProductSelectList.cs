/*
 * Generic list presenter over ClE_ProductSelect that allows no editing: Add, Edit and Remove throw
 * NotSupportedException. It accepts any I_BaseList view of that type and hands it to the base
 * class.
 */
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.BaseForms.Interface;
using ProgramLojalnosciowyModel;
using System;

namespace ProgramLojalnosciowy.Programy.Presenter
{
    class ClP_PolicyProductSelectList : ClP_BaseListGeneric<ClE_ProductSelect>
    {
        #region "Constructors"

        public ClP_PolicyProductSelectList(I_BaseList<ClE_ProductSelect> vrpView)
            : base(vrpView) 
        {
        }
        #endregion

        #region "Methods"
        public override bool Add()
        {
            throw new System.NotSupportedException();
        }

        public override bool Edit(ClE_ProductSelect vrpChoosedObject)
        {
            throw new System.NotSupportedException();
        }

        public override bool Remove(ClE_ProductSelect vrpChoosedObject)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Loads nothing, so nothing in this presenter fills the view's data source.
        /// </summary>
        protected override void LoadDataSource()
        {
            
        }

        #endregion

    }
}
