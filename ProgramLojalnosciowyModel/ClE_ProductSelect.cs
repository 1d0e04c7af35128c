/*
 * Product selection row with symbol, name and its group's id and name.
 */
namespace ProgramLojalnosciowyModel
{
    public class ClE_ProductSelect
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
    }
}
