/*
 * Holds one loyalty card row together with its audit fields. Because it implements the insert and
 * update audit interfaces, Cl_Model.CreateTimestamps writes the current user's id and full name
 * into the insert fields when the card is added, and into the update fields when it is modified.
 */
using ProgramLojalnosciowyModel.Utilities;
using System;
using System.Data.Entity;

namespace ProgramLojalnosciowyModel
{
    public class ClE_Card:I_UserInsert, I_UserUpdate
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public DateTime IssueDate { get; set; }
        public int? Type { get; set; }
        public int? ObjectId { get; set; }
        public int? ObjectType { get; set; }
        public int GraphicsId { get; set; }
        public byte[] Graphics { get; set; }
        public bool Active { get; set; }
        public int? UserIdInsert { get; set; }
        public string UserNameInsert { get; set; }
        public DateTime? DateInsert { get; set; }
        public int? UserIdUpdate { get; set; }
        public string UserNameUpdate { get; set; }
        public DateTime? DateUpdate { get; set; }
        public DateTime? Timestamp { get; set; }

    }
}
