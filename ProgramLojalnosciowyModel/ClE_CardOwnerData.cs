/*
 * Carries a card's id and number with nullable customer and employee ids, an employee name and an
 * owner type.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_CardOwnerData
    {
        public int CardId { get; set; }
        public string CardNumber { get; set; }
        public int? CustomerId { get; set; }
        public int? EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public int? OwnerType { get; set; }
    }
}
