/*
 * Repository item that describes the product lookup editor to the DevExpress editor registry.
 * Register adds an entry pairing the type name with the editor class, this class, the popup
 * container view info and a button-edit painter; the editor's static constructor calls it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using elmeTia.Product.ProductLookUpEdit.View;

namespace elmeTia.Product.ProductLookUpEdit.Utilities
{
    [UserRepositoryItem("RegisterProductLookUpEditProperties")]
    public class Cl_ProductLookUpEditProperties : RepositoryItemPopupContainerEdit
    {
        /// <summary> Nazwa [typu] edytora. </summary>
        internal const string vrcEditorTypeName = "ProductLookUpEdit";

        public Cl_ProductLookUpEditProperties()
            : base()
        {
        }

        /// <summary>
        /// Returns the same name as the editor's own EditorTypeName, so both sides of the registry
        /// entry agree.
        /// </summary>
        public override string EditorTypeName
        {
            get { return vrcEditorTypeName; }
        }

        public static void Register()
        {
            EditorRegistrationInfo.Default.Editors.Add(
                 new EditorClassInfo(
                  vrcEditorTypeName,
                  typeof(Cl_ProductLookUpEdit),
                  typeof(Cl_ProductLookUpEditProperties),
                  typeof(PopupContainerEditViewInfo),
                  new ButtonEditPainter(), true)
            );
        }
    }
}
