/*
 * Notes list for one object, identified by object id, object type and program id, with an edit
 * switch and a save call taking an object id.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseNotes.Entity;
namespace elmeTia.Controls.BaseNotes.Interface
{
    public interface I_BaseNotes : I_BaseList<ClE_Note>
    {
        int ObjectId { get; set; }
        int ObjectType { get; set; }
        int ProgramId { get; set; }
        bool AllowEdit { get; set; }
        void SaveNotes(int vrpObjectId);
    }
}
